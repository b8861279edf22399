// Stands in for the licence library autoryzacja (namespace autoryzacja, class autoryzacja), which
// asks the maker's licence server and is not available here. Written from its callers
// (Glowne.cs:504-552, Glowne.3.cs:439-447, Glowne.5.cs:255-262, program.cs:68). It always refuses:
// sprawdzLicencje is false for every key, so the program runs in its own demo mode. The
// subscription answer is "none" unless a test's own code calls UstawAbonamentDlaTestu; no setting,
// file, environment variable or command line turns it on.
using System;

namespace autoryzacja
{
    public class autoryzacja
    {
        public enum aplikacjaId { ReklamacjeGT }

        public enum metodaAutentykacji { licencjaStanowiskoCPUIDMACiNIP, licencjaStanowiskoRDP }

        private static bool abonamentDlaTestu;
        private static DateTime abonamentDoDlaTestu;

        /// <summary>For tests only: makes sprawdzAbonament answer <paramref name="aktywny"/>, valid until <paramref name="doKiedy"/>.</summary>
        public static void UstawAbonamentDlaTestu(bool aktywny, DateTime doKiedy)
        {
            abonamentDlaTestu = aktywny;
            abonamentDoDlaTestu = doKiedy;
        }

        /// <summary>The licence key the program holds (set by Glowne.cs:515).</summary>
        public string _kluczWProgramie = "";

        public autoryzacja(string nazwaAplikacji, aplikacjaId aplikacja, string nip, metodaAutentykacji metoda, string[] args)
            : this(nazwaAplikacji, aplikacja, nip, metoda, args, "")
        {
        }

        public autoryzacja(string nazwaAplikacji, aplikacjaId aplikacja, string nip, metodaAutentykacji metoda, string[] args, string uzytkownikRdp)
        {
            // Nothing to remember: the answers below do not depend on the application, NIP or method.
        }

        /// <summary>Stored licence data; there is none, so always "".</summary>
        public string odczytajDane(string nazwa)
        {
            return "";
        }

        /// <summary>The licence server stand-in refuses every key.</summary>
        public bool sprawdzLicencje(string klucz)
        {
            return false;
        }

        /// <summary>No licence, so no expiry string passes its checksum.</summary>
        public bool sprawdzSumeKontrolna(string dataDo)
        {
            return false;
        }

        /// <summary>"yyyyMMdd" digits as "yyyy-MM-dd"; "" for anything else.</summary>
        public string zamienNaDate(string osiemZnakow)
        {
            if (osiemZnakow == null || osiemZnakow.Length != 8)
                return "";
            foreach (char c in osiemZnakow)
                if (c < '0' || c > '9')
                    return "";
            return osiemZnakow.Substring(0, 4) + "-" + osiemZnakow.Substring(4, 2) + "-" + osiemZnakow.Substring(6, 2);
        }

        /// <summary>Subscription active? No, unless a test set it. The database argument (obslugaBazySql) is not used.</summary>
        public bool sprawdzAbonament(object baza)
        {
            return abonamentDlaTestu;
        }

        /// <summary>End date of the subscription as "yyyy-MM-dd"; "" when there is none.</summary>
        public string doKiedyAbonamentLokalnie(object baza)
        {
            return abonamentDlaTestu ? abonamentDoDlaTestu.ToString("yyyy-MM-dd") : "";
        }
    }
}
