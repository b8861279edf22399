using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;
using Xunit;

// The sample database is one for all tests, and a worker that Invokes onto a form hangs while
// another test shows one: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// Połączenie z zastępczym SQL Serverem (stubs/start.sh) i zamykanie okien modalnych w testach.
    /// </summary>
    static class Stand
    {
        public const string Haslo = "Demo.2024";

        public static string Env(string nazwa, string domyslna)
        {
            return Environment.GetEnvironmentVariable(nazwa) ?? domyslna;
        }

        public static string BazaGlowna { get { return Env("SQL_DATABASE", "subiekt_demo"); } }
        public static string BazaDruga { get { return Env("SQL_DATABASE2", "subiekt_demo2"); } }

        /// <summary>Połączenie z bazą, bez zakładania tablic programu.</summary>
        public static obslugaBazySql Polaczenie(string baza = null, string haslo = null)
        {
            var ob = new obslugaBazySql();
            ob.PolaczenieDoBazy("127.0.0.1", Env("SQLSERVER_PORT", "1433"), baza ?? BazaGlowna,
                Env("SQL_USER", "sa"), haslo ?? Env("SQL_PASSWORD", Haslo));
            return ob;
        }

        /// <summary>Połączenie z bazą, w której struktury założyły tablice programu, jak przy starcie.</summary>
        public static obslugaBazySql Baza(string baza = null)
        {
            var ob = Polaczenie(baza);
            struktury.baza = ob;
            struktury.pokazujBledy = false;
            struktury.inicjujTablice();
            struktury.zalozZerowe();
            struktury.common();
            return ob;
        }

        public static int Ile(obslugaBazySql ob, string sql)
        {
            return ob.wykonajZapytanieSkalarInt(sql);
        }

        /// <summary>
        /// Uruchamia akcję, zamykając każde modalne okno, które się przy niej otworzy; zwraca
        /// "typ|tytuł|treść" każdego z nich (treść komunikatu Mono trzyma w msgbox_text).
        /// </summary>
        public static List<string> ZamykajOkna(Action akcja)
        {
            var okna = new List<string>();
            var zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!f.Modal) continue;
                    var tresc = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    okna.Add(f.GetType().Name + "|" + f.Text + "|" + tresc?.GetValue(f));
                    f.Close();
                }
            };
            zegar.Start();
            try { akcja(); } finally { zegar.Stop(); }
            return okna;
        }
    }
}
