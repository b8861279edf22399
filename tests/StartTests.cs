/*
 * Exercises program start against a SQL Server database: the database chooser, the schema builder
 * run on an emptied second database and then run again, the login form, the "what's new" version
 * check, the self-update download and the copying of statuses between two databases. Connections,
 * environment defaults and the capture of opened windows come from Stand, and Stand.ZamykajOkna
 * returns one string per window an action opened. The login and status tests reach private fields
 * and methods through reflection rather than through the visible controls. The
 * [Collection("baza")] attribute makes xUnit run these tests one at a time with the other classes
 * in that collection, because they all change the same databases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// Start programu: tablice programu (struktury), logowanie operatora, "co nowego", dwie bazy.
    /// </summary>
    [Collection("baza")]
    public class StartTests
    {
        /// <summary>
        /// INFORMATION_SCHEMA.TABLES lists views as well as tables, so this count covers both kinds
        /// of object that the drop loop removes.
        /// </summary>
        static int IleTablicProgramu(obslugaBazySql ob)
        {
            return Stand.Ile(ob, "select count(*) from INFORMATION_SCHEMA.TABLES where TABLE_NAME like 'pelromex%'");
        }

        /// <summary>
        /// Builds a fingerprint from the row counts of five seeded tables, joined by commas (for
        /// example "3,2,1,0,5"). Comparing two fingerprints shows whether a second schema run added
        /// or removed seed rows.
        /// </summary>
        static string Stan(obslugaBazySql ob)
        {
            return string.Join(",", new[] { "pelromex_rekl_status", "pelromex_rekl_kategoria", "pelromex_carriers", "pelromex_rekl_numery", "pelromex_rekl_par" }
                .Select(t => Stand.Ile(ob, "select count(*) from " + t)));
        }

        [Fact]
        public void WyborBazyPokazujeBazySubiektaSerwera()
        {
            // The server address uses the "host,port" form with the port from SQLSERVER_PORT
            // (default 1433), and the form fills its li1 ListBox with the names of the server's
            // databases.
            var f = new fmWybierzBaze("127.0.0.1," + Stand.Env("SQLSERVER_PORT", "1433"), Stand.BazaGlowna, Stand.Env("SQL_USER", "sa"), Stand.Env("SQL_PASSWORD", Stand.Haslo));
            var bazy = ((ListBox)f.Controls["li1"]).Items.Cast<string>().ToList();
            Assert.Contains(Stand.BazaGlowna, bazy);
            Assert.Contains(Stand.BazaDruga, bazy);
        }

        [Fact]
        public void StrukturyZakladajaTablicePustejBazyIDrugiRazNicNieZmieniaja()
        {
            var ob = Stand.Polaczenie(Stand.BazaDruga);
            // Walks the definition table from its last row to its first. Cell [i,0,1] holds the
            // object name and [i,0,2] its kind; rows with a null name are skipped.
            for (int i = struktury.tabliceSQL.GetLength(0) - 1; i >= 0; i--)
            {
                string nazwa = struktury.tabliceSQL[i, 0, 1];
                if (nazwa == null) continue;
                ob.wykonajNonQuery((struktury.tabliceSQL[i, 0, 2] == "tablica" ? "drop table " : "drop view ") + nazwa);
            }
            // Every program object must be gone before the rebuild, so the next step builds the
            // schema from an empty database.
            Assert.Equal(0, IleTablicProgramu(ob));

            // Stand.Baza on the second database runs the schema builder, and struktury.bledy
            // collects any statement that failed.
            Stand.Baza(Stand.BazaDruga);
            Assert.Empty(struktury.bledy);
            int tablic = IleTablicProgramu(ob);
            Assert.True(tablic >= 15, "tablic: " + tablic);
            // The seed must include an active status 0 that sorts first by rekl_status_kolejnosc,
            // category 1 and carrier 1.
            Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_status where rekl_status_id = 0 and rekl_status_aktywny = 1"));
            Assert.Equal(0, Stand.Ile(ob, "select top 1 rekl_status_id from pelromex_rekl_status order by rekl_status_kolejnosc"));
            Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_kategoria where _id = 1"));
            Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_carriers where car_id = 1"));
            Assert.False(ob.czyBlad, ob.ostatniBladText);
            // Selecting from the document table only checks that the table exists and can be
            // queried; czyBlad reports a failure.
            ob.wykonajZapytanieDataTable("select * from pelromex_rekl_dokument");
            Assert.False(ob.czyBlad, ob.ostatniBladText);
            // Snapshot taken after the first run; the second run must leave both the object count
            // and this fingerprint unchanged.
            string stan = Stan(ob);

            Stand.Baza(Stand.BazaDruga);
            Assert.Equal(tablic, IleTablicProgramu(ob));
            Assert.Equal(stan, Stan(ob));
        }

        /// <summary>
        /// Sets the static company id to 97 and makes sure its registry key exists before the form
        /// reads it. The combo item is matched on operatorId followed by a space, so "Szef" does
        /// not also match a longer name that starts the same way. The private click handler is
        /// called with a null sender, and any windows it opens are returned through okna.
        /// </summary>
        static LoginForm Zaloguj(string operatorId, string haslo, out System.Collections.Generic.List<string> okna)
        {
            Glowne.idFirmy = 97;
            Registry().Close();
            var f = new LoginForm(Stand.Baza());
            var combo = (ComboBox)f.GetType().GetField("cmOperator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var tx = (TextBox)f.GetType().GetField("txHaslo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString().StartsWith(operatorId + " "));
            tx.Text = haslo;
            var klik = f.GetType().GetMethod("btnZaloguj_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            okna = Stand.ZamykajOkna(() => klik.Invoke(f, new object[] { null, EventArgs.Empty }));
            return f;
        }

        static Microsoft.Win32.RegistryKey Registry()
        {
            // CreateSubKey opens the key or creates it when it is missing, and the caller must
            // close the key it returns.
            return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\PELROMEX\ReklamacjeBRALEFEN\97");
        }

        [Fact]
        public void LogowanieSprawdzaHasloOperatoraSubiekta()
        {
            System.Collections.Generic.List<string> okna;
            // A wrong password must not close the form with OK, must show the error message and
            // must leave the selected user id at -1.
            var zle = Zaloguj("Szef", "zle", out okna);
            Assert.NotEqual(DialogResult.OK, zle.DialogResult);
            Assert.Contains(okna, o => o.Contains("Błędne hasło"));
            Assert.Equal(-1, zle.wybranyUserId);

            // The right password opens no window and fills the user's name, decoded password, boss
            // flag and id 1.
            var dobre = Zaloguj("Szef", "szef123", out okna);
            Assert.Empty(okna);
            Assert.Equal(DialogResult.OK, dobre.DialogResult);
            Assert.Equal("Szef", dobre.nazwaUsera);
            Assert.Equal("szef123", dobre.hasloRozkodowane);
            Assert.True(dobre.czySzef);
            Assert.Equal(1, dobre.wybranyUserId);

            // A second operator logs in successfully but without the boss flag.
            var pomocnik = Zaloguj("ANowak", "anna123", out okna);
            Assert.Equal(DialogResult.OK, pomocnik.DialogResult);
            Assert.False(pomocnik.czySzef);
        }

        [Fact]
        public void CoNowegoPokazujeStroneTylkoDlaNowszejWersji()
        {
            // The page is served on WHATSNEW_PORT, with 8765 as the default.
            string adres = "http://127.0.0.1:" + Stand.Env("WHATSNEW_PORT", "8765") + "/whatsnew/whatsnew.html";
            // A stored version of 1.113 makes sprawdzWersje open the fmPodgladHtml window, while
            // 1.114 and 1.115 open none. Port 9 on loopback is unreachable, and that failure also
            // opens no window.
            Assert.Contains(Stand.ZamykajOkna(() => new fmPodgladHtml("#reklamacje").sprawdzWersje(adres, "reklamacje_wersja", "1.113")),
                o => o.StartsWith("fmPodgladHtml|"));
            Assert.Empty(Stand.ZamykajOkna(() => new fmPodgladHtml("#reklamacje").sprawdzWersje(adres, "reklamacje_wersja", "1.114")));
            Assert.Empty(Stand.ZamykajOkna(() => new fmPodgladHtml("#reklamacje").sprawdzWersje(adres, "reklamacje_wersja", "1.115")));
            Assert.Empty(Stand.ZamykajOkna(() => new fmPodgladHtml("#reklamacje").sprawdzWersje("http://127.0.0.1:9/", "reklamacje_wersja", "1.0")));
        }

        /// <summary>Pobiera nową wersję programu (program.exe w katalogu tymczasowym) z serwera, który
        /// na pierwsze zapytanie odpowiada, a na pobranie pliku odpowiada kodem kod, bez długości treści.</summary>
        static List<string> Aktualizuj(string katalog, HttpStatusCode kod)
        {
            // Port 0 lets the TcpListener take any free loopback port. It is stopped at once, so
            // the HttpListener can bind that same port number.
            var serwer = new HttpListener();
            var wolny = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            int zapytania = 0;
            var watek = new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = serwer.GetContext();
                        // The first request gets 200 and every later one gets kod. With kod = 500,
                        // request 1 answers 200 and request 2 answers 500.
                        c.Response.StatusCode = (int)(++zapytania == 1 ? HttpStatusCode.OK : kod);
                        // Chunked sending leaves out Content-Length, which is the case the update
                        // test covers.
                        c.Response.SendChunked = true;
                        byte[] tresc = System.Text.Encoding.ASCII.GetBytes("nowa wersja");
                        c.Response.OutputStream.Write(tresc, 0, tresc.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            watek.Start();
            string bylKatalog = Environment.CurrentDirectory;
            // The updater is given the relative name "program.exe", so the working directory is
            // switched to the test folder and restored in finally.
            Environment.CurrentDirectory = katalog;
            try
            {
                return Stand.ZamykajOkna(() =>
                {
                    var f = new AktualizacjaAplikacji("program.exe", "http://127.0.0.1:" + port + "/program.exe", "", "");
                    f.Show();
                    // Pumps messages until the update form disposes itself, giving up after 20
                    // seconds.
                    DateTime koniec = DateTime.Now.AddSeconds(20);
                    while (!f.IsDisposed && DateTime.Now < koniec)
                        Application.DoEvents();
                });
            }
            finally
            {
                Environment.CurrentDirectory = bylKatalog;
                serwer.Close();
            }
        }

        [Fact]
        public void AktualizacjaBezDlugosciPobieraABlednejNieInstaluje()
        {
            // The "N" format gives 32 hex digits without dashes, so each run gets its own empty
            // folder.
            string katalog = Path.Combine(Path.GetTempPath(), "aktualizacja" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            try
            {
                // Bez długości treści plik przychodzi; samego program.exe tu nie ma, więc nie jest podmieniany.
                Assert.Equal(new[] { "MessageBoxForm|Informacja|Wystąpił błąd przy uruchamianiu nowej wersji!!!" },
                    Aktualizuj(katalog, HttpStatusCode.OK).Select(o => o.Split('\n')[0]));
                // The downloaded body is saved beside the program as program.new.
                Assert.Equal("nowa wersja", File.ReadAllText(Path.Combine(katalog, "program.new")));

                File.Delete(Path.Combine(katalog, "program.new"));
                File.WriteAllText(Path.Combine(katalog, "program.exe"), "stara wersja");
                // A 500 on the download must produce a single error window and leave the existing
                // program.exe with its old contents.
                var okna = Aktualizuj(katalog, HttpStatusCode.InternalServerError);
                Assert.Single(okna);
                Assert.StartsWith("MessageBoxForm||Błąd pobierania pliku.", okna[0]);
                Assert.Equal("stara wersja", File.ReadAllText(Path.Combine(katalog, "program.exe")));
            }
            finally
            {
                // The recursive delete removes the folder along with whatever the updater wrote
                // into it.
                Directory.Delete(katalog, true);
            }
        }

        [Fact]
        public void DwieBazyDostajaStatusyPierwszej()
        {
            var ob1 = Stand.Baza();
            var ob2 = Stand.Baza(Stand.BazaDruga);
            // Leaves only status 0 in the second database, so the two status tables differ.
            ob2.wykonajNonQuery("delete from pelromex_rekl_status where rekl_status_id <> 0");
            // EXCEPT counts rows of the first database's status table that have no identical row
            // in the second; zero means the second holds all of them.
            string roznica = "select count(*) from (select * from [" + Stand.BazaGlowna + "].dbo.pelromex_rekl_status except select * from [" +
                Stand.BazaDruga + "].dbo.pelromex_rekl_status) r";
            Assert.True(Stand.Ile(ob1, roznica) > 0);

            // GetUninitializedObject builds Glowne without running its constructor, so the test
            // sets only the two connections and the database list that sprawdzStatusyBaz reads.
            var g = (Glowne)FormatterServices.GetUninitializedObject(typeof(Glowne));
            g.SqlService = ob1;
            typeof(Glowne).GetField("dbConnection2", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, ob2);
            Glowne.podmioty = new[] { Stand.BazaGlowna, Stand.BazaDruga };
            typeof(Glowne).GetMethod("sprawdzStatusyBaz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, null);

            // After the copy, no row of the first database is missing from the second and both
            // tables have the same row count.
            Assert.Equal(0, Stand.Ile(ob1, roznica));
            Assert.Equal(Stand.Ile(ob1, "select count(*) from pelromex_rekl_status"), Stand.Ile(ob2, "select count(*) from pelromex_rekl_status"));
            Stand.Baza(Stand.BazaDruga);
        }
    }
}
