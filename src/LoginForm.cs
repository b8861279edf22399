using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Login of a Subiekt GT operator. Lists the active operators of pd_Uzytkownik, preselects
    /// the registry value lastUser and checks the typed password against uz_Haslo, which Subiekt
    /// keeps encoded with DbManLib.CoScrambler (key 16) and Glowne.odkodujHaslo decodes. A wrong
    /// password keeps the form open; a good one closes it with DialogResult.OK and fills the
    /// public fields; Anuluj (or closing the window) gives DialogResult.Cancel.
    /// </summary>
    public partial class LoginForm : Form
    {
        /// <summary>The operator's identifier in Subiekt (uz_Identyfikator), e.g. "Szef".</summary>
        public string nazwaUsera = "";
        /// <summary>The operator's plain password (Sfera logs in with it).</summary>
        public string hasloRozkodowane = "";
        /// <summary>pd_Uzytkownik.uz_Id of the operator.</summary>
        public int wybranyUserId = -1;
        /// <summary>The boss: Subiekt's operator 1, the one fmFunkcjeSpec leaves out of the
        /// assistants' list (uz_Id &gt; 1).</summary>
        public bool czySzef = false;
        /// <summary>Default warehouse (mag_id); -1 = none. The operator columns this program reads
        /// carry no warehouse, so it is always -1 and Glowne.daneLogowania falls back to the
        /// warehouse last used (registry lastMag).</summary>
        public int magazynDomyslnyId = -1;
        /// <summary>The boss's assistant: pelromex_rekl_ad.rekl_admin_reklamacje = 1 for the
        /// operator (set in fmFunkcjeSpec's admin tab).</summary>
        public bool czyPomocnikSzefa = false;

        private obslugaBazySql baza;

        /// <summary>An operator in the list.</summary>
        private class Operator
        {
            public int id;
            public string identyfikator;
            public string opis;
            public override string ToString()
            {
                return opis;
            }
        }

        public LoginForm(obslugaBazySql _baza)
        {
            InitializeComponent();
            baza = _baza;
            wczytajOperatorow();
        }

        private void wczytajOperatorow()
        {
            DataTable dt = baza.wykonajZapytanieDataTable(
                "select uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko from pd_Uzytkownik where uz_Status=1 order by uz_Id");
            if (dt == null)
            {
                MessageBox.Show("Nie udało się odczytać listy operatorów Subiekta.\n" + baza.ostatniBladText, "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string ostatni = "";
            try
            {
                ostatni = new ObslugaRejestru(Glowne.idFirmy).wartoscKlucza("lastUser").Trim();
            }
            catch (Exception)
            {
            }

            foreach (DataRow r in dt.Rows)
            {
                Operator o = new Operator();
                o.id = Convert.ToInt32(r["uz_Id"]);
                o.identyfikator = r["uz_Identyfikator"].ToString().Trim();
                string imieNazwisko = (r["uz_Imie"].ToString().Trim() + " " + r["uz_Nazwisko"].ToString().Trim()).Trim();
                o.opis = imieNazwisko.Length > 0 && imieNazwisko != o.identyfikator
                    ? o.identyfikator + " (" + imieNazwisko + ")" : o.identyfikator;
                cmOperator.Items.Add(o);
                if (o.identyfikator.Equals(ostatni, StringComparison.OrdinalIgnoreCase))
                {
                    cmOperator.SelectedItem = o;
                }
            }
            if (cmOperator.SelectedIndex < 0 && cmOperator.Items.Count > 0)
            {
                cmOperator.SelectedIndex = 0;
            }
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            txHaslo.Focus();
        }

        private void odmow(string komunikat)
        {
            MessageBox.Show(komunikat, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txHaslo.Text = "";
            txHaslo.Focus();
        }

        private void btnZaloguj_Click(object sender, EventArgs e)
        {
            Operator o = cmOperator.SelectedItem as Operator;
            if (o == null)
            {
                MessageBox.Show("Wybierz operatora.", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            object haslo = pytanie("select uz_Haslo from pd_Uzytkownik where uz_Id=@id", o.id);
            if (baza.czyBlad)
            {
                MessageBox.Show("Nie udało się odczytać danych operatora.\n" + baza.ostatniBladText, "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string odkodowane;
            if (!czyHasloPoprawne(txHaslo.Text, (haslo == null || haslo == DBNull.Value) ? "" : haslo.ToString(), out odkodowane))
            {
                odmow("Błędne hasło operatora " + o.identyfikator + ".");
                return;
            }

            object admin = pytanie("select rekl_admin_reklamacje from pelromex_rekl_ad where rekl_sgt_userId=@id", o.id);

            nazwaUsera = o.identyfikator;
            hasloRozkodowane = odkodowane;
            wybranyUserId = o.id;
            czySzef = o.id == 1;
            magazynDomyslnyId = -1;
            czyPomocnikSzefa = !baza.czyBlad && admin != null && admin != DBNull.Value && Convert.ToInt32(admin) == 1;

            try
            {
                new ObslugaRejestru(Glowne.idFirmy).zapiszDoRejestru("lastUser", nazwaUsera);
            }
            catch (Exception)
            {
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// True when wpisane is the password kept in pd_Uzytkownik.uz_Haslo (zapisane, encoded
        /// with DbManLib.CoScrambler, key 16; empty = no password). odkodowane is the decoded
        /// password. Glowne.odkodujHaslo gives "" when it cannot decode, so a stored password
        /// that decodes to nothing is never matched.
        /// </summary>
        public static bool czyHasloPoprawne(string wpisane, string zapisane, out string odkodowane)
        {
            odkodowane = "";
            if (!string.IsNullOrEmpty(zapisane))
            {
                odkodowane = Glowne.odkodujHaslo(zapisane) ?? "";
                if (odkodowane.Length == 0)
                {
                    return false;
                }
            }
            return string.Equals(wpisane ?? "", odkodowane, StringComparison.Ordinal);
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// One value for the operator id, read with a parameter; sets baza.czyBlad and
        /// baza.ostatniBladText like the helpers of obslugaBazySql and closes the connection.
        /// </summary>
        private object pytanie(string sql, int id)
        {
            reklamacjeKontroler k = new reklamacjeKontroler(baza);
            object wynik = k.wykonaj(sql, reklamacjeKontroler.liczba("@id", id));
            baza.czyBlad = k.ostatniBladText.Length > 0;
            if (baza.czyBlad)
            {
                baza.ostatniBladText = k.ostatniBladText;
            }
            return wynik;
        }
    }
}
