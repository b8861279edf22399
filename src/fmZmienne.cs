using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Lists the variables a status's mail text may hold (fmDodajEdytujStatus opens it beside
    /// itself, modelessly). The list is read-only text, so a variable can be selected and copied
    /// into the mail text.
    /// </summary>
    public partial class fmZmienne : Form
    {
        public fmZmienne()
        {
            InitializeComponent();
        }

        private void btnZamknij_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
