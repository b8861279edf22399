// Stands in for pl.net.pelromex.sqlStudio.fmSQLstudio, the maker's small SQL console (an outside
// library that is not available here). Written from its one caller, Glowne.PrzyciskiIFiltry.cs:280-291 (third
// right-click on "Nowa"): new fmSQLstudio(obslugaBazySql) and ShowDialog(). A plain form built in
// code: the user types SQL, presses "Wykonaj" or F5 (the selected text only, if any is selected),
// the SQL runs through obslugaBazySql.wykonajZapytanieDataTable and the rows show in the grid, or
// the error text shows below it. Compiled into the program (stubs/app), as it needs obslugaBazySql.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;

namespace pl.net.pelromex.sqlStudio
{
    public class fmSQLstudio : Form
    {
        private readonly obslugaBazySql baza;
        private readonly TextBox txSql;
        private readonly Button btnWykonaj;
        private readonly DataGridView dgWynik;
        private readonly TextBox txKomunikat;
        private readonly SplitContainer split;

        public fmSQLstudio(obslugaBazySql baza)
        {
            this.baza = baza;

            Text = "SQL studio";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(900, 600);
            MinimumSize = new Size(400, 300);
            KeyPreview = true;

            txSql = new TextBox();
            txSql.Name = "txSql";
            txSql.Multiline = true;
            txSql.AcceptsReturn = true;
            txSql.AcceptsTab = true;
            txSql.ScrollBars = ScrollBars.Both;
            txSql.WordWrap = false;
            txSql.Font = new Font(FontFamily.GenericMonospace, 10f);
            txSql.Dock = DockStyle.Fill;

            btnWykonaj = new Button();
            btnWykonaj.Name = "btnWykonaj";
            btnWykonaj.Text = "Wykonaj (F5)";
            btnWykonaj.AutoSize = true;
            btnWykonaj.Dock = DockStyle.Right;
            btnWykonaj.Click += (s, e) => Wykonaj();

            Panel gora = new Panel();
            gora.Dock = DockStyle.Fill;
            gora.Controls.Add(txSql);
            gora.Controls.Add(btnWykonaj);

            dgWynik = new DataGridView();
            dgWynik.Name = "dgWynik";
            dgWynik.Dock = DockStyle.Fill;
            dgWynik.ReadOnly = true;
            dgWynik.AllowUserToAddRows = false;
            dgWynik.AllowUserToDeleteRows = false;
            dgWynik.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;

            txKomunikat = new TextBox();
            txKomunikat.Name = "txKomunikat";
            txKomunikat.Multiline = true;
            txKomunikat.ReadOnly = true;
            txKomunikat.ScrollBars = ScrollBars.Vertical;
            txKomunikat.Height = 60;
            txKomunikat.Dock = DockStyle.Bottom;

            split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(gora);
            split.Panel2.Controls.Add(dgWynik);

            Controls.Add(split);
            Controls.Add(txKomunikat);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            split.SplitterDistance = Math.Max(split.Panel1MinSize, split.Height / 3);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                e.Handled = true;
                Wykonaj();
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>Runs the selected text, or all of it, and shows the rows or the error.</summary>
        private void Wykonaj()
        {
            string sql = txSql.SelectionLength > 0 ? txSql.SelectedText : txSql.Text;
            if (sql.Trim().Length == 0)
                return;

            Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = baza.wykonajZapytanieDataTable(sql);
                if (dt == null || baza.czyBlad)
                {
                    dgWynik.DataSource = null;
                    txKomunikat.ForeColor = Color.Red;
                    txKomunikat.Text = "Błąd: " + baza.ostatniBladText;
                }
                else
                {
                    dgWynik.DataSource = dt;
                    txKomunikat.ForeColor = SystemColors.ControlText;
                    txKomunikat.Text = dt.Columns.Count == 0
                        ? "Polecenie wykonane (brak zbioru wyników)."
                        : "Wierszy: " + dt.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                dgWynik.DataSource = null;
                txKomunikat.ForeColor = Color.Red;
                txKomunikat.Text = "Błąd: " + ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
