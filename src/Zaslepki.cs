// Najmniejsze powłoki klas, których zgłoszenia są jeszcze otwarte; każda znika, gdy przychodzi jej klasa.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class TransferForm : Form
    {
        public TransferForm(Glowne glowne, int reklNagId) { }
    }

    public class fmWysylaniePowiadomienia : Form
    {
        public fmWysylaniePowiadomienia(string emailTo, string html, ReklNaglowek naglowek, string towarNazwa) { }
    }

    public class fmZmienne : Form
    {
    }
}
