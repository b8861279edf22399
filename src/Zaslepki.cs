// Najmniejsze powłoki klas, których zgłoszenia są jeszcze otwarte; każda znika, gdy przychodzi jej klasa.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class reklamacjeKontroler
    {
        public string ostatniBladText = "";
        public reklamacjeKontroler(obslugaBazySql ob) { }
        public int dodajKontrahenta(ReklKontrahent k) { return -1; }
        public int dodajNaglowekReklamacji(ReklNaglowek n) { return -1; }
        public int dodajPozycjeDoReklamacji(int reklNagId, ReklDol d) { return -1; }
    }

    public class fmPrzyjmijReklamacjeSzczegoly : Form
    {
        public enum tryb { dodawanie, edycja }
        public int _rekordId = -1;
        public fmPrzyjmijReklamacjeSzczegoly(int nrPodmiotu, obslugaBazySql ob, tryb t, int rekordId, Glowne glowne) { }
    }

    public class fmWybierzPodmiot : Form
    {
        public int wybranyPodmiot = 1;
    }

    public class fmZakresDat : Form
    {
        public DateTime _dataOd, _dataDo;
        public fmZakresDat(DateTime od, DateTime doDaty) { _dataOd = od; _dataDo = doDaty; }
    }

    public class fmMiesiacWybor : Form
    {
        public int _wybranyMiesiac, _wybranyRok;
        public void ustawMiesiac(int miesiac, int rok) { _wybranyMiesiac = miesiac; _wybranyRok = rok; }
    }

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
}
