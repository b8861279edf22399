using System;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Przy dwóch bazach (Glowne.dwieBazy): do której trafia nowa reklamacja. OK zostawia w
    /// wybranyPodmiot 1 (Glowne.podmioty[0], SqlService) albo 2 (podmioty[1], dbConnection2).
    /// </summary>
    public partial class fmWybierzPodmiot : Form
    {
        public int wybranyPodmiot = 1;

        public fmWybierzPodmiot()
        {
            InitializeComponent();
            if (Glowne.podmioty != null && Glowne.podmioty.Length > 1)
            {
                rbPodmiot1.Text = Glowne.podmioty[0];
                rbPodmiot2.Text = Glowne.podmioty[1];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            wybranyPodmiot = rbPodmiot1.Checked ? 1 : 2;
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
