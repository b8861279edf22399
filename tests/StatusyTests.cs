/*
 * Drives complaint status changes through the main window as the program starts it. The
 * GlowneStatusow fixture starts the mail sink, seeds six test statuses, writes a fresh registry
 * configuration under company 71, builds Glowne while a timer logs in operator ANowak, and waits
 * for the window's start-up workers to finish. Through IClassFixture, every test in StatusyTests
 * shares that one window. Each test creates a complaint, picks a status in the grid's context menu
 * via ZmienStatus, and then checks database rows, the registry and the mail files. Ids of the rows
 * a test creates go into the fixture's lists, which Dispose deletes at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// The main window as the program starts it, under its own registry key (firma=71), on the SQL
    /// Server stand-in (stubs/start.sh, the one Stand names) with the mail sink
    /// (stubs/mailsink/start.sh) as the SMTP server: the operator ANowak (not the boss) logged in,
    /// Sfera checked at start, the test's own statuses in the status menu.
    /// </summary>
    public class GlowneStatusow : IDisposable
    {
        /// <summary>
        /// The same number names the registry subkey written below and the "firma=" start
        /// parameter.
        /// </summary>
        public const int Firma = 71;
        public static readonly string port = Stand.Env("SQLSERVER_PORT", "1433"), baza = Stand.BazaGlowna,
            uzytkownik = Stand.Env("SQL_USER", "sa"), haslo = Stand.Env("SQL_PASSWORD", Stand.Haslo);
        /// <summary>
        /// Directory where the mail sink leaves one .eml file per message, read by the notification
        /// tests.
        /// </summary>
        public static readonly string skrzynka = Stand.Env("MAILSINK_DIR", "/tmp/mailsink");

        public readonly Glowne g;
        public readonly obslugaBazySql ob;
        /// <summary>
        /// Maps each test status name to its database id, filled by Status and used by Dispose to
        /// delete those rows.
        /// </summary>
        public readonly Dictionary<string, int> statusy = new Dictionary<string, int>();
        /// <summary>
        /// Ids of the complaints, customers and documents the tests create; Dispose deletes them in
        /// that order.
        /// </summary>
        public readonly List<int> reklamacje = new List<int>(), klienci = new List<int>(), dokumenty = new List<int>();

        public GlowneStatusow()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the output folder to the folder that holds the solution file. TrimEnd
            // matters because GetDirectoryName("a/b/") returns "a/b" and would never move up.
            while (!File.Exists(Path.Combine(katalog, "ReklamacjeBRALEFEN.slnx")))
                katalog = Path.GetDirectoryName(katalog.TrimEnd('/'));
            using (var p = Process.Start(new ProcessStartInfo("bash", "stubs/mailsink/start.sh") { WorkingDirectory = katalog, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reads all of the output before WaitForExit, so a full output pipe cannot block
                // the script.
                string wyjscie = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, "stubs/mailsink/start.sh: " + wyjscie);
            }

            // The program's tables and the statuses of these tests, before the window reads them.
            ob = Stand.Baza();
            ob.otworzPolaczenie();
            Assert.False(ob.czyBlad, ob.ostatniBladText);
            // Each call sets at most one behaviour flag; "T zwykły" passes an empty string, so it
            // gets none.
            Status("T zwykły", "");
            Status("T korekta", "rekl_status_korekta_sprzedazy");
            Status("T WZ z ZK", "rekl_status_wz_gdy_zk");
            Status("T MM", "rekl_status_robic_mm");
            Status("T kończący", "rekl_status_konczacy");
            Status("T e-mail", "rekl_status_wysylac_smtp");

            // The false argument lets the delete pass silently when the key is missing, so every
            // run starts from fresh settings.
            using (var k = Registry.CurrentUser.CreateSubKey(@"Software\PELROMEX\ReklamacjeBRALEFEN"))
                k.DeleteSubKeyTree(Firma.ToString(), false);
            var r = new ObslugaRejestru(Firma);
            r.odczytajKonfiguracjeRejestru();
            r.zapiszDoRejestru("firstRun", "0");
            // The default transfer warehouses, 1 and 2, are what the MM test expects to see
            // preselected.
            r.zapiszDoRejestru("magMM1", "1");
            r.zapiszDoRejestru("magMM2", "2");
            // The port goes after a comma in the server value, so the separate port entry stays
            // empty, and the SQL password is stored in the form Glowne.zakodujHaslo produces.
            foreach (var w in new[] { new[] { "serwer", "127.0.0.1," + port }, new[] { "port", "" }, new[] { "baza", baza },
                new[] { "userSa", uzytkownik }, new[] { "hasloSa", Glowne.zakodujHaslo(haslo) } })
                r.zapiszDoRejestruPodklucz("Polaczenia", w[0], w[1]);
            foreach (var w in new[] { new[] { "uzywacPowiadomien", "true" }, new[] { "serwerSMTP", "127.0.0.1" },
                new[] { "portSMTP", Stand.Env("MAILSINK_PORT", "2525") }, new[] { "uzywacSSL", "false" }, new[] { "userSMTP", "reklamacje@demo-agd.example.com" },
                new[] { "naglowek", "<p>Dzień dobry,</p>" }, new[] { "stopka", "<p>Demo AGD</p>" },
                new[] { "tresc", "<p>Reklamacja [NR_REKLAMACJI] z [DATA_PRZYJECIA] ma status [STATUS]. Dokument [DOK_SUBIEKTA_NR] z [DOK_SUBIEKTA_DATAWYST].</p>" } })
                r.zapiszDoRejestruPodklucz("Powiadomienia", w[0], w[1]);

            // The static start parameters must be set before the constructor, which reads them.
            Glowne.parametryUruchomieniowe = new[] { "firma=" + Firma };
            Glowne okno = null;
            // Runs the constructor while Okna answers its dialogs. Any window that is not a
            // message box is cast to LoginForm, so the login form is the only other window
            // expected here.
            var otwarte = Okna(() => okno = new Glowne(), f =>
            {
                var login = (LoginForm)f;
                var operatorzy = (ComboBox)login.Controls["cmOperator"];
                operatorzy.SelectedItem = operatorzy.Items.Cast<object>().First(o => o.ToString().StartsWith("ANowak"));
                login.Controls["txHaslo"].Text = "anna123";
                ((Button)login.Controls["btnZaloguj"]).PerformClick();
            });
            Assert.Contains("LoginForm", otwarte);
            g = okno;
            g.Show();
            var koniec = DateTime.Now.AddSeconds(60);
            // Pumps messages for up to 60 seconds until both start-up BackgroundWorkers report
            // they are no longer busy.
            while ((Pole<BackgroundWorker>(g, "startupWorker").IsBusy || Pole<BackgroundWorker>(g, "sprawdzanieSferyWorker").IsBusy) && DateTime.Now < koniec)
                Application.DoEvents();
        }

        /// <summary>
        /// Reuses the row with that name, or inserts one with order 90 and returns its id through
        /// scope_identity. It then sets the status active, clears its HTML text and sets every
        /// listed flag to 0 except flaga. For example, "T MM" ends up with only
        /// rekl_status_robic_mm = 1.
        /// </summary>
        void Status(string nazwa, string flaga)
        {
            object id = Sql("select rekl_status_id from pelromex_rekl_status where rekl_status_nazwa=@n", "@n", nazwa);
            if (id == null)
                id = Sql(@"insert into pelromex_rekl_status (rekl_status_nazwa, rekl_status_kolejnosc) values (@n, 90);
                    select cast(scope_identity() as int)", "@n", nazwa);
            string[] flagi = { "rekl_status_konczacy", "rekl_status_wysylac_smtp", "rekl_status_korekta_sprzedazy", "rekl_status_wz_gdy_zk",
                "rekl_status_robic_mm", "rekl_wysylac_kurierem", "rekl_status_podmiana_sfera" };
            Sql("update pelromex_rekl_status set rekl_status_aktywny=1, rekl_status_tresc_html=null, "
                + string.Join(", ", flagi.Select(f => f + "=" + (f == flaga ? 1 : 0))) + " where rekl_status_id=@id", "@id", id);
            statusy[nazwa] = Convert.ToInt32(id);
        }

        public static object Sql(string sql, params object[] parametry)
        {
            using (var c = new SqlConnection($"Data Source=tcp:127.0.0.1,{port};database={baza};User id={uzytkownik};Password={haslo}"))
            using (var k = new SqlCommand(sql, c))
            {
                for (int i = 0; i < parametry.Length; i += 2)
                    k.Parameters.AddWithValue((string)parametry[i], parametry[i + 1]);
                c.Open();
                return k.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads a private instance field by name; if no such field exists, GetField returns null
        /// and the call throws.
        /// </summary>
        public static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Metoda(object o, string nazwa, params object[] argumenty)
        {
            return o.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        /// <summary>
        /// Runs akcja while a timer answers the modal windows it opens, as a user would: a message
        /// box is noted as "title|text" and answered with the button odpowiedz (else OK); any other
        /// window is noted by its class name and handed to obsluz.
        /// </summary>
        public static List<string> Okna(Action akcja, Action<Form> obsluz = null, string odpowiedz = "Yes")
        {
            // A WinForms timer ticks every 100 ms on the UI thread, and it fires while akcja sits
            // in a modal loop because that loop keeps pumping messages. Only visible modal forms
            // are handled, and each form only once, which the HashSet tracks. A form that has a
            // msgbox_text field counts as a message box.
            var okna = new List<string>();
            var obsluzone = new HashSet<Form>();
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || obsluzone.Contains(f)) continue;
                    obsluzone.Add(f);
                    var tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (tekst == null)
                    {
                        okna.Add(f.GetType().Name);
                        obsluz?.Invoke(f);
                        continue;
                    }
                    okna.Add(f.Text + "|" + tekst.GetValue(f));
                    var przyciski = f.Controls.OfType<Button>().ToList();
                    (przyciski.FirstOrDefault(b => b.Text.Replace("&", "") == odpowiedz)
                        ?? przyciski.FirstOrDefault(b => b.Text.Replace("&", "") == "OK") ?? przyciski.First()).PerformClick();
                }
            };
            zegar.Start();
            // The timer is stopped and disposed in finally, so it cannot answer windows opened by
            // later code even when akcja throws.
            try { akcja(); } finally { zegar.Stop(); zegar.Dispose(); }
            return okna;
        }

        public void Dispose()
        {
            // The window is closed first, and then the rows are deleted. Each complaint's history
            // rows and lines go before its header, and each document's lines go before the
            // document.
            g?.Dispose();
            foreach (int id in reklamacje)
                Sql(@"delete from pelromex_rekl_status_zm where rekl_nag_id=@id; delete from pelromex_rekl_dol where rekl_nag_id=@id;
                    delete from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id);
            foreach (int id in klienci)
                Sql("delete from pelromex_rekl_klienci where rekl_kl_id=@id", "@id", id);
            foreach (int id in dokumenty)
                Sql("delete from dok_Pozycja where ob_DoId=@id; delete from dok__Dokument where dok_Id=@id", "@id", id);
            foreach (int id in statusy.Values)
                Sql("delete from pelromex_rekl_status where rekl_status_id=@id", "@id", id);
        }
    }

    /// <summary>
    /// Changing a complaint's status from the main window (menu_ItemClicked, zmienStatus) with the
    /// Subiekt documents through the InsERT stand-in, the stock transfer, the closing remarks and the
    /// e-mail to the mail sink.
    /// </summary>
    [Collection("baza")]
    public class StatusyTests : IClassFixture<GlowneStatusow>
    {
        readonly GlowneStatusow s;
        readonly Glowne g;

        /// <summary>
        /// xUnit passes in the one shared fixture, so every test works on the same window and
        /// logged-in operator.
        /// </summary>
        public StatusyTests(GlowneStatusow _s)
        {
            s = _s;
            g = s.g;
        }

        static object Sql(string sql, params object[] parametry) { return GlowneStatusow.Sql(sql, parametry); }

        /// <summary>A complaint made as the program makes it (reklamacjeKontroler): a customer, the
        /// header on document dokId (or none: -1) in the opening status, one line of ob_Id obId.</summary>
        int Reklamacja(int dokId, int obId, string email = "klient@example.com")
        {
            var rk = new reklamacjeKontroler(s.ob);
            int kl = rk.dodajKontrahenta(new ReklKontrahent { imie = "Ewa", nazwisko = "Statusowa", email = email });
            s.klienci.Add(kl);
            var n = new ReklNaglowek { rekl_klientId = kl, rekl_magazynId = 1, rekl_dokumentSgtID = dokId };
            var d = new ReklDol { obId = obId, iloscRekl = 1 };
            if (dokId > 0)
            {
                n.rekl_dokSGTnrPelny = (string)Sql("select dok_NrPelny from dok__Dokument where dok_Id=@id", "@id", dokId);
                n.rekl_dokSGTdataWyst = (DateTime)Sql("select dok_DataWyst from dok__Dokument where dok_Id=@id", "@id", dokId);
                d.twId = Convert.ToInt32(Sql("select ob_TowId from dok_Pozycja where ob_Id=@id", "@id", obId));
                d.nazwaTowaru = (string)Sql("select ob_Opis from dok_Pozycja where ob_Id=@id", "@id", obId);
            }
            int id = rk.dodajNaglowekReklamacji(n);
            Assert.True(id > 0, rk.ostatniBladText);
            s.reklamacje.Add(id);
            // the opening history row, which the controller leaves to the form that adds it
            Sql("insert into pelromex_rekl_status_zm (rekl_nag_id, rekl_status_nowy_id, rekl_status_zmieniajacyId) values (@id, @st, 1)", "@id", id, "@st", n.rekl_status);
            // The line is added after the history row, under the id the header insert returned.
            rk.dodajPozycjeDoReklamacji(id, d);
            return id;
        }

        /// <summary>Reloads the list, selects the complaint's status cell and clicks the status in
        /// the menu; the windows that open are answered as Okna answers them.</summary>
        List<string> ZmienStatus(int reklamacja, string status, Action<Form> obsluz = null, string odpowiedz = "Yes")
        {
            // Turns a test status name into its id; an unknown name throws KeyNotFoundException.
            return ZmienStatus(reklamacja, s.statusy[status], obsluz, odpowiedz);
        }

        List<string> ZmienStatus(int reklamacja, int status, Action<Form> obsluz, string odpowiedz)
        {
            var dg = GlowneStatusow.Pole<DataGridView>(g, "ComplaintsGrid");
            // Reloading the grid through odswiezSql makes a newly inserted complaint appear, and
            // setting the status cell makes it the current row.
            GlowneStatusow.Metoda(g, "odswiezSql");
            DataGridViewRow wiersz = dg.Rows.Cast<DataGridViewRow>().First(w => Convert.ToInt32(w.Cells["id"].Value) == reklamacja);
            dg.CurrentCell = wiersz.Cells["rekl_st_nazwa"];
            var menu = GlowneStatusow.Pole<ContextMenuStrip>(g, "menu");
            // Menu items carry the status id as a string in Tag, so the id is matched on its text
            // form.
            ToolStripItem pozycja = menu.Items.Cast<ToolStripItem>().First(i => (string)i.Tag == status.ToString());
            return GlowneStatusow.Okna(() => GlowneStatusow.Metoda(g, "menu_ItemClicked", menu, new ToolStripItemClickedEventArgs(pozycja)), obsluz, odpowiedz);
        }

        int StatusReklamacji(int id) { return Convert.ToInt32(Sql("select rekl_status from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id)); }

        /// <summary>
        /// Document ids grow with each insert, so a larger maximum after an action means a new
        /// document was made; coalesce gives 0 for an empty table.
        /// </summary>
        int OstatniDokument() { return Convert.ToInt32(Sql("select coalesce(max(dok_Id), 0) from dok__Dokument")); }

        [Fact]
        public void ZwyklyStatusZapisujeZmianeWHistoriiIWSiatce()
        {
            int id = Reklamacja(-1, -1);

            Assert.Empty(ZmienStatus(id, "T zwykły"));

            Assert.Equal(s.statusy["T zwykły"], StatusReklamacji(id));
            // The history row must name changer 2, the id the test expects for the logged-in
            // ANowak.
            Assert.Equal(1, Sql("select count(*) from pelromex_rekl_status_zm where rekl_nag_id=@id and rekl_status_nowy_id=@st and rekl_status_zmieniajacyId=2",
                "@id", id, "@st", s.statusy["T zwykły"]));
            Assert.Equal("T zwykły", GlowneStatusow.Pole<DataGridView>(g, "ComplaintsGrid").CurrentRow.Cells["rekl_st_nazwa"].Value);
        }

        [Fact]
        public void NieSzefNieWracaDoStatusuKtoryReklamacjaJuzMiala()
        {
            int id = Reklamacja(-1, -1);
            ZmienStatus(id, "T zwykły");

            // Moving back to the opening status, a status this complaint already had, is refused
            // for an operator without the boss flag.
            var okna = ZmienStatus(id, Glowne.idStatusuOtwarcia(s.ob), null, "Yes");

            Assert.Equal(new[] { "Info|Zmiana statusu, na status który już był używany tylko dla użytkownika Szef." }, okna);
            Assert.Equal(s.statusy["T zwykły"], StatusReklamacji(id));
            // Only two history rows remain: the opening one and the first change.
            Assert.Equal(2, Sql("select count(*) from pelromex_rekl_status_zm where rekl_nag_id=@id", "@id", id));
        }

        [Fact]
        public void KorektaFakturyTworzyKfsZapisujeJegoIdADrugiejOdmawia()
        {
            // FS 1 of the sample (dok_Id 3), its line 12: one kettle (tw_Id 1) at 89.00.
            int id = Reklamacja(3, 12);
            int przed = OstatniDokument();

            Assert.Empty(ZmienStatus(id, "T korekta"));

            // The complaint line records the id of the correction document it produced.
            int kfs = Convert.ToInt32(Sql("select rekl_korekta_sp_id from pelromex_rekl_dol where rekl_nag_id=@id", "@id", id));
            Assert.True(kfs > przed);
            // The new document must be of type 6 with net value -89 and quantity -1 for the
            // kettle, which is one unit of the 89.00 line.
            Assert.Equal(6, Sql("select dok_Typ from dok__Dokument where dok_Id=@id", "@id", kfs));
            Assert.Equal(-89m, Sql("select dok_WartNetto from dok__Dokument where dok_Id=@id", "@id", kfs));
            Assert.Equal(-1m, Sql("select ob_IloscMag from dok_Pozycja where ob_DoId=@id and ob_TowId=1", "@id", kfs));
            Assert.Equal(s.statusy["T korekta"], StatusReklamacji(id));

            // A second correction of the same line is refused with a message and creates no new
            // document.
            Assert.Equal(new[] { "Informacja|Ten dokument był już korygowany!!!" }, ZmienStatus(id, "T korekta"));
            Assert.Equal(kfs, OstatniDokument());
        }

        [Fact]
        public void KorektaWzZmniejszaIloscPozycjiNaWz()
        {
            // A WZ of its own, two toasters on one line.
            int wz = Convert.ToInt32(Sql(@"insert into dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_OdbiorcaId)
                values (11, 'WZ T/2026', getdate(), 1, 3); select cast(scope_identity() as int)"));
            s.dokumenty.Add(wz);
            int ob = Convert.ToInt32(Sql(@"insert into dok_Pozycja (ob_DoId, ob_DokMagId, ob_TowId, ob_Opis, ob_IloscMag, ob_CenaNetto)
                values (@wz, @wz, 3, 'Toster Ranek 2-kromkowy', 2, 119); select cast(scope_identity() as int)", "@wz", wz));
            int id = Reklamacja(wz, ob);

            var okna = ZmienStatus(id, "T korekta");

            Assert.Equal("Informacja|Pomyślnie zmieniono dokument WZ", okna.Last());
            // The line's quantity goes from 2 to 1, one unit for the single complained unit, and
            // no correction document id is stored (-1).
            Assert.Equal(1m, Sql("select ob_IloscMag from dok_Pozycja where ob_Id=@ob", "@ob", ob));
            Assert.Equal(-1, Sql("select rekl_korekta_sp_id from pelromex_rekl_dol where rekl_nag_id=@id", "@id", id));
        }

        [Fact]
        public void DokumentKtoregoNieDaSieSkorygowacNiczegoNieZmienia()
        {
            // ZK 1 of the sample (dok_Id 7), line 18; a document left in sdok by an earlier action.
            int id = Reklamacja(7, 18);
            // Opens the session, loads document 3 into the static sdok and ends the session, which
            // leaves sdok set when the status change begins.
            Assert.True(g.sprawdzSfere(false));
            Glowne.sdok = Glowne.SubiektSession.SuDokumentyManager.WczytajDokument(3);
            g.zakonczSfera();
            int przed = OstatniDokument();

            Assert.Equal(new[] { "Informacja|Nie da się skorygować tego typu dokumentu" }, ZmienStatus(id, "T korekta"));

            // After the refusal, the status stays at the opening one, the correction id stays 0
            // and no document is added.
            Assert.Equal(Glowne.idStatusuOtwarcia(s.ob), StatusReklamacji(id));
            Assert.Equal(0, Sql("select rekl_korekta_sp_id from pelromex_rekl_dol where rekl_nag_id=@id", "@id", id));
            Assert.Equal(przed, OstatniDokument());
        }

        [Fact]
        public void ReklamacjaBezDokumentuNieDostajeStatusuKorekty()
        {
            int id = Reklamacja(-1, -1);

            // Without a document, the correction status opens no window and the status does not
            // change.
            Assert.Empty(ZmienStatus(id, "T korekta"));

            Assert.Equal(Glowne.idStatusuOtwarcia(s.ob), StatusReklamacji(id));
        }

        [Fact]
        public void ZamowienieKlientaDostajeWzPrzySferzeSprawdzonejNaStarcie()
        {
            // The session check made at start-up, while the fixture was waiting for its workers,
            // must have marked the session active.
            Assert.True(Glowne.czySferaAktywna);
            int id = Reklamacja(7, 18);
            int przed = OstatniDokument();

            Assert.Empty(ZmienStatus(id, "T WZ z ZK"));

            // The new document must be a type 11 with recipient 4 and a total quantity of 5 across
            // its lines.
            int wz = OstatniDokument();
            Assert.True(wz > przed);
            Assert.Equal(11, Sql("select dok_Typ from dok__Dokument where dok_Id=@id", "@id", wz));
            Assert.Equal(4, Sql("select dok_OdbiorcaId from dok__Dokument where dok_Id=@id", "@id", wz));
            Assert.Equal(5m, Sql("select sum(ob_IloscMag) from dok_Pozycja where ob_DokMagId=@id", "@id", wz));
            Assert.Equal(s.statusy["T WZ z ZK"], StatusReklamacji(id));
        }

        [Fact]
        public void PrzesuniecieRobiMmMiedzyWybranymiMagazynamiIPamietaWybor()
        {
            int id = Reklamacja(3, 12);
            int przed = OstatniDokument();
            object[] naStart = null;

            var okna = ZmienStatus(id, "T MM", f =>
            {
                var z = (ComboBox)f.Controls["cmMagazynZ"];
                var doMag = (ComboBox)f.Controls["cmMagazynDo"];
                // Records the warehouses preselected on opening, which come from magMM1 and
                // magMM2, before switching the transfer from 2 to 1.
                naStart = new[] { z.SelectedValue, doMag.SelectedValue };
                z.SelectedValue = 2;
                doMag.SelectedValue = 1;
                ((Button)f.Controls["btnOk"]).PerformClick();
            });

            Assert.Equal(new[] { "TransferForm" }, okna);
            Assert.Equal(new object[] { 1, 2 }, naStart);
            int mm = OstatniDokument();
            Assert.True(mm > przed);
            // The MM must be of type 9, going from warehouse 2 to warehouse 1, and the new choice
            // must be stored in the registry as "2" and "1".
            Assert.Equal(9, Sql("select dok_Typ from dok__Dokument where dok_Id=@id", "@id", mm));
            Assert.Equal(2, Sql("select dok_MagId from dok__Dokument where dok_Id=@id", "@id", mm));
            Assert.Equal(1, Sql("select dok_MagDocelowyId from dok__Dokument where dok_Id=@id", "@id", mm));
            var rejestr = new ObslugaRejestru(GlowneStatusow.Firma);
            Assert.Equal(new[] { "2", "1" }, new[] { rejestr.wartoscKlucza("magMM1"), rejestr.wartoscKlucza("magMM2") });
            Assert.Equal(1m, Sql("select ob_IloscMag from dok_Pozycja where ob_DoId=@id and ob_TowId=1", "@id", mm));
            Assert.Equal(s.statusy["T MM"], StatusReklamacji(id));
        }

        [Fact]
        public void AnulowanePrzesuniecieZostawiaStatus()
        {
            int id = Reklamacja(3, 12);
            int przed = OstatniDokument();

            // Cancelling the transfer form must leave the status unchanged and add no document.
            ZmienStatus(id, "T MM", f => ((Button)f.Controls["btnAnuluj"]).PerformClick());

            Assert.Equal(Glowne.idStatusuOtwarcia(s.ob), StatusReklamacji(id));
            Assert.Equal(przed, OstatniDokument());
        }

        [Fact]
        public void StatusKonczacyZapisujeUwagiIDateWykonania()
        {
            int id = Reklamacja(3, 12);
            // The one-second margin on each side allows for clock granularity between the test and
            // the database.
            DateTime od = DateTime.Now.AddSeconds(-1);

            var okna = ZmienStatus(id, "T kończący", f =>
            {
                GlowneStatusow.Pole<TextBox>(f, "txUwagi1").Text = "Wymiana na nowy czajnik";
                // A value with quotes and a comma must be stored exactly as typed.
                GlowneStatusow.Pole<TextBox>(f, "txUwaga2").Text = "Wada grzałki, 'fabryczna'";
                // The private handler is invoked directly rather than through a button click.
                GlowneStatusow.Metoda(f, "btnOk_Click", null, EventArgs.Empty);
            });

            Assert.Equal(new[] { "fmOdbiorOdDostawcy" }, okna);
            Assert.Equal("Wymiana na nowy czajnik", Sql("select rekl_odb_sposobRozpatrzenia from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id));
            Assert.Equal("Wada grzałki, 'fabryczna'", Sql("select rekl_odb_uzasadnienie from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id));
            Assert.InRange((DateTime)Sql("select rekl_data_wykonania from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id), od, DateTime.Now.AddSeconds(1));
            Assert.Equal(s.statusy["T kończący"], StatusReklamacji(id));
        }

        [Fact]
        public void PowiadomienieZWypelnionymiZmiennymiTrafiaDoSkrzynki()
        {
            // A random local part lets the test pick its own message out of the shared sink
            // directory by its "To:" line.
            string adres = "klient" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            int id = Reklamacja(3, 12, adres);
            // A second complaint in the opening status stays in the filtered list after the first
            // one changes status.
            Reklamacja(-1, -1);
            string nr = (string)Sql("select rekl_nr_zgloszenia from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id);
            string podglad = null, naglowek = null;
            // The list shows only the opening status, so the changed complaint leaves it.
            var filtr = GlowneStatusow.Pole<ComboBox>(g, "cmStatus");
            filtr.SelectedValue = Glowne.idStatusuOtwarcia(s.ob);
            List<string> okna;
            try
            {
                okna = ZmienStatus(id, "T e-mail", f =>
                {
                    podglad = f.Controls["txTresc"].Text;
                    naglowek = f.Controls["lbReklamacja"].Text;
                    ((Button)f.Controls["btnWyslij"]).PerformClick();
                });
            }
            finally
            {
                // The filter is reset in finally so that later tests see the whole list.
                filtr.SelectedValue = 0;
            }

            // Rebuilds the template text with the complaint number, today's date in yyyy-MM-dd
            // form, the status name, the document number FS 1 with this year, and the document's
            // date.
            string tekst = "Reklamacja " + nr + " z " + DateTime.Today.ToString("yyyy-MM-dd") + " ma status T e-mail. Dokument FS 1/" + DateTime.Today.Year
                + " z " + ((DateTime)Sql("select dok_DataWyst from dok__Dokument where dok_Id=3")).ToString("yyyy-MM-dd") + ".";
            // The question is answered Yes, then the notification form is shown and sent, then a
            // confirmation appears.
            Assert.Equal(new[] { "Zapytanie|Czy wysłać powiadomienie poprzez e-mail??", "fmWysylaniePowiadomienia",
                "Informacja|Powiadomienie wysłane na adres " + adres + "." }, okna);
            Assert.Equal("Reklamacja " + nr + ": Czajnik elektryczny Aurora 1,7 l", naglowek);
            // In the preview, each HTML paragraph becomes a block of text separated by a blank
            // line; line endings are normalized before the comparison.
            Assert.Equal("Dzień dobry,\n\n" + tekst + "\n\nDemo AGD", podglad.Replace("\r\n", "\n").Trim());

            // Single requires exactly one message addressed to this complaint's customer.
            string list = Directory.GetFiles(GlowneStatusow.skrzynka, "*.eml").Select(File.ReadAllText).Single(t => t.Contains("To: " + adres));
            Assert.Contains("Subject: Zmiana statusu reklamacji", list);
            Assert.Contains("From: \"System reklamacji\" <reklamacje@demo-agd.example.com>", list);
            // The body starts after the first blank line and is base64-decoded when the message
            // says it is encoded.
            string tresc = list.Substring(list.IndexOf("\r\n\r\n") + 4);
            if (list.Contains("Content-Transfer-Encoding: base64"))
                tresc = Encoding.UTF8.GetString(Convert.FromBase64String(tresc.Replace("\r\n", "")));
            Assert.Equal("<p>Dzień dobry,</p><p>" + tekst + "</p><p>Demo AGD</p>", tresc.Trim());
        }

        [Fact]
        public void BezAdresuFormularzMowiToINicNieWysyla()
        {
            // The file count taken before the send must still be the same afterwards, showing
            // nothing was sent.
            int plikow = Directory.GetFiles(GlowneStatusow.skrzynka).Length;
            using (var f = new fmWysylaniePowiadomienia(" ", "<p>[STATUS]</p>", new ReklNaglowek(), "Czajnik"))
            {
                var okna = GlowneStatusow.Okna(() =>
                {
                    f.Show();
                    ((Button)f.Controls["btnWyslij"]).PerformClick();
                });

                Assert.Equal(new[] { "Informacja|Klient nie ma adresu e-mail. Powiadomienie nie zostanie wysłane." }, okna);
            }
            Assert.Equal(plikow, Directory.GetFiles(GlowneStatusow.skrzynka).Length);
        }

        [Fact]
        public void SferaOdmawiaOperatoraZKodemINazwaBledu()
        {
            string haslo = Glowne.operatorSubiektHaslo;
            bool wynik = true;
            try
            {
                // The static password is shared by the whole class, so it is restored in finally
                // even when an assertion fails.
                Glowne.operatorSubiektHaslo = "złe";
                var okna = GlowneStatusow.Okna(() => wynik = g.sprawdzSfere(true));

                Assert.False(wynik);
                Assert.Single(okna);
                // The message must carry the numeric error code and the error text, and
                // sprawdzSfere must return false.
                Assert.StartsWith("Błąd podczas uruchamiania Sfery|Nie mogę podłączyć się do Subiekta GT.\nKod błędu: 2147216597\n" +
                    "Wybrany użytkownik nie znajduje się w bazie danych podmiotu", okna[0]);
            }
            finally
            {
                Glowne.operatorSubiektHaslo = haslo;
            }
        }
    }
}
