// Najmniejsze powłoki klas, których zgłoszenia są jeszcze otwarte; każda znika, gdy przychodzi jej klasa.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class fmZmienne : Form
    {
    }
}
