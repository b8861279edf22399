/*
 * The constructor runs one query and binds its result to the grid. The binding raises
 * dg1_DataBindingComplete, which sets the grid's headers and widths. Enter, handled in
 * ProcessCmdKey, and a double-click on a row both go through wybierz. wybierz stores the current
 * row's kh_id in _wybranyKontrahentId before it closes the form. The caller should read that field
 * only after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Picks a Subiekt customer (kh__Kontrahent with its main address from adr__Ewid). Enter or a
    /// double-click returns OK with its kh_id in _wybranyKontrahentId; Esc cancels.
    /// </summary>
    public partial class InsKontrahentEwidencja : Form
    {
        /// <summary>
        /// The constructor's query and its error text are the only uses of this field.
        /// </summary>
        private obslugaBazySql ob;
        /// <summary>
        /// Stays -1 unless wybierz runs, so Esc and closing the window leave it at -1.
        /// </summary>
        public int _wybranyKontrahentId = -1;

        public InsKontrahentEwidencja(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;
            // The address type filter is in the join condition, not in a where clause, so
            // customers with no such address still get a row, with empty address columns.
            DataTable tab = ob.wykonajZapytanieDataTable(@"select
                                    kh_id,
                                    kh_symbol,
                                    adr_nazwa,
                                    adr_nip,
                                    adr_kod,
                                    adr_miejscowosc,
                                    adr_ulica,
                                    adr_NrDomu,
                                    adr_NrLokalu,
                                    adr_Telefon
                                    from kh__Kontrahent
                                    left join adr__Ewid on adr__Ewid.adr_IdObiektu = kh__Kontrahent.kh_id and adr__Ewid.adr_TypAdresu=1
                                    order by adr_nazwa");
            // A null result means the query failed. The form still opens with an unbound, empty
            // grid, where Enter does nothing because there are no rows.
            if (tab == null)
            {
                MessageBox.Show("Błąd:\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The column names set in dg1_DataBindingComplete must match this select's columns, or
            // Columns[...] gives null and the handler throws.
            dg1.DataSource = tab;
        }

        /// <summary>
        /// Mono builds the grid's columns again when the form is shown, so the formatting follows
        /// every binding.
        /// </summary>
        private void dg1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // kh_id stays in the grid, only hidden, because wybierz reads it from the current row.
            dg1.Columns["kh_id"].Visible = false;
            dg1.Columns["kh_symbol"].HeaderText = "Symbol";
            dg1.Columns["kh_symbol"].Width = 100;
            dg1.Columns["adr_nazwa"].HeaderText = "Nazwa";
            dg1.Columns["adr_nazwa"].Width = 250;
            dg1.Columns["adr_nip"].HeaderText = "NIP";
            dg1.Columns["adr_nip"].Width = 110;
            dg1.Columns["adr_kod"].HeaderText = "Kod p.";
            dg1.Columns["adr_kod"].Width = 60;
            dg1.Columns["adr_miejscowosc"].HeaderText = "Miejscowość";
            dg1.Columns["adr_miejscowosc"].Width = 140;
            dg1.Columns["adr_ulica"].HeaderText = "Ulica";
            dg1.Columns["adr_ulica"].Width = 130;
            dg1.Columns["adr_NrDomu"].HeaderText = "nr.domu";
            dg1.Columns["adr_NrDomu"].Width = 60;
            dg1.Columns["adr_NrLokalu"].HeaderText = "nr.lokalu";
            dg1.Columns["adr_NrLokalu"].Width = 60;
            dg1.Columns["adr_Telefon"].HeaderText = "Tel.";
            dg1.Columns["adr_Telefon"].Width = 100;
        }

        private void wybierz()
        {
            // CurrentRow can be null, for example before the grid has any current cell, so nothing
            // is picked then.
            if (dg1.CurrentRow == null)
            {
                return;
            }
            // Goes through text, so a kh_id of 42 becomes "42" and then 42.
            _wybranyKontrahentId = int.Parse(dg1.CurrentRow.Cells["kh_id"].Value.ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Enter picks the customer (the grid would move to the next row on it).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The Rows.Count check lets Enter fall through to the base handling when the grid is
            // empty.
            if (keyData == Keys.Return && dg1.Rows.Count > 0)
            {
                wybierz();
                return true;
            }
            // Other keys go on, so Space search and Esc in dg1_KeyDown still reach the grid.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, so it does not pick a
            // customer.
            if (e.RowIndex >= 0)
            {
                wybierz();
            }
        }

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc is caught only in the grid's KeyDown, so it works while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
