/*
 * Lists the active complaint clients in dg1 and lets the user pick one, add, edit or delete a
 * client, or import one from the kh__Kontrahent table, all through keyboard shortcuts. The
 * constructor stores the connection, loads rows through odswiezSql, binds the columns and formats
 * them. Each successful add, edit, import or delete calls odswiezSql again, which replaces tabelka
 * and rebinds the grid. Enter or a double-click fills _wybranyKontrahentId and
 * _wybranyKontrahentNazwa and sets DialogResult to OK, which closes a form shown with ShowDialog.
 * Escape sets Cancel, so the caller should check DialogResult before reading the two public
 * fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    public partial class fmEwidencjaKontrahentow : Form
    {
        private SqlConnection polaczenie;
        private obslugaBazySql ob;
        private DataTable tabelka;
        private obslugaKomorki ok;

        /// <summary>
        /// Keeps -1 and an empty name until Enter or a double-click picks a row.
        /// </summary>
        public int _wybranyKontrahentId = -1;
        public String _wybranyKontrahentNazwa = "";

        public fmEwidencjaKontrahentow(SqlConnection p)
        {
            InitializeComponent();
            polaczenie = p;
            ob = new obslugaBazySql();
            ob.polaczenie = polaczenie;
            // Must run before the loop below, because the loop reads the columns of tabelka and of
            // dg1, and both come from this first load.
            odswiezSql();
            ok = new obslugaKomorki();
      
            // Pairs grid column a with table column a by position, so the grid needs at least as
            // many columns as the query returns.
            for (int a = 0; a < tabelka.Columns.Count; a++)
            {
                dg1.Columns[a].DataPropertyName = tabelka.Columns[a].ColumnName;
            }

            // formatujKolumny finds columns by their SQL names, so renaming a column in the query
            // means changing it here as well.
            formatujKolumny();
        }

        private void odswiezSql()
        {
            // Returns only rows with rekl_kl_aktywny=1, sorted by surname. The column order here
            // fixes the grid's column indexes, and index 2 (rekl_kl_imie) is the cell the insert
            // handlers select.
            String w = @"select 
                                rekl_kl_id,
                                rekl_kl_sgt_id,
                                rekl_kl_imie,
                                rekl_kl_nazwisko,
                                rekl_kl_kodPocztowy,
                                rekl_kl_miejscowosc,
                                rekl_kl_ulica,
                                rekl_kl_nrDomu,
                                rekl_kl_nrLokalu,
                                rekl_kl_telefon,
                                rekl_kl_email,
                                rekl_kl_aktywny
   
                                from pelromex_rekl_klienci where rekl_kl_aktywny=1 order by rekl_kl_nazwisko";

            tabelka = ob.wykonajZapytanieDataTable(w);
            // Rebinding replaces every row, so the current cell is lost; the callers restore it
            // afterwards by record id or through ok.
            dg1.DataSource = tabelka;
            dg1.Focus();
        }

        private void formatujKolumny()
        {
            // These columns are hidden but still hold the values that the Delete, F4, Enter and
            // double-click handlers read.
            dg1.Columns["rekl_kl_id"].Visible = false;
            dg1.Columns["rekl_kl_sgt_id"].Visible = false;

            dg1.Columns["rekl_kl_imie"].HeaderText = "Imię/Nazwa firmy";
            dg1.Columns["rekl_kl_imie"].Width = 130;

            dg1.Columns["rekl_kl_nazwisko"].HeaderText = "Nazwisko";
            dg1.Columns["rekl_kl_nazwisko"].Width = 150;


            dg1.Columns["rekl_kl_kodPocztowy"].HeaderText = "Kod p.";
            dg1.Columns["rekl_kl_kodPocztowy"].Width = 60;


            dg1.Columns["rekl_kl_miejscowosc"].HeaderText = "Miejscowość";
            dg1.Columns["rekl_kl_miejscowosc"].Width = 160;

            dg1.Columns["rekl_kl_ulica"].HeaderText = "Ulica";
            dg1.Columns["rekl_kl_ulica"].Width = 130;

            dg1.Columns["rekl_kl_nrDomu"].HeaderText = "nr.domu";
            dg1.Columns["rekl_kl_nrDomu"].Width = 60;

            dg1.Columns["rekl_kl_nrLokalu"].HeaderText = "nr.lokalu";
            dg1.Columns["rekl_kl_nrLokalu"].Width = 60;

            dg1.Columns["rekl_kl_telefon"].HeaderText = "Tel.";
            dg1.Columns["rekl_kl_telefon"].Width = 90;

            dg1.Columns["rekl_kl_email"].HeaderText = "Email.";
            dg1.Columns["rekl_kl_email"].Width = 120;

            // With the query's filter, this column holds 1 in every row.
            dg1.Columns["rekl_kl_aktywny"].HeaderText = "A";
            dg1.Columns["rekl_kl_aktywny"].Width = 30;

        }
  
        #region dg1_KeyDown
        /// <summary>
        /// The checks are separate ifs rather than else-if, but each one tests a different key, so
        /// one press runs at most one action. The closing Focus call returns the keyboard to the
        /// grid after any dialog.
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                pobierzZSubiekta();
            }

            fmEwidencjaKontrahentowSzczegoly f;
            if (e.KeyCode == Keys.Insert)
            {
                // An id of -1 opens the details form for a new record. After OK, the list reloads
                // and the cursor moves to the row whose id the form reports in _idRekordu.
                f = new fmEwidencjaKontrahentowSzczegoly(polaczenie, -1);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    obslugaKomorki ko = new obslugaKomorki();
                    odswiezSql();
                    if (f._idRekordu != -1)
                    {
                        try
                        {
                            // Column 2 is the first visible column, because columns 0 and 1 are
                            // hidden. If the lookup fails, the exception is ignored and the cursor
                            // stays where the reload left it.
                            dg1.CurrentCell = dg1[2, ko.poszukajWierszaPoIdBazodanowym(f._idRekordu, dg1)];
                        }
                        catch (Exception) { }
                    }
                }
            }

            if (dg1.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (MessageBox.Show("Czy chcesz usunąć tego klienta ??", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Reads the hidden id of the current row; usunKlienta checks for
                        // references before anything is deleted.
                        int idKL = int.Parse(dg1.CurrentRow.Cells["rekl_kl_id"].Value.ToString());
                        usunKlienta(idKL);
                    }
                }
            }

            if (e.KeyCode == Keys.F4 && dg1.CurrentRow != null)
            {

                // zapamietajCele runs before the dialog and przywrocCele runs only after a reload
                // on OK. On Cancel no reload happens, so nothing needs restoring.
                ok.zapamietajCele(dg1);
                f = new fmEwidencjaKontrahentowSzczegoly(polaczenie, int.Parse(dg1.CurrentRow.Cells["rekl_kl_id"].Value.ToString()));
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    odswiezSql();
                    ok.przywrocCele(dg1);
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            dg1.Focus();
        }
        #endregion


        /// <summary>
        /// Lets the user choose a contractor in InsKontrahentEwidencja and refuses it if a client
        /// already has that rekl_kl_sgt_id. Otherwise it reads the contractor's type 1 address,
        /// fills a new-client form with it and, after OK, reloads and selects the saved row.
        /// </summary>
        private void pobierzZSubiekta()
        {
            InsKontrahentEwidencja fm = new InsKontrahentEwidencja(ob);
            fm.ShowDialog();
            if (fm.DialogResult == DialogResult.OK)
            {
                int idKontrahenta = fm._wybranyKontrahentId;
               

              //  sprawdz czy ten ID juz jest w kartotece klientow
                int ile = ob.wykonajZapytanieSkalarInt("select count(*) from pelromex_rekl_klienci where rekl_kl_sgt_id="+idKontrahenta.ToString());
                // Example: if contractor 57 already exists with rekl_kl_sgt_id=57, ile is 1 and
                // only the warning appears.
                if (ile > 0)
                {
                    MessageBox.Show("Uwaga! Jest już założony ten klient w kartotece klientów reklamacji","Info",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                else
                {
                    String w = @"select 
                                    kh_id,
                                    kh_symbol as 'symbol',
                                    adr_nazwa,
                                    adr_kod,
                                    adr_miejscowosc,
                                    adr_ulica,
                                    adr_NrDomu,
                                    adr_NrLokalu,
                                    adr_nip,
                                    adr_Telefon
                                    
                                    from kh__Kontrahent 
                                    left join adr__Ewid on adr__Ewid.adr_IdObiektu = kh__Kontrahent.kh_id and adr__Ewid.adr_TypAdresu=1
                                    where kh_id=" + idKontrahenta.ToString();

                    // The left join keeps the contractor row even without a type 1 address; the
                    // address fields are then DBNull, which ToString turns into empty text.
                    // Rows[0] expects the chosen kh_id to return a row.
                    DataTable tab = ob.wykonajZapytanieDataTable(w);

                    fmEwidencjaKontrahentowSzczegoly f = new fmEwidencjaKontrahentowSzczegoly(ob.polaczenie, -1);
                    f._sgtId = idKontrahenta;
                    // The one adr_nazwa value fills both name boxes, and the user can edit them
                    // before saving.
                    f.txImie.Text = tab.Rows[0]["adr_nazwa"].ToString();
                    f.txNazwisko.Text = tab.Rows[0]["adr_nazwa"].ToString();
                    f.txKodPocztowy.Text = tab.Rows[0]["adr_kod"].ToString();
                    f.txMiejscowosc.Text = tab.Rows[0]["adr_miejscowosc"].ToString();
                    f.txUlica.Text = tab.Rows[0]["adr_ulica"].ToString();
                    f.txTelefon.Text = tab.Rows[0]["adr_telefon"].ToString();
                    f.txNrDomu.Text = tab.Rows[0]["adr_NrDomu"].ToString();
                    f.txNrLokalu.Text = tab.Rows[0]["adr_NrLokalu"].ToString();

                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        odswiezSql();
                        obslugaKomorki ko = new obslugaKomorki();
                        try
                        {
                            dg1.CurrentCell = dg1[2, ko.poszukajWierszaPoIdBazodanowym(f._idRekordu, dg1)];
                        }
                        catch (Exception) { }

                    }
                }
            }
        }

        /// <summary>
        /// Deletion is refused while any pelromex_rekl_nag row points to the client through
        /// rekl_klId. Otherwise the client row is deleted, and the list reloads only when the
        /// delete reports affected rows.
        /// </summary>
        private void usunKlienta(int idKl)
        {
            // sprawdzic czy nie jest w tabeli nag - bo nie wolno usuwac wtedy
            String w = "select count(*) from pelromex_rekl_nag where rekl_klId=" + idKl.ToString();
            int ile = ob.wykonajZapytanieSkalarInt(w);
            if (ile > 0)
            {
                MessageBox.Show("Usunięcie klienta niemożliwe! Jest używany w bazie danych","Informacja",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            else
            {
                w = "delete from pelromex_rekl_klienci where rekl_kl_Id=" + idKl.ToString();
                int wynik = ob.wykonajNonQuery(w);
                // Any result that is not above zero shows ob.ostatniBladText instead.
                if (wynik > 0)
                {
                    MessageBox.Show("Klient usunięty!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    odswiezSql();
                }
                else
                {
                    MessageBox.Show("Błąd:\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        /// <summary>
        /// Runs before the grid's own Enter handling, so CurrentRow is still the row the user was
        /// on. The base call keeps normal key processing for every other key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (dg1.Rows.Count > 0)
            {
                if (keyData == Keys.Return)
                {
                    _wybranyKontrahentId = int.Parse(dg1.CurrentRow.Cells["rekl_kl_id"].Value.ToString());
                    // Example: "Firma" and " X " become "Firma X". An imported client whose two
                    // name fields match shows the name twice.
                    _wybranyKontrahentNazwa = dg1.CurrentRow.Cells["rekl_kl_imie"].Value.ToString().Trim()+" "+dg1.CurrentRow.Cells["rekl_kl_nazwisko"].Value.ToString().Trim();
                    this.DialogResult = DialogResult.OK;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Makes the same selection as Enter, for mouse users.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.Rows.Count > 0)
            {
                _wybranyKontrahentId = int.Parse(dg1.CurrentRow.Cells["rekl_kl_id"].Value.ToString());
                _wybranyKontrahentNazwa = dg1.CurrentRow.Cells["rekl_kl_imie"].Value.ToString().Trim() + " " + dg1.CurrentRow.Cells["rekl_kl_nazwisko"].Value.ToString().Trim();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the same new-client form as the Insert key, but after OK it only reloads, without
        /// moving the cursor to the new row.
        /// </summary>
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            fmEwidencjaKontrahentowSzczegoly f = new fmEwidencjaKontrahentowSzczegoly(polaczenie, -1);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                odswiezSql();  
            }
        }
    }
}
