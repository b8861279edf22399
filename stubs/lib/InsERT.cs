// Stands in for InsERT Sfera (the COM automation of InsERT GT / Subiekt GT and Navireo), which is
// not available here. Written from its callers: Glowne.SferaIZapora.cs sprawdzSfere (the session),
// Glowne.ZmianaStatusu.cs menu_ItemClicked (WZ quantity, KFS, ZW, WZ from an order) and TransferForm (MM).
// Plain classes that `new` works on, not COM objects; no process is started and no window shown.
//
// - GT.Uruchom opens the Subiekt database named by Serwer and Baza through System.Data.SqlClient
//   ("Data Source=tcp:Serwer", as ObslugaBazySql builds it), with the SQL login Uzytkownik and
//   UzytkownikHaslo (scrambled as the program keeps it in the registry: DbManLib.CoScrambler,
//   key 16) or Windows authentication, and checks Operator and OperatorHaslo against
//   pd_Uzytkownik (uz_Identyfikator, uz_Haslo scrambled the same way).
// - SuDokumentyManager reads documents from dok__Dokument and dok_Pozycja and starts new ones.
//   A document's lines are those with its id in ob_DoId or ob_DokMagId (a WZ of an invoice shares
//   the invoice's lines). NaPodstawie copies the lines of the source document, with its
//   warehouse and customer.
// - A document is written by Zapisz, and by Wyswietl, which stands for the document window in
//   which the user accepts it (it shows nothing). Identyfikator is then its dok_Id (null before).
//   A new document gets the type and number below; its lines go to dok_Pozycja with its id in
//   ob_DoId and in ob_DokHanId (KFS, ZW) or ob_DokMagId (WZ, MM). A line's ob_IloscMag is its
//   quantity; a KFS line holds the change (quantity after correction minus before). Lines with
//   quantity 0 are not written. For a loaded document, changed quantities are written back.
//   Zamknij closes the document; there is nothing left to keep or release.
// - Types and numbers of new documents (this stand-in's own choice): KFS 6, ZW 14, WZ 11, MM 9;
//   dok_NrPelny "KFS n/yyyy", n counting the documents of that type. An MM's target warehouse is
//   dok_MagDocelowyId.
// - A failure is a COMException whose ErrorCode sferaGTblad (Glowne.SferaIZapora.cs:715) names:
//   -2147216597 for an unknown operator or a wrong operator password, -2147216600 for anything
//   the database refuses or lacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace InsERT
{
    public enum ProduktEnum { gtaProduktSubiekt }

    public enum AutentykacjaEnum { gtaAutentykacjaWindows, gtaAutentykacjaMieszana }

    public enum RodzajZwrotuDetalEnum { gtaRodzajZwrotuReklamacja }

    /// <summary>The InsERT GT entry object: connection settings, then Uruchom starts a product.</summary>
    public class GT
    {
        public ProduktEnum Produkt { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        /// <summary>Opens the database and logs the operator in; the caller casts the result to <see cref="Subiekt"/>.</summary>
        public object Uruchom(int kodBledu, int opcje)
        {
            DataTable operatorzy;
            try
            {
                string logowanie = Autentykacja == AutentykacjaEnum.gtaAutentykacjaWindows
                    ? "Integrated security=true"
                    : "User id=" + Uzytkownik + ";Password=" + new DbManLib.CoScrambler().Decode(UzytkownikHaslo, 16);
                Subiekt sesja = new Subiekt("Data Source=tcp:" + Serwer + ";database=" + Baza + ";" + logowanie);
                operatorzy = sesja.Zapytanie("select uz_Haslo, uz_Imie, uz_Nazwisko from pd_Uzytkownik where uz_Identyfikator=@op",
                    "@op", Operator ?? "");
                if (operatorzy.Rows.Count == 1
                    && new DbManLib.CoScrambler().Decode(operatorzy.Rows[0]["uz_Haslo"].ToString(), 16) == (OperatorHaslo ?? ""))
                {
                    sesja.Wystawil = (operatorzy.Rows[0]["uz_Imie"] + " " + operatorzy.Rows[0]["uz_Nazwisko"]).Trim();
                    return sesja;
                }
            }
            catch (Exception ex) when (!(ex is COMException))
            {
                throw new COMException("Nie mogę podłączyć się do bazy " + Baza + ": " + ex.Message, Subiekt.BladBazy);
            }
            throw new COMException("Operator " + Operator + " nie istnieje w bazie " + Baza + " albo jego hasło jest inne.",
                Subiekt.BladOperatora);
        }
    }

    /// <summary>The application's main window (none here).</summary>
    public class Okno
    {
        public bool Widoczne { get; set; }

        public void Aktywuj()
        {
        }
    }

    /// <summary>A Subiekt GT session on one database.</summary>
    public class Subiekt
    {
        internal const int BladOperatora = -2147216597;
        internal const int BladBazy = -2147216600;

        private readonly string polaczenie;
        private readonly Okno okno = new Okno();
        private readonly SuDokumentyManager dokumenty;

        internal Subiekt(string polaczenie)
        {
            this.polaczenie = polaczenie;
            dokumenty = new SuDokumentyManager(this);
        }

        /// <summary>The operator's name, written into dok_Wystawil.</summary>
        internal string Wystawil { get; set; }

        public Okno Okno { get { return okno; } }

        /// <summary>No process is started, so no process id (0 matches none that KillProcess could end).</summary>
        public int IdentyfikatorProcesu { get { return 0; } }

        /// <summary>The warehouse of new documents that are not made from another one.</summary>
        public int MagazynId { get; set; }

        public SuDokumentyManager SuDokumentyManager { get { return dokumenty; } }

        /// <summary>Ends the session; each call opens and closes its own connection, so nothing is held.</summary>
        public void Zakoncz()
        {
        }

        /// <summary>Runs one statement with parameters given as name, value, name, value...; a
        /// database error becomes a COMException.</summary>
        internal DataTable Zapytanie(string sql, params object[] parametry)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(polaczenie))
                using (SqlCommand k = new SqlCommand(sql, c))
                {
                    for (int i = 0; i < parametry.Length; i += 2)
                    {
                        k.Parameters.AddWithValue((string)parametry[i], parametry[i + 1] ?? DBNull.Value);
                    }
                    c.Open();
                    DataTable wynik = new DataTable();
                    using (SqlDataReader r = k.ExecuteReader())
                    {
                        wynik.Load(r);
                    }
                    return wynik;
                }
            }
            catch (SqlException ex)
            {
                throw new COMException(ex.Message, BladBazy);
            }
        }
    }

    /// <summary>A Navireo session (the program declares one but never creates it).</summary>
    public class Navireo
    {
        private readonly Okno okno = new Okno();

        public Okno Okno { get { return okno; } }
        public SuDokumentyManager SuDokumentyManager { get { return null; } }

        public void Zaloguj(string serwer, AutentykacjaEnum autentykacja, string uzytkownik, string haslo, string baza,
                            object parametr1, object parametr2, AutentykacjaEnum autentykacjaOperatora,
                            int operatorId, string operatorHaslo)
        {
        }

        public void Zakoncz()
        {
        }
    }

    public class SuDokumentyManager
    {
        internal const int KFS = 6, ZW = 14, WZ = 11, MM = 9;

        private readonly Subiekt sesja;

        internal SuDokumentyManager(Subiekt sesja)
        {
            this.sesja = sesja;
        }

        /// <summary>An existing document with its lines (SuPozycja).</summary>
        public SuDokument WczytajDokument(object identyfikator)
        {
            int id = Convert.ToInt32(identyfikator);
            SuDokument d = new SuDokument(sesja, SuDokument.Naglowek(sesja, id), id);
            foreach (DataRow r in SuDokument.Wiersze(sesja, id).Rows)
            {
                SuPozycja p = new SuPozycja(r);
                p.Id = p.dane.ObId;
                p.dane.Zapisana = (decimal)p.IloscJm;
                d.Pozycje.lista.Add(p);
            }
            return d;
        }

        /// <summary>New sales correction (KFS).</summary>
        public SuDokument DodajKFS()
        {
            return new SuDokument(sesja, KFS);
        }

        /// <summary>New retail return (ZW).</summary>
        public SuDokument DodajZW()
        {
            return new SuDokument(sesja, ZW);
        }

        /// <summary>New goods issue (WZ).</summary>
        public SuDokument DodajWZ()
        {
            return new SuDokument(sesja, WZ);
        }

        /// <summary>New transfer between warehouses (MM).</summary>
        public SuDokument DodajMM()
        {
            return new SuDokument(sesja, MM);
        }
    }

    public class SuDokument
    {
        private readonly Subiekt sesja;
        private readonly int typ;
        private readonly SuPozycje pozycje;
        private int? id;
        private object odbiorcaId, platnikId;

        internal SuDokument(Subiekt sesja, int typ)
        {
            this.sesja = sesja;
            this.typ = typ;
            pozycje = new SuPozycje(this);
            MagazynId = sesja.MagazynId;
        }

        internal SuDokument(Subiekt sesja, DataRow naglowek, int id) : this(sesja, Convert.ToInt32(naglowek["dok_Typ"]))
        {
            this.id = id;
        }

        internal Subiekt Sesja { get { return sesja; } }

        /// <summary>Positions: <see cref="SuPozycja"/>, or <see cref="SuPozycjaKorekty"/> on a KFS.</summary>
        public SuPozycje Pozycje { get { return pozycje; } }

        /// <summary>dok_Id once written; null before.</summary>
        public object Identyfikator { get { return id; } }

        public RodzajZwrotuDetalEnum RodzajZwrotuDetal { get; set; }

        /// <summary>The document's warehouse (dok_MagId); for an MM the one the goods leave.</summary>
        public int MagazynId { get; set; }

        /// <summary>The warehouse an MM's goods go to (dok_MagDocelowyId).</summary>
        public int MagazynDocelowyId { get; set; }

        /// <summary>Takes the lines, warehouse and customer of the document dokumentId.</summary>
        public void NaPodstawie(int dokumentId)
        {
            DataRow zrodlo = Naglowek(sesja, dokumentId);
            MagazynId = Convert.ToInt32(zrodlo["dok_MagId"]);
            odbiorcaId = zrodlo["dok_OdbiorcaId"];
            platnikId = zrodlo["dok_PlatnikId"];
            foreach (DataRow r in Wiersze(sesja, dokumentId).Rows)
            {
                if (typ == SuDokumentyManager.KFS)
                {
                    pozycje.lista.Add(new SuPozycjaKorekty(r));
                }
                else
                {
                    SuPozycja p = new SuPozycja(r);
                    p.DoId = p.dane.ObId;
                    p.dane.ObId = 0;
                    pozycje.lista.Add(p);
                }
            }
        }

        /// <summary>The document window, in which the user accepts the document: nothing is
        /// shown, and the document is written as it stands.</summary>
        public void Wyswietl(bool modalnie)
        {
            Zapisz();
        }

        /// <summary>Writes a new document with its lines, or the changed quantities of a loaded one.</summary>
        public void Zapisz()
        {
            bool handlowy = typ == SuDokumentyManager.KFS || typ == SuDokumentyManager.ZW;
            if (id == null)
            {
                decimal netto = 0, brutto = 0;
                foreach (IPozycja p in pozycje.lista)
                {
                    netto += p.Ilosc * (p.Dane.CenaNetto ?? 0);
                    brutto += p.Ilosc * (p.Dane.CenaBrutto ?? 0);
                }
                string symbol = typ == SuDokumentyManager.KFS ? "KFS" : typ == SuDokumentyManager.ZW ? "ZW" : typ == SuDokumentyManager.WZ ? "WZ" : "MM";
                int numer = Convert.ToInt32(sesja.Zapytanie("select count(*) from dok__Dokument where dok_Typ=@typ", "@typ", typ).Rows[0][0]) + 1;
                id = Convert.ToInt32(sesja.Zapytanie(@"insert into dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_MagDocelowyId,
                        dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil)
                    values (@typ, @nr, @data, @mag, @magDo, @odb, @plat, @netto, @netto, @vat, @brutto, @wyst);
                    select cast(scope_identity() as int)",
                    "@typ", typ, "@nr", symbol + " " + numer + "/" + DateTime.Today.Year, "@data", DateTime.Today,
                    "@mag", MagazynId, "@magDo", typ == SuDokumentyManager.MM ? (object)MagazynDocelowyId : null,
                    "@odb", odbiorcaId, "@plat", platnikId, "@netto", netto, "@vat", brutto - netto, "@brutto", brutto,
                    "@wyst", sesja.Wystawil).Rows[0][0]);
            }
            foreach (IPozycja p in pozycje.lista)
            {
                Wiersz w = p.Dane;
                decimal ilosc = p.Ilosc;
                if (w.ObId == 0 && ilosc != 0)
                {
                    w.ObId = Convert.ToInt32(sesja.Zapytanie(@"insert into dok_Pozycja (ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj,
                            ob_Opis, ob_IloscMag, ob_CenaNetto, ob_CenaBrutto)
                        values (@dok, @han, @mag, @tow, @rodzaj, @opis, @ilosc, @netto, @brutto);
                        select cast(scope_identity() as int)",
                        "@dok", id, "@han", handlowy ? id : null, "@mag", handlowy ? null : id, "@tow", w.TowId, "@rodzaj", w.Rodzaj,
                        "@opis", w.Opis, "@ilosc", ilosc, "@netto", w.CenaNetto, "@brutto", w.CenaBrutto).Rows[0][0]);
                    SuPozycja pozycja = p as SuPozycja;
                    if (pozycja != null)
                    {
                        pozycja.Id = w.ObId;
                    }
                }
                else if (w.ObId != 0 && ilosc != w.Zapisana)
                {
                    sesja.Zapytanie("update dok_Pozycja set ob_IloscMag=@ilosc where ob_Id=@id", "@ilosc", ilosc, "@id", w.ObId);
                }
                w.Zapisana = ilosc;
            }
        }

        public void Zamknij()
        {
        }

        internal static DataRow Naglowek(Subiekt sesja, int dokumentId)
        {
            DataTable t = sesja.Zapytanie("select dok_Typ, dok_MagId, dok_OdbiorcaId, dok_PlatnikId from dok__Dokument where dok_Id=@id",
                "@id", dokumentId);
            if (t.Rows.Count == 0)
            {
                throw new COMException("Dokument " + dokumentId + " nie istnieje.", Subiekt.BladBazy);
            }
            return t.Rows[0];
        }

        internal static DataTable Wiersze(Subiekt sesja, int dokumentId)
        {
            return sesja.Zapytanie(@"select ob_Id, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaNetto, ob_CenaBrutto
                from dok_Pozycja where ob_DoId=@id or ob_DokMagId=@id order by ob_Id", "@id", dokumentId);
        }
    }

    /// <summary>A document's positions, enumerated by the caller as SuPozycja or SuPozycjaKorekty.</summary>
    public class SuPozycje : IEnumerable
    {
        internal readonly List<object> lista = new List<object>();
        private readonly SuDokument dokument;

        internal SuPozycje(SuDokument dokument)
        {
            this.dokument = dokument;
        }

        public IEnumerator GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        /// <summary>A new position of the product towarId (tw__Towar), quantity 0.</summary>
        public SuPozycja Dodaj(object towarId)
        {
            DataTable t = dokument.Sesja.Zapytanie("select tw_Id, tw_Rodzaj, tw_Nazwa from tw__Towar where tw_Id=@id",
                "@id", Convert.ToInt32(towarId));
            if (t.Rows.Count == 0)
            {
                throw new COMException("Towar " + towarId + " nie istnieje.", Subiekt.BladBazy);
            }
            SuPozycja p = new SuPozycja(null);
            p.dane.TowId = Convert.ToInt32(t.Rows[0]["tw_Id"]);
            p.dane.Rodzaj = Convert.ToInt32(t.Rows[0]["tw_Rodzaj"]);
            p.dane.Opis = t.Rows[0]["tw_Nazwa"].ToString();
            lista.Add(p);
            return p;
        }
    }

    /// <summary>What a position keeps of its dok_Pozycja row.</summary>
    internal class Wiersz
    {
        public int ObId, TowId, Rodzaj = 1;
        public string Opis;
        public decimal? CenaNetto, CenaBrutto, Zapisana;

        public Wiersz(DataRow r)
        {
            if (r == null)
            {
                return;
            }
            ObId = Convert.ToInt32(r["ob_Id"]);
            TowId = r["ob_TowId"] == DBNull.Value ? 0 : Convert.ToInt32(r["ob_TowId"]);
            Rodzaj = Convert.ToInt32(r["ob_TowRodzaj"]);
            Opis = r["ob_Opis"] as string;
            CenaNetto = r["ob_CenaNetto"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["ob_CenaNetto"]);
            CenaBrutto = r["ob_CenaBrutto"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["ob_CenaBrutto"]);
        }
    }

    internal interface IPozycja
    {
        Wiersz Dane { get; }
        decimal Ilosc { get; }
    }

    public class SuPozycja : IPozycja
    {
        internal readonly Wiersz dane;

        internal SuPozycja(DataRow r)
        {
            dane = new Wiersz(r);
            IloscJm = r == null ? 0 : Convert.ToDouble(r["ob_IloscMag"]);
        }

        /// <summary>ob_Id of the position (0 until a new document is written).</summary>
        public int Id { get; internal set; }

        /// <summary>On a document made NaPodstawie: ob_Id of the source line it was copied from.</summary>
        public int DoId { get; internal set; }

        /// <summary>Quantity; the caller assigns double and int and reads it through ToString.</summary>
        public double IloscJm { get; set; }

        public decimal WartoscNettoPrzedRabatem { get { return (decimal)IloscJm * (dane.CenaNetto ?? 0); } }

        Wiersz IPozycja.Dane { get { return dane; } }

        decimal IPozycja.Ilosc { get { return (decimal)IloscJm; } }
    }

    /// <summary>A position of a KFS: the invoice's quantity and the quantity after correction.</summary>
    public class SuPozycjaKorekty : IPozycja
    {
        private readonly Wiersz dane;

        internal SuPozycjaKorekty(DataRow r)
        {
            dane = new Wiersz(r);
            dane.ObId = 0;
            TowarId = dane.TowId;
            IloscJm = Convert.ToDecimal(r["ob_IloscMag"]);
            IloscJmPoKorekcie = IloscJm;
        }

        public int TowarId { get; private set; }
        public decimal IloscJm { get; private set; }
        public decimal IloscJmPoKorekcie { get; set; }

        Wiersz IPozycja.Dane { get { return dane; } }

        decimal IPozycja.Ilosc { get { return IloscJmPoKorekcie - IloscJm; } }
    }

    /// <summary>A product; the program only declares a field of this type.</summary>
    public class Towar
    {
    }
}
