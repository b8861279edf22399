using System;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Wybór miesiąca i roku filtra dokumentów (pozycja "dowolny miesiąc" w fmWybierzParagon i w oknie głównym).
    /// ustawMiesiac podaje miesiąc na start; OK zapisuje wybrany w _wybranyMiesiac i _wybranyRok,
    /// Rezygnuj zostawia podany.
    /// </summary>
    public partial class fmMiesiacWybor : Form
    {
        public int _wybranyMiesiac = DateTime.Now.Month;
        public int _wybranyRok = DateTime.Now.Year;

        public fmMiesiacWybor()
        {
            InitializeComponent();
            ustawMiesiac(_wybranyMiesiac, _wybranyRok);
        }

        public void ustawMiesiac(int miesiac, int rok)
        {
            _wybranyMiesiac = miesiac;
            _wybranyRok = rok;
            cmMiesiac.SelectedIndex = miesiac - 1;
            nmRok.Value = Math.Max(nmRok.Minimum, Math.Min(nmRok.Maximum, rok));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _wybranyMiesiac = cmMiesiac.SelectedIndex + 1;
            _wybranyRok = (int)nmRok.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
