using System;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Zakres dat filtra (Glowne.cmData i fmWybierzParagon.cmData, pozycja "wybierz zakres").
    /// OK zostawia wybrane dni w _dataOd i _dataDo.
    /// </summary>
    public partial class fmZakresDat : Form
    {
        public DateTime _dataOd;
        public DateTime _dataDo;

        public fmZakresDat(DateTime dataOd, DateTime dataDo)
        {
            InitializeComponent();
            // fmWybierzParagon podaje przy pierwszym wyborze puste daty (0001-01-01).
            _dataOd = dataOd < DateTimePicker.MinimumDateTime ? DateTime.Today : dataOd.Date;
            _dataDo = dataDo < DateTimePicker.MinimumDateTime ? DateTime.Today : dataDo.Date;
            dtOd.Value = _dataOd;
            dtDo.Value = _dataDo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dtOd.Value.Date > dtDo.Value.Date)
            {
                MessageBox.Show("Data początkowa jest późniejsza niż końcowa", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _dataOd = dtOd.Value.Date;
            _dataDo = dtDo.Value.Date;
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
