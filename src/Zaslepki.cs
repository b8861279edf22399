// Najmniejsze powłoki klas, których zgłoszenia są jeszcze otwarte; każda znika, gdy przychodzi jej klasa.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class fmRaporty : Form
    {
        public fmRaporty(obslugaBazySql ob) { }
    }

    public class TransferForm : Form
    {
        public TransferForm(Glowne glowne, int reklNagId) { }
    }

    public class fmWysylaniePowiadomienia : Form
    {
        public fmWysylaniePowiadomienia(string emailTo, string html, ReklNaglowek naglowek, string towarNazwa) { }
    }

    public class fmEwidencjaKontrahentowSzczegoly : Form
    {
        public int _idRekordu = -1;
        public TextBox txImie = new TextBox(), txNazwisko = new TextBox(), txKodPocztowy = new TextBox(),
            txMiejscowosc = new TextBox(), txUlica = new TextBox(), txTelefon = new TextBox(),
            txNrDomu = new TextBox(), txNrLokalu = new TextBox();
        public fmEwidencjaKontrahentowSzczegoly(SqlConnection polaczenie, int id) { }
    }

    public class InsKontrahentEwidencja : Form
    {
        public int _wybranyKontrahentId = -1;
        public InsKontrahentEwidencja(obslugaBazySql ob) { }
    }

    public class fmZmienne : Form
    {
    }
}
