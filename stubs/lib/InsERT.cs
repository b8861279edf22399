// Stands in for InsERT Sfera (the COM automation of InsERT GT / Subiekt GT and Navireo), which is
// not available here. For now a compile surface only: the types and members that Glowne.cs,
// Glowne.4.cs and Glowne.5.cs use, as plain classes that `new` works on. The bodies do nothing
// harmful: a session starts, documents are empty and are never saved (Identyfikator stays null),
// and no window is shown. A later issue gives them behaviour against the database.
// These are not COM objects: Marshal.ReleaseComObject must not be called on them (the program
// calls it at Glowne.5.cs:606-607 and :646; that is mended in the program, not here).
using System.Collections;
using System.Collections.Generic;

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

        /// <summary>Starts the product; the caller casts the result to <see cref="Subiekt"/>.</summary>
        public object Uruchom(int kodBledu, int opcje)
        {
            return new Subiekt();
        }
    }

    /// <summary>The application's main window.</summary>
    public class Okno
    {
        public bool Widoczne { get; set; }

        public void Aktywuj()
        {
        }
    }

    /// <summary>A running Subiekt GT session.</summary>
    public class Subiekt
    {
        private readonly Okno okno = new Okno();
        private readonly SuDokumentyManager dokumenty = new SuDokumentyManager();

        public Okno Okno { get { return okno; } }
        public int IdentyfikatorProcesu { get { return 0; } }
        public int MagazynId { get; set; }
        public SuDokumentyManager SuDokumentyManager { get { return dokumenty; } }

        public void Zakoncz()
        {
        }
    }

    /// <summary>A Navireo session (the program declares one but never creates it).</summary>
    public class Navireo
    {
        private readonly Okno okno = new Okno();
        private readonly SuDokumentyManager dokumenty = new SuDokumentyManager();

        public Okno Okno { get { return okno; } }
        public SuDokumentyManager SuDokumentyManager { get { return dokumenty; } }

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
        public SuDokument WczytajDokument(object identyfikator)
        {
            return new SuDokument();
        }

        /// <summary>New sales correction (KFS).</summary>
        public SuDokument DodajKFS()
        {
            return new SuDokument();
        }

        /// <summary>New retail return (ZW).</summary>
        public SuDokument DodajZW()
        {
            return new SuDokument();
        }

        /// <summary>New goods issue (WZ).</summary>
        public SuDokument DodajWZ()
        {
            return new SuDokument();
        }
    }

    public class SuDokument
    {
        private readonly SuPozycje pozycje = new SuPozycje();

        /// <summary>Positions: <see cref="SuPozycja"/>, or <see cref="SuPozycjaKorekty"/> on a correction.</summary>
        public SuPozycje Pozycje { get { return pozycje; } }

        /// <summary>Database id once saved; null while the document is not saved.</summary>
        public object Identyfikator { get; set; }

        public RodzajZwrotuDetalEnum RodzajZwrotuDetal { get; set; }

        public void NaPodstawie(int dokumentId)
        {
        }

        public void Wyswietl(bool modalnie)
        {
        }

        public void Zamknij()
        {
        }
    }

    /// <summary>A document's positions, enumerated by the caller as SuPozycja or SuPozycjaKorekty.</summary>
    public class SuPozycje : IEnumerable
    {
        private readonly List<object> lista = new List<object>();

        public IEnumerator GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    public class SuPozycja
    {
        public int Id { get; set; }
        public int DoId { get; set; }
        /// <summary>Quantity; the caller assigns double and int and reads it through ToString.</summary>
        public double IloscJm { get; set; }
        public decimal WartoscNettoPrzedRabatem { get; set; }
    }

    public class SuPozycjaKorekty
    {
        public int TowarId { get; set; }
        public decimal IloscJm { get; set; }
        public decimal IloscJmPoKorekcie { get; set; }
    }

    /// <summary>A product; the program only declares a field of this type.</summary>
    public class Towar
    {
    }
}
