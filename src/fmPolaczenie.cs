using System;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Connection settings of the Subiekt GT database. OK stores them in the registry values that
    /// Glowne.startuj reads back (Polaczenia: serwer, port, baza, userSa, hasloSa encoded with
    /// Glowne.zakodujHaslo, autentykacjaMieszana) and closes with DialogResult.OK; Anuluj closes
    /// with DialogResult.Cancel, after which the callers end the program.
    /// </summary>
    public partial class fmPolaczenie : Form
    {
        private ObslugaRejestru rejestr = new ObslugaRejestru(Glowne.idFirmy);

        public fmPolaczenie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the fields with the values stored in the registry (the password decoded).
        /// </summary>
        public void zaladujDaneZRejestru()
        {
            txSerwer.Text = rejestr.wartoscPodklucza("Polaczenia", "serwer");
            txPort.Text = rejestr.wartoscPodklucza("Polaczenia", "port");
            txBaza.Text = rejestr.wartoscPodklucza("Polaczenia", "baza");
            txUzytkownik.Text = rejestr.wartoscPodklucza("Polaczenia", "userSa");
            txHaslo.Text = Glowne.odkodujHaslo(rejestr.wartoscPodklucza("Polaczenia", "hasloSa"));
        }

        /// <summary>
        /// The server as ObslugaBazySql expects it: host, or host,port.
        /// </summary>
        private string serwerZPortem()
        {
            string port = txPort.Text.Trim();
            return txSerwer.Text.Trim() + (port.Length > 0 ? "," + port : "");
        }

        private bool sprawdzSerwer()
        {
            if (txSerwer.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj nazwę lub adres serwera SQL.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txSerwer.Focus();
                return false;
            }
            return true;
        }

        private void btnWybierzBaze_Click(object sender, EventArgs e)
        {
            if (!sprawdzSerwer())
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            fmWybierzBaze fm = new fmWybierzBaze(serwerZPortem(), "master", txUzytkownik.Text.Trim(), txHaslo.Text);
            Cursor = Cursors.Default;
            fm.ShowDialog();
            if (fm.DialogResult == DialogResult.OK && fm.wybranaBaza.Length > 0)
            {
                txBaza.Text = fm.wybranaBaza;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!sprawdzSerwer())
            {
                return;
            }
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "serwer", txSerwer.Text.Trim());
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "port", txPort.Text.Trim());
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "baza", txBaza.Text.Trim());
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "userSa", txUzytkownik.Text.Trim());
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa", Glowne.zakodujHaslo(txHaslo.Text));
            // The connection is made with a SQL Server login (user and password).
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "autentykacjaMieszana", "1");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
