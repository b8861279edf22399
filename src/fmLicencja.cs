using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Shows the licence state and takes a licence key. The key is checked only by the licence
    /// library (Glowne.auth.sprawdzLicencje); a key the library accepts is stored in the registry
    /// value "licencja" and ends the demo mode. The caller retitles the window afterwards
    /// (Glowne.sprawdzDemo).
    /// </summary>
    public partial class fmLicencja : Form
    {
        /// <summary>
        /// The callers pass the connection and the main window; the key check needs neither, the
        /// licence library (Glowne.auth) is static.
        /// </summary>
        public fmLicencja(SqlConnection polaczenie, Glowne oknoGlowne)
        {
            InitializeComponent();
            lbNip.Text = Glowne.firmaNip;
            pokazStan();
        }

        private void pokazStan()
        {
            if (Glowne.demoMode)
            {
                lbStan.Text = "wersja demonstracyjna (najwyżej 5 reklamacji)";
            }
            else
            {
                lbStan.Text = "licencja aktywna";
            }
        }

        private void btnSprawdz_Click(object sender, EventArgs e)
        {
            string klucz = txKlucz.Text.Trim();
            if (klucz.Length == 0)
            {
                MessageBox.Show("Wpisz klucz licencji.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txKlucz.Focus();
                return;
            }
            if (Glowne.auth == null)
            {
                MessageBox.Show("Moduł licencji nie jest uruchomiony.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Glowne.auth.sprawdzLicencje(klucz))
            {
                new ObslugaRejestru(Glowne.idFirmy).zapiszDoRejestru("licencja", klucz);
                Glowne.__licencja = klucz;
                Glowne.auth._kluczWProgramie = klucz;
                Glowne.demoMode = false;
                pokazStan();
                MessageBox.Show("Klucz licencji został przyjęty.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                lbStan.Text = "klucz odrzucony - " + (Glowne.demoMode ? "wersja demonstracyjna" : "licencja bez zmian");
                MessageBox.Show("Klucz licencji został odrzucony.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
