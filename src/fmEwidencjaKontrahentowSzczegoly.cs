using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// One complaint customer (pelromex_rekl_klienci): id -1 adds a new, active one; a rekl_kl_id
    /// edits that one. The caller may fill the text boxes before ShowDialog. OK only after a save,
    /// with the row's id in _idRekordu.
    /// </summary>
    public partial class fmEwidencjaKontrahentowSzczegoly : Form
    {
        private SqlConnection polaczenie;
        private int idKlienta;

        public int _idRekordu = -1;

        /// <summary>
        /// kh_id of the Subiekt customer a new one is imported from (F7), kept in rekl_kl_sgt_id;
        /// -1 for a customer typed in.
        /// </summary>
        public int _sgtId = -1;

        public fmEwidencjaKontrahentowSzczegoly(SqlConnection p, int id)
        {
            InitializeComponent();
            polaczenie = p;
            idKlienta = id;
            if (idKlienta != -1)
            {
                czytaj();
            }
        }

        private void czytaj()
        {
            DataTable tab = new DataTable();
            wykonaj(@"select rekl_kl_imie, rekl_kl_nazwisko, rekl_kl_kodPocztowy, rekl_kl_miejscowosc, rekl_kl_ulica,
                            rekl_kl_nrDomu, rekl_kl_nrLokalu, rekl_kl_telefon, rekl_kl_email
                      from pelromex_rekl_klienci where rekl_kl_id=@id",
                    k => tab.Load(k.ExecuteReader()));
            if (tab.Rows.Count == 0)
            {
                return;
            }
            DataRow r = tab.Rows[0];
            txImie.Text = r["rekl_kl_imie"].ToString();
            txNazwisko.Text = r["rekl_kl_nazwisko"].ToString();
            txKodPocztowy.Text = r["rekl_kl_kodPocztowy"].ToString();
            txMiejscowosc.Text = r["rekl_kl_miejscowosc"].ToString();
            txUlica.Text = r["rekl_kl_ulica"].ToString();
            txNrDomu.Text = r["rekl_kl_nrDomu"].ToString();
            txNrLokalu.Text = r["rekl_kl_nrLokalu"].ToString();
            txTelefon.Text = r["rekl_kl_telefon"].ToString();
            txEmail.Text = r["rekl_kl_email"].ToString();
        }

        /// <summary>
        /// Runs one statement with the form's values as parameters (@id, @sgt and the fields) on
        /// the caller's connection, opened only for the call when it was closed. False after an
        /// error, which is shown.
        /// </summary>
        private bool wykonaj(string sql, Action<SqlCommand> akcja)
        {
            bool byloOtwarte = polaczenie.State == ConnectionState.Open;
            try
            {
                if (!byloOtwarte) polaczenie.Open();
                using (SqlCommand k = new SqlCommand(sql, polaczenie))
                {
                    k.Parameters.AddWithValue("@id", idKlienta);
                    k.Parameters.AddWithValue("@sgt", _sgtId > 0 ? (object)_sgtId : DBNull.Value);
                    k.Parameters.AddWithValue("@imie", txImie.Text.Trim());
                    k.Parameters.AddWithValue("@nazwisko", txNazwisko.Text.Trim());
                    k.Parameters.AddWithValue("@kod", txKodPocztowy.Text.Trim());
                    k.Parameters.AddWithValue("@miejscowosc", txMiejscowosc.Text.Trim());
                    k.Parameters.AddWithValue("@ulica", txUlica.Text.Trim());
                    k.Parameters.AddWithValue("@nrDomu", txNrDomu.Text.Trim());
                    k.Parameters.AddWithValue("@nrLokalu", txNrLokalu.Text.Trim());
                    k.Parameters.AddWithValue("@telefon", txTelefon.Text.Trim());
                    k.Parameters.AddWithValue("@email", txEmail.Text.Trim());
                    akcja(k);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd:\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (!byloOtwarte) polaczenie.Close();
            }
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            if (txNazwisko.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj nazwisko klienta", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txNazwisko.Focus();
                return;
            }

            bool zapisano;
            if (idKlienta == -1)
            {
                zapisano = wykonaj(@"insert into pelromex_rekl_klienci
                            (rekl_kl_sgt_id, rekl_kl_imie, rekl_kl_nazwisko, rekl_kl_kodPocztowy, rekl_kl_miejscowosc, rekl_kl_ulica,
                             rekl_kl_nrDomu, rekl_kl_nrLokalu, rekl_kl_telefon, rekl_kl_email, rekl_kl_aktywny)
                            values (@sgt, @imie, @nazwisko, @kod, @miejscowosc, @ulica, @nrDomu, @nrLokalu, @telefon, @email, 1);
                            select cast(scope_identity() as int)",
                        k => _idRekordu = Convert.ToInt32(k.ExecuteScalar()));
            }
            else
            {
                zapisano = wykonaj(@"update pelromex_rekl_klienci set
                            rekl_kl_imie=@imie, rekl_kl_nazwisko=@nazwisko, rekl_kl_kodPocztowy=@kod, rekl_kl_miejscowosc=@miejscowosc,
                            rekl_kl_ulica=@ulica, rekl_kl_nrDomu=@nrDomu, rekl_kl_nrLokalu=@nrLokalu, rekl_kl_telefon=@telefon,
                            rekl_kl_email=@email
                            where rekl_kl_id=@id",
                        k => { k.ExecuteNonQuery(); _idRekordu = idKlienta; });
            }

            if (zapisano)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                btnRezygnuj_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
