/*
 * Dialog for editing a day range with a color attached. The caller fills it through one of the
 * ustaw overloads, shows it modally, and on an OK result reads dzienOd, dzienDo and kolor. OK is
 * refused until a color has been chosen, either by the three-argument ustaw or by clicking the
 * color panel or its label, which both open the same color dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    public partial class fmEdytujZakresDni : Form
    {
        private int tryb = -1;
        public int dzienOd = -1;
        public int dzienDo = -1;
        public Color kolor;
        public bool wybranoKolor = false;
        DataGridView dg;
        public fmEdytujZakresDni(int _tryb, DataGridView _dg)
        {
            InitializeComponent();
            tryb = _tryb;
            dg = _dg;
        }
        /// <summary>
        /// Sets only the spinners and the color; dzienOd and dzienDo keep their old values until OK
        /// copies them from the spinners.
        /// </summary>
        public void ustaw(int dzienOd, int dzienDo, Color _kolor)
        {
            // NumericUpDown throws when a value lies outside Minimum..Maximum, here 0..999999, so
            // negative days fail here.
            numOd.Value = dzienOd;
            numDo.Value = dzienDo;
            panelKoloru.BackColor = _kolor;
            kolor = _kolor;
            wybranoKolor = true;
        }
        /// <summary>
        /// Leaves wybranoKolor unchanged, so a color still has to be picked before OK is accepted.
        /// </summary>
        public void ustaw(int _dzienOd, int _dzienDo)
        {
            numOd.Value = _dzienOd;
            numDo.Value = _dzienDo;
            dzienOd = _dzienOd;
            dzienDo = _dzienDo;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!wybranoKolor)
            {
                MessageBox.Show("Nie wybrano koloru!!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dzienOd = (int)numOd.Value;
            dzienDo = (int)numDo.Value;
            // Setting DialogResult on a modally shown form closes it, so no Close call is needed.
            DialogResult = DialogResult.OK;
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void panelKoloru_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {
            if (cd1.ShowDialog() == DialogResult.OK)
            {
                wybranoKolor = true;
                wstawKolor(cd1.Color);
            }
        }

        private void panelKoloru_Click(object sender, EventArgs e)
        {
            if (cd1.ShowDialog() == DialogResult.OK)
            {
                wybranoKolor = true;
                wstawKolor(cd1.Color);
            }
        }
        private void wstawKolor(Color c)
        {
            panelKoloru.BackColor = c;
            kolor = c;
        }
    }
}
