using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ReklamacjeBRALEFEN.Properties;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// The "what's new" page. sprawdzWersje reads the page and shows it (modal) only when the
    /// version published on it is newer than the running one; nieSprawdzajWersji followed by
    /// ShowDialog shows it at once, from the address in the setting adresStronyCoNowego.
    ///
    /// The page publishes each program's version as the text "key=version", for example
    /// <c>&lt;!-- reklamacje_wersja=1.115 --&gt;</c> (an HTML comment, so it does not show) or
    /// plain text "reklamacje_wersja = 1.115"; the version is digits separated by dots.
    /// The page is shown as plain text (tags stripped) in a read-only text box, scrolled to the
    /// element whose id or name is the anchor given to the constructor.
    /// </summary>
    public partial class fmPodgladHtml : Form
    {
        /// <summary>How long the page may take to answer, in milliseconds.</summary>
        public const int LIMIT_CZASU_MS = 3000;

        private string kotwica;
        private bool sprawdzacWersje = true;
        private bool wczytano = false;
        private int pozycjaKotwicy = -1;

        public fmPodgladHtml(string _kotwica)
        {
            InitializeComponent();
            kotwica = (_kotwica ?? "").TrimStart('#');
        }

        /// <summary>
        /// The next ShowDialog shows the page without comparing versions.
        /// </summary>
        public void nieSprawdzajWersji()
        {
            sprawdzacWersje = false;
        }

        /// <summary>
        /// Reads the page at adres and shows it when the version published under klucz is newer
        /// than wersja. Any failure (no answer, no marker) is swallowed: start-up goes on with
        /// no dialog.
        /// </summary>
        public void sprawdzWersje(string adres, string klucz, string wersja)
        {
            try
            {
                string html = pobierzStrone(adres);
                string opublikowana = znajdzWersje(html, klucz);
                if (opublikowana != null && czyNowsza(opublikowana, wersja))
                {
                    pokazStrone(html);
                    ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void fmPodgladHtml_Load(object sender, EventArgs e)
        {
            if (!wczytano && !sprawdzacWersje)
            {
                try
                {
                    pokazStrone(pobierzStrone(Settings.Default.adresStronyCoNowego));
                }
                catch (Exception ex)
                {
                    txTresc.Text = "Nie udało się pobrać informacji o nowościach.\r\n\r\n" + ex.Message;
                }
            }
        }

        private void fmPodgladHtml_Shown(object sender, EventArgs e)
        {
            if (pozycjaKotwicy > 0)
            {
                // From the end back to the anchor, so the anchor comes to the top of the box.
                txTresc.SelectionStart = txTresc.TextLength;
                txTresc.ScrollToCaret();
            }
            txTresc.SelectionStart = Math.Max(pozycjaKotwicy, 0);
            txTresc.SelectionLength = 0;
            txTresc.ScrollToCaret();
        }

        private void pokazStrone(string html)
        {
            txTresc.Text = htmlNaTekst(html, kotwica, out pozycjaKotwicy);
            wczytano = true;
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the page as text (UTF-8 unless the page starts with another byte-order mark).
        /// </summary>
        public static string pobierzStrone(string adres)
        {
            HttpWebRequest zadanie = (HttpWebRequest)WebRequest.Create(adres);
            zadanie.Timeout = LIMIT_CZASU_MS;
            zadanie.ReadWriteTimeout = LIMIT_CZASU_MS;
            using (WebResponse odpowiedz = zadanie.GetResponse())
            using (StreamReader czytnik = new StreamReader(odpowiedz.GetResponseStream(), Encoding.UTF8, true))
            {
                return czytnik.ReadToEnd();
            }
        }

        /// <summary>
        /// The version published under klucz ("klucz=1.115"), or null when the page has none.
        /// </summary>
        public static string znajdzWersje(string html, string klucz)
        {
            if (html == null || string.IsNullOrEmpty(klucz))
            {
                return null;
            }
            Match m = Regex.Match(html, Regex.Escape(klucz) + @"\s*=\s*[""']?(\d+(?:\.\d+)*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// True when opublikowana is a higher version than biezaca, comparing the numbers between
        /// the dots one by one (1.115 &gt; 1.114, 1.2 &lt; 1.10, 1.114.1 &gt; 1.114). A version that is
        /// not digits and dots is never newer.
        /// </summary>
        public static bool czyNowsza(string opublikowana, string biezaca)
        {
            long[] a = czesciWersji(opublikowana);
            long[] b = czesciWersji(biezaca);
            if (a == null || b == null)
            {
                return false;
            }
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                long x = i < a.Length ? a[i] : 0;
                long y = i < b.Length ? b[i] : 0;
                if (x != y)
                {
                    return x > y;
                }
            }
            return false;
        }

        static long[] czesciWersji(string wersja)
        {
            if (wersja == null || !Regex.IsMatch(wersja.Trim(), @"^\d+(\.\d+)*$"))
            {
                return null;
            }
            string[] czesci = wersja.Trim().Split('.');
            long[] wynik = new long[czesci.Length];
            for (int i = 0; i < czesci.Length; i++)
            {
                if (!long.TryParse(czesci[i], out wynik[i]))
                {
                    return null;
                }
            }
            return wynik;
        }

        /// <summary>
        /// The page as plain text: no head, scripts, styles, comments or tags; block elements
        /// become line breaks, list items "- " lines, entities are decoded. pozycja is where the
        /// element with id or name equal to kotwica starts in the text (-1 when there is none).
        /// </summary>
        public static string htmlNaTekst(string html, string kotwica, out int pozycja)
        {
            const string ZNACZNIK = "\uE000";
            string s = html ?? "";
            if (!string.IsNullOrEmpty(kotwica))
            {
                Match m = Regex.Match(s, @"<[a-z][^>]*\b(id|name)\s*=\s*[""']?" + Regex.Escape(kotwica) + @"[""'\s/>]",
                    RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    s = s.Insert(m.Index, ZNACZNIK);
                }
            }
            s = Regex.Replace(s, @"<!--.*?-->", "", RegexOptions.Singleline);
            s = Regex.Replace(s, @"<(head|script|style)\b[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<li\b[^>]*>", "\n- ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</?(p|div|h[1-6]|ul|ol|table|tr|pre|blockquote|section|article|header|footer|hr)\b[^>]*>", "\n\n",
                RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);

            // Lines are trimmed; a run of empty lines becomes one empty line. The anchor's mark
            // moves to the start of the first line with text at or after it.
            StringBuilder sb = new StringBuilder();
            pozycja = -1;
            bool znacznik = false;
            int pustych = 0;
            foreach (string wiersz in s.Split('\n'))
            {
                string w = wiersz.Trim();
                if (w.Contains(ZNACZNIK))
                {
                    znacznik = true;
                    w = w.Replace(ZNACZNIK, "").Trim();
                }
                if (w.Length == 0)
                {
                    pustych++;
                    continue;
                }
                if (sb.Length > 0)
                {
                    sb.Append(pustych > 0 ? "\r\n\r\n" : "\r\n");
                }
                if (znacznik)
                {
                    pozycja = sb.Length;
                    znacznik = false;
                }
                sb.Append(w);
                pustych = 0;
            }
            return sb.ToString();
        }
    }
}
