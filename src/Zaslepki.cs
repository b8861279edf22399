// Najmniejsze powłoki klas, których zgłoszenia są jeszcze otwarte; każda znika, gdy przychodzi jej klasa.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public static class struktury
    {
        public static obslugaBazySql baza;
        public static string[,,] tabliceSQL = new string[0, 1, 3];
        public static void inicjujTablice() { }
        public static void zalozZerowe() { }
        public static void common() { }
    }

    public class fmPolaczenie : Form
    {
        public void zaladujDaneZRejestru() { }
    }

    public class LoginForm : Form
    {
        public string nazwaUsera = "", hasloRozkodowane = "";
        public int wybranyUserId = -1, magazynDomyslnyId = -1;
        public bool czySzef, czyPomocnikSzefa;
        public LoginForm(obslugaBazySql db) { }
    }

    public class fmLicencja : Form
    {
        public fmLicencja(SqlConnection polaczenie, Glowne glowne) { }
    }

    public class fmPodgladHtml : Form
    {
        public fmPodgladHtml(string kotwica) { }
        public void sprawdzWersje(string url, string klucz, string wersja) { }
        public void nieSprawdzajWersji() { }
    }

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

    public class fmZmienne : Form
    {
    }
}
