// Stands in for pl.pelromex.utils.DataGridViewSzukanie, the maker's DataGridView with
// "search in column" (an outside library that is not available here). Written from the
// program's designers and forms: a public DoubleBuffered, the settings Glowne.Designer.cs sets
// (kept, never read back by the program), and the search that the status strips promise
// ("[SPACE] szukaj w kolumnie"): Space opens a small box over the current column; typing moves the
// current cell to the first row whose cell in that column starts with the text (else contains it);
// Down/Up go to the next/previous match; Enter ends, Esc ends and goes back to where it started.
// Every other key reaches the grid and the forms' KeyDown handlers as usual. Space on an editable
// check-box or button cell keeps its normal meaning.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pl.pelromex.utils
{
    public class DataGridViewSzukanie : DataGridView
    {
        private PoleSzukania pole;
        private int kolumnaSzukania = -1;
        private int wierszStartowy = -1;

        /// <summary>Public, because the designers set it on the instance.</summary>
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        // Column-layout and export settings that Glowne.Designer.cs sets. The program never reads
        // them back; they are kept as plain values. The menu item is not hooked: Glowne attaches its
        // own handler to it.
        public bool AutoSaveColumnsConfig { get; set; }
        public string ConfigFile { get; set; }
        public int Dlugosc { get; set; }
        public string NazwaPliku { get; set; }
        public string Sciezka { get; set; }
        public string SortSchema { get; set; }
        public int SzerokoscColExel { get; set; }
        public string SzerokoscSchowka { get; set; }
        public Control UstawieniaKolumnButton { get; set; }
        public ToolStripMenuItem UstawieniaKolumnToolStripMenuItem { get; set; }
        public bool UzywajRejestru { get; set; }

        private bool Szukanie
        {
            get { return pole != null && pole.Visible; }
        }

        private const int WM_KEYDOWN = 0x100;
        private const int WM_CHAR = 0x102;
        private bool zjedzSpacje;

        // Space is caught here rather than in OnKeyDown: the grid starts editing a cell on a
        // keystroke before OnKeyDown runs. The WM_CHAR of that Space is swallowed too.
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN
                && ((Keys)(int)(long)m.WParam & Keys.KeyCode) == Keys.Space
                && ModifierKeys == Keys.None
                && MoznaSzukac())
            {
                zjedzSpacje = true;
                RozpocznijSzukanie();
                return true;
            }
            if (m.Msg == WM_CHAR && zjedzSpacje)
            {
                zjedzSpacje = false;
                if ((int)(long)m.WParam == ' ')
                    return true;
            }
            return base.ProcessKeyEventArgs(ref m);
        }

        private bool MoznaSzukac()
        {
            DataGridViewCell c = CurrentCell;
            if (c == null || IsCurrentCellInEditMode || Rows.Count == 0)
                return false;
            if ((c is DataGridViewCheckBoxCell || c is DataGridViewButtonCell) && !c.ReadOnly)
                return false;
            return true;
        }

        /// <summary>Opens the search box over the current cell's column.</summary>
        private void RozpocznijSzukanie()
        {
            if (CurrentCell == null)
                return;
            kolumnaSzukania = CurrentCell.ColumnIndex;
            wierszStartowy = CurrentCell.RowIndex;
            if (pole == null)
            {
                pole = new PoleSzukania(this);
                Controls.Add(pole);
            }
            pole.Text = "";
            pole.BackColor = SystemColors.Info;
            UstawPole();
            pole.Visible = true;
            pole.BringToFront();
            pole.Focus();
        }

        private void UstawPole()
        {
            if (pole == null || kolumnaSzukania < 0 || kolumnaSzukania >= Columns.Count)
                return;
            Rectangle r = GetColumnDisplayRectangle(kolumnaSzukania, false);
            int szer = Math.Max(120, r.Width);
            int x = Math.Max(0, Math.Min(r.X, ClientSize.Width - szer));
            pole.SetBounds(x, 0, szer, pole.PreferredHeight);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (Szukanie)
                UstawPole();
        }

        /// <summary>Ends the search; with <paramref name="wroc"/> the current cell goes back to where it started.</summary>
        private void ZakonczSzukanie(bool wroc)
        {
            if (pole == null || !pole.Visible)
                return;
            if (wroc && wierszStartowy >= 0 && wierszStartowy < Rows.Count)
                UstawKomorke(wierszStartowy);
            bool mialFokus = pole.Focused;
            pole.Visible = false;
            if (mialFokus)
                Focus();
        }

        private string TekstKomorki(int wiersz)
        {
            DataGridViewCell c = Rows[wiersz].Cells[kolumnaSzukania];
            object v;
            try
            {
                v = c.FormattedValue;
            }
            catch (Exception)
            {
                v = c.Value;
            }
            return v == null || v is DBNull ? "" : v.ToString();
        }

        /// <summary>
        /// Finds a row from <paramref name="od"/> going in <paramref name="krok"/> (1 or -1) whose cell
        /// in the search column starts with the text, else contains it; -1 when none.
        /// </summary>
        private int Znajdz(string tekst, int od, int krok)
        {
            if (kolumnaSzukania < 0 || kolumnaSzukania >= Columns.Count)
                return -1;
            for (int tryb = 0; tryb < 2; tryb++)
            {
                for (int i = od; i >= 0 && i < Rows.Count; i += krok)
                {
                    if (!Rows[i].Visible || (AllowUserToAddRows && Rows[i].IsNewRow))
                        continue;
                    string s = TekstKomorki(i);
                    bool ok = tryb == 0
                        ? s.StartsWith(tekst, StringComparison.CurrentCultureIgnoreCase)
                        : s.IndexOf(tekst, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    if (ok)
                        return i;
                }
            }
            return -1;
        }

        private void UstawKomorke(int wiersz)
        {
            try
            {
                CurrentCell = this[kolumnaSzukania, wiersz];
            }
            catch (Exception)
            {
                // The cell may not be selectable (hidden column, a validating handler refused).
            }
        }

        private void Szukaj(int od, int krok)
        {
            string tekst = pole.Text;
            if (tekst.Length == 0)
            {
                pole.BackColor = SystemColors.Info;
                return;
            }
            int w = Znajdz(tekst, od, krok);
            if (w >= 0)
            {
                UstawKomorke(w);
                pole.BackColor = SystemColors.Info;
            }
            else
            {
                pole.BackColor = Color.MistyRose;
            }
        }

        private int BiezacyWiersz
        {
            get { return CurrentCell != null ? CurrentCell.RowIndex : 0; }
        }

        /// <summary>The search box: a TextBox that keeps Enter, Esc, Up and Down for itself.</summary>
        private sealed class PoleSzukania : TextBox
        {
            private readonly DataGridViewSzukanie grid;

            public PoleSzukania(DataGridViewSzukanie grid)
            {
                this.grid = grid;
                BorderStyle = BorderStyle.FixedSingle;
                Visible = false;
                TabStop = false;
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (grid.zjedzSpacje)
                {
                    grid.zjedzSpacje = false;
                    if (e.KeyChar == ' ' && TextLength == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                base.OnKeyPress(e);
            }

            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                if (Visible)
                    grid.Szukaj(0, 1);
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        grid.ZakonczSzukanie(false);
                        return true;
                    case Keys.Escape:
                        grid.ZakonczSzukanie(true);
                        return true;
                    case Keys.Down:
                        grid.Szukaj(grid.BiezacyWiersz + 1, 1);
                        return true;
                    case Keys.Up:
                        grid.Szukaj(grid.BiezacyWiersz - 1, -1);
                        return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }

            protected override void OnLostFocus(EventArgs e)
            {
                base.OnLostFocus(e);
                // Clicking elsewhere ends the search (after the focus change has settled).
                if (Visible && IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => { if (!Focused) grid.ZakonczSzukanie(false); }));
            }
        }
    }
}
