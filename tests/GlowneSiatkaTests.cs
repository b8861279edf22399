/*
 * Starts the program's main window in the test process and checks its complaint grid, the filters,
 * sorting, saved column layout, row colours, window size, clipboard copy and photo listener. The
 * constructor adds marked rows through its own SQL connection. It also clears and refills the
 * registry settings for FIRMA and resets the saved user settings. Start builds Glowne while an
 * Odpowiedzi timer answers its modal windows, unhooks the handler it attaches to ApplicationExit
 * and waits for its background worker. Tests then drive controls and private methods through
 * reflection and read the grid with Moje. Dispose disposes every window, deletes the marked rows
 * and puts back the static Glowne fields that tests change.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// The complaint list of the main window (issue 5), through Glowne itself: each test starts the
    /// program's main window as its start-up does (firma=95 with its own registry key, connection to
    /// the SQL Server stand-in that Stand names, login of the sample operator Szef answered by a
    /// timer) on three complaints of its own, put in by SQL and taken out again.
    ///   A: warehouse 1, opening status, operator 1, customer 1, received today, cost 10;
    ///   B: warehouse 2, opening status, operator 2, customer 2, own category, received 40 days
    ///      ago, delivered to service 405 days ago (overdue), cost 30;
    ///   C: warehouse 1, closing status, operator 3, customer 1, received 3 days ago, cost 20.
    /// </summary>
    public class GlowneSiatkaTests : IDisposable
    {
        /// <summary>
        /// The firma number used both in the start-up arguments and for every ObslugaRejestru here.
        /// </summary>
        const int FIRMA = 95;
        /// <summary>
        /// Registry path under the current user; the constructor deletes its FIRMA subkey.
        /// </summary>
        const string KLUCZ = @"Software\PELROMEX\ReklamacjeBRALEFEN";

        /// <summary>
        /// "GT" plus six hex digits. This marker starts the complaint numbers, customer surnames
        /// and category name, so Dispose can delete them with a like pattern.
        /// </summary>
        readonly string znacznik = "GT" + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Every window Start creates is added here, so Dispose also closes windows left open by a
        /// failed assert.
        /// </summary>
        readonly List<Glowne> okna = new List<Glowne>();
        int nagA, nagB, nagC, klient2, kategoria, statusKonczacy;
        string magazyn2;

        /// <summary>
        /// Read once per process from environment variables, with the defaults used when they are
        /// unset.
        /// </summary>
        static readonly string port = Stand.Env("SQLSERVER_PORT", "1433"), uzytkownik = Stand.Env("SQL_USER", "sa"),
            haslo = Stand.Env("SQL_PASSWORD", Stand.Haslo);

        object Skalar(string sql, params object[] wartosci)
        {
            using (var p = new SqlConnection($"Data Source=tcp:127.0.0.1,{port};database={Stand.BazaGlowna};User id={uzytkownik};Password={haslo}"))
            using (var k = new SqlCommand(sql, p))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    k.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                p.Open();
                return k.ExecuteScalar();
            }
        }

        /// <summary>
        /// Inserts a header numbered marker-letter, due 14 days after receipt.
        /// rekl_czyJuzDostarczono is 1 only when a delivery date is given. It then adds one goods
        /// line named "Towar " + number, worth koszt, and returns the header's id.
        /// </summary>
        int Reklamacja(string litera, int magazyn, int status, int klient, int opiekun, object kat, DateTime przyjeta, object dostarczona, decimal koszt)
        {
            string nr = znacznik + "-" + litera;
            Skalar("insert into pelromex_rekl_nag (rekl_nr_zgloszenia, rekl_data_prz, rekl_data_rozp, rekl_data_dost, rekl_magazynId, rekl_status, rekl_klId, rekl_opiekunId, rekl_kategoria, rekl_koszt, rekl_czyJuzDostarczono) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                nr, przyjeta, przyjeta.AddDays(14), dostarczona, magazyn, status, klient, opiekun, kat, koszt, dostarczona == null ? 0 : 1);
            // The insert through Skalar returns no identity, so the id is read back by the unique
            // complaint number.
            int id = Convert.ToInt32(Skalar("select rekl_nag_id from pelromex_rekl_nag where rekl_nr_zgloszenia=@p0", nr));
            Skalar("insert into pelromex_rekl_dol (rekl_nag_id, rekl_tw_id, rekl_tw_nazwa, rekl_tw_ilosc, rekl_wartoscNetto) values (@p0, 1, @p1, 1, @p2)",
                id, "Towar " + nr, koszt);
            return id;
        }

        public GlowneSiatkaTests()
        {
            Stand.Baza(); // the program's own tables and view, as at its start

            // The lowest active status id above 0 that does not close a complaint; A and B get it.
            int statusPoczatkowy = Convert.ToInt32(Skalar("select min(rekl_status_id) from pelromex_rekl_status where rekl_status_id>0 and rekl_status_konczacy=0 and rekl_status_aktywny=1"));
            // The lowest active closing status; C gets it, and the status test filters on it.
            statusKonczacy = Convert.ToInt32(Skalar("select min(rekl_status_id) from pelromex_rekl_status where rekl_status_konczacy=1 and rekl_status_aktywny=1"));
            Skalar("insert into pelromex_rekl_klienci (rekl_kl_imie, rekl_kl_nazwisko) values ('Jan', @p0)", znacznik + "1");
            Skalar("insert into pelromex_rekl_klienci (rekl_kl_imie, rekl_kl_nazwisko) values ('Ewa', @p0)", znacznik + "2");
            int klient1 = Convert.ToInt32(Skalar("select rekl_kl_id from pelromex_rekl_klienci where rekl_kl_nazwisko=@p0", znacznik + "1"));
            klient2 = Convert.ToInt32(Skalar("select rekl_kl_id from pelromex_rekl_klienci where rekl_kl_nazwisko=@p0", znacznik + "2"));
            Skalar("insert into pelromex_rekl_kategoria (rekl_kat_nazwa, rekl_kat_aktywna) values (@p0, 1)", znacznik);
            kategoria = Convert.ToInt32(Skalar("select _id from pelromex_rekl_kategoria where rekl_kat_nazwa=@p0", znacznik));
            // The name of warehouse 2, which the warehouse filter must save in the registry value
            // lastMag.
            magazyn2 = Skalar("select mag_nazwa from sl_magazyn where mag_id=2").ToString();

            // A single "now" for all offsets: A received now, B 40 days ago and delivered 405 days
            // ago, C 3 days ago.
            DateTime teraz = DateTime.Now;
            nagA = Reklamacja("A", 1, statusPoczatkowy, klient1, 1, null, teraz, null, 10m);
            nagB = Reklamacja("B", 2, statusPoczatkowy, klient2, 2, kategoria, teraz.AddDays(-40), teraz.AddDays(-405), 30m);
            nagC = Reklamacja("C", 1, statusKonczacy, klient1, 3, null, teraz.AddDays(-3), null, 20m);

            // A first start of firma 95 whose connection settings are already saved.
            Registry.CurrentUser.CreateSubKey("Software").Close();
            using (var k = Registry.CurrentUser.OpenSubKey(KLUCZ, true))
                k?.DeleteSubKeyTree(FIRMA.ToString(), false);
            var rejestr = new ObslugaRejestru(FIRMA);
            rejestr.odczytajKonfiguracjeRejestru();
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "serwer", "127.0.0.1");
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "port", port);
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "baza", Stand.BazaGlowna);
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "userSa", uzytkownik);
            // The password is stored through Glowne.zakodujHaslo, the same encoding the program
            // uses for its saved password.
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa", Glowne.zakodujHaslo(haslo));
            rejestr.zapiszDoRejestru("firstRun", "0");
            // Glowne reads these arguments instead of the process command line; Dispose puts the
            // real ones back.
            Glowne.parametryUruchomieniowe = new[] { "firma=" + FIRMA };

            // Clears the saved sort and window size and state, so sorting and window tests start
            // from the same values each time.
            var ustawienia = ReklamacjeBRALEFEN.Properties.Settings.Default;
            ustawienia.sortujPo = "";
            ustawienia.sortujKierunek = "ASC";
            ustawienia.oknoGlowneWielkosc = "";
            ustawienia.oknoGlowneState = 0;
            ustawienia.Save();
        }

        public void Dispose()
        {
            // Windows are closed before the rows are deleted.
            foreach (Glowne g in okna)
                Zamknij(g);
            // Goods lines are deleted before their headers, then the marked customers and the
            // category are deleted.
            Skalar("delete from pelromex_rekl_dol where rekl_nag_id in (@p0, @p1, @p2)", nagA, nagB, nagC);
            Skalar("delete from pelromex_rekl_nag where rekl_nr_zgloszenia like @p0", znacznik + "%");
            Skalar("delete from pelromex_rekl_klienci where rekl_kl_nazwisko like @p0", znacznik + "%");
            Skalar("delete from pelromex_rekl_kategoria where rekl_kat_nazwa=@p0", znacznik);
            // Puts back the statics tests change (start-up arguments, firma id and listener port)
            // so later test classes see these values.
            Glowne.parametryUruchomieniowe = Environment.GetCommandLineArgs();
            Glowne.idFirmy = 1;
            Glowne._portNasluchu = 55030;
        }

        // ------------------------------------------------------------------ the program's windows

        /// <summary>Answers the modal windows that open while it lives: message boxes (kept and
        /// OK'd), the login (Szef, sample password), and the windows a test names.</summary>
        sealed class Odpowiedzi : IDisposable
        {
            /// <summary>
            /// A WinForms timer fires only while messages are pumped: inside a modal window's own
            /// loop or during Pompuj.
            /// </summary>
            readonly Timer zegar = new Timer { Interval = 50 };
            /// <summary>
            /// The handler for each form type; LoginForm always has one, and Okno adds more.
            /// </summary>
            readonly Dictionary<Type, Action<Form>> okna = new Dictionary<Type, Action<Form>>();
            /// <summary>
            /// Each modal form is answered only once, even if it stays open for several ticks.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>();
            /// <summary>
            /// The message-box texts in the order they appeared.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();

            public Odpowiedzi()
            {
                // Types the sample password into the login window and clicks its login button.
                okna[typeof(LoginForm)] = f =>
                {
                    Pole<TextBox>(f, "txHaslo").Text = "szef123";
                    Pole<Button>(f, "btnZaloguj").PerformClick();
                };
                zegar.Tick += (s, e) =>
                {
                    // The last visible modal form in Application.OpenForms is taken as the one in
                    // front.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (f == null || obsluzone.Contains(f))
                        return;
                    obsluzone.Add(f);
                    // Message boxes are recognised by type name. The text comes from the
                    // non-public field msgbox_text when it exists, otherwise from the caption.
                    // Setting DialogResult closes the box with OK.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        komunikaty.Add(tekst != null ? (string)tekst.GetValue(f) : f.Text);
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (okna.ContainsKey(f.GetType()))
                        okna[f.GetType()](f);
                };
                zegar.Start();
            }

            /// <summary>
            /// Adds or replaces the handler for form type T and returns this, so a test can chain
            /// it inside a using.
            /// </summary>
            public Odpowiedzi Okno<T>(Action<T> akcja) where T : Form
            {
                okna[typeof(T)] = f => akcja((T)f);
                return this;
            }

            public void Dispose()
            {
                // Stopped before disposal so no tick runs on a disposed timer.
                zegar.Stop();
                zegar.Dispose();
            }
        }

        /// <summary>
        /// Reads an instance field by name, public or not. If the name is not found, GetField
        /// returns null and the call throws.
        /// </summary>
        static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Wywolaj(object o, string metoda, params object[] argumenty)
        {
            // Invokes an instance method by name, public or not. An exception inside it reaches
            // the test wrapped in TargetInvocationException.
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, argumenty);
        }

        /// <summary>
        /// Pumps messages for ms milliseconds, with 10 ms sleeps between rounds, so timers, Invoke
        /// calls and posted events can run.
        /// </summary>
        static void Pompuj(int ms)
        {
            DateTime koniec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < koniec)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>The program's start: Glowne's constructor (warning about missing files, login),
        /// the window shown and the start's check of Sfera, which its worker Invokes onto it.</summary>
        Glowne Start()
        {
            Glowne g;
            // The Odpowiedzi lives only while the constructor runs, which is when the login and
            // warning boxes show modally.
            using (new Odpowiedzi())
                g = new Glowne();
            // The program ends the process on Application.Exit; the test host must not.
            Application.ApplicationExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), g,
                typeof(Glowne).GetMethod("Application_ApplicationExit", BindingFlags.NonPublic | BindingFlags.Instance));
            // Added before Show, so Dispose still closes the window if anything after this fails.
            okna.Add(g);
            g.Show();
            // Waits up to 30 seconds for the worker, pumping all the time so its Invoke onto the
            // window can run, then pumps 100 ms more.
            DateTime koniec = DateTime.Now.AddSeconds(30);
            while (Pole<System.ComponentModel.BackgroundWorker>(g, "sprawdzanieSferyWorker").IsBusy && DateTime.Now < koniec)
                Pompuj(50);
            Pompuj(100);
            return g;
        }

        void Zamknij(Glowne g)
        {
            // A started photo listener stays: its threads waiting in AcceptTcpClient would die of
            // an unhandled exception if it stopped.
            if (!g.IsDisposed)
                g.Dispose();
        }

        /// <summary>
        /// Disposes the window and starts a new one, which reads back what the first saved in the
        /// registry and settings; the persistence tests rely on this.
        /// </summary>
        void Restart(ref Glowne g)
        {
            Zamknij(g);
            g = Start();
        }

        static DataGridView Siatka(Glowne g)
        {
            return Pole<DataGridView>(g, "ComplaintsGrid");
        }

        /// <summary>The ids of this test's complaints in the grid, in the grid's order.</summary>
        List<int> Moje(Glowne g)
        {
            var moje = new[] { nagA, nagB, nagC };
            // Keeps only this test's three ids from the grid's id column, so other rows in the
            // shared database do not matter.
            return Siatka(g).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["id"].Value)).Where(moje.Contains).ToList();
        }

        static ComboBox Lista(Glowne g, string nazwa)
        {
            return Pole<ComboBox>(g, nazwa);
        }

        // ------------------------------------------------------------------ filters

        [Fact]
        public void MagazynFiltrujeIWracaPoPonownymStarcie()
        {
            Glowne g = Start();
            // The saved sort was cleared, so the order is not fixed and the ids are sorted before
            // comparing.
            Assert.Equal(new[] { nagA, nagB, nagC }, Moje(g).OrderBy(x => x));

            // The grid is read right after this assignment with no pumping, so the filter has to
            // reload it within the assignment.
            g.cmMagazyn.SelectedValue = 2;
            Assert.Equal(new[] { nagB }, Moje(g));
            Assert.Equal(magazyn2, new ObslugaRejestru(FIRMA).wartoscKlucza("lastMag"));

            Restart(ref g);
            // After the restart, the saved warehouse is selected again and the grid is already
            // filtered by it.
            Assert.Equal(2, g.cmMagazyn.SelectedValue);
            Assert.Equal(new[] { nagB }, Moje(g));

            g.cmMagazyn.SelectedValue = 0;
            Assert.Equal(new[] { nagA, nagB, nagC }, Moje(g).OrderBy(x => x));
            // Value 0 means all warehouses, saved in lastMag as "-wszystkie-".
            Assert.Equal("-wszystkie-", new ObslugaRejestru(FIRMA).wartoscKlucza("lastMag"));
        }

        [Fact]
        public void StatusIBezZamknietych()
        {
            Glowne g = Start();
            CheckBox bezZamknietych = Pole<CheckBox>(g, "chkNiePokazujZamknietych");

            // Filtering on the closing status leaves only C, and the option that hides closed
            // complaints is disabled.
            Lista(g, "cmStatus").SelectedValue = statusKonczacy;
            Assert.Equal(new[] { nagC }, Moje(g));
            Assert.False(bezZamknietych.Enabled);

            Lista(g, "cmStatus").SelectedValue = 0;
            Assert.True(bezZamknietych.Enabled);
            // With all statuses shown again, the checkbox hides the closed complaint C and leaves
            // A and B.
            bezZamknietych.Checked = true;
            Assert.Equal(new[] { nagA, nagB }, Moje(g).OrderBy(x => x));
        }

        [Fact]
        public void Kategoria()
        {
            Glowne g = Start();
            Lista(g, "cmKategoria").SelectedValue = kategoria;
            Assert.Equal(new[] { nagB }, Moje(g));
        }

        [Fact]
        public void Klient()
        {
            Glowne g = Start();
            Lista(g, "cmKontrahent").SelectedValue = klient2;
            Assert.Equal(new[] { nagB }, Moje(g));
        }

        [Fact]
        public void Opiekun()
        {
            Glowne g = Start();
            // Operator 3 handles only C.
            Lista(g, "cmOpiekun").SelectedValue = 3;
            Assert.Equal(new[] { nagC }, Moje(g));
        }

        [Fact]
        public void ZakresDatZDniaIWybrany()
        {
            Glowne g = Start();
            ComboBox data = Lista(g, "cmData");
            data.SelectedIndex = 1; // bieżący dzień
            Assert.Equal(new[] { nagA }, Moje(g));

            // Only B, received 40 days ago, falls between 45 and 35 days back.
            DateTime od = DateTime.Today.AddDays(-45), doDnia = DateTime.Today.AddDays(-35);
            // Selecting index 9 opens fmZakresDat modally. The handler fills both dates and clicks
            // OK while the assignment is still running.
            using (new Odpowiedzi().Okno<fmZakresDat>(f =>
            {
                Pole<DateTimePicker>(f, "dtOd").Value = od;
                Pole<DateTimePicker>(f, "dtDo").Value = doDnia;
                Pole<Button>(f, "btnOk").PerformClick();
            }))
                data.SelectedIndex = 9; // dowolny okres
            Assert.Equal(new[] { nagB }, Moje(g));
            // The period label must read "data od", the start date, "do", the end date, and a
            // trailing space.
            Assert.Equal("data od " + od.ToShortDateString() + " do " + doDnia.ToShortDateString() + " ", Pole<Label>(g, "lbOkres").Text);
        }

        [Fact]
        public void OstatnieSiedemITrzydziesciDniRazemZDzisiejszymi()
        {
            Glowne g = Start();
            ComboBox data = Lista(g, "cmData");
            // The last 30 days include A (today) and C (3 days ago) but not B (40 days ago); the
            // same two hold for 7 days at 490.
            data.SelectedIndex = 7; // ostatnie 30 dni
            Assert.Equal(new[] { nagA, nagC }, Moje(g).OrderBy(x => x));
            data.SelectedIndex = 1;
            data.SelectedIndex = 6; // ostatnie 7 dni
            Assert.Equal(new[] { nagA, nagC }, Moje(g).OrderBy(x => x));
        }

        [Fact]
        public void DowolnyMiesiac()
        {
            Glowne g = Start();
            // Index 8 opens fmMiesiacWybor, where B's month is chosen; B is the only complaint
            // received in it.
            DateTime miesiacB = DateTime.Today.AddDays(-40);
            using (new Odpowiedzi().Okno<fmMiesiacWybor>(f =>
            {
                f.ustawMiesiac(miesiacB.Month, miesiacB.Year);
                Pole<Button>(f, "btnOk").PerformClick();
            }))
                Lista(g, "cmData").SelectedIndex = 8;
            Assert.Equal(new[] { nagB }, Moje(g));
        }

        /// <summary>The second sample database registered for firma 95, under the name nazwa.</summary>
        obslugaBazySql DrugaBaza(string nazwa)
        {
            // The returned helper works on Stand.BazaDruga, whatever name is registered for the
            // program.
            var baza2 = Stand.Baza(Stand.BazaDruga);
            var rejestr = new ObslugaRejestru(FIRMA);
            // serwer2 carries the port after a comma, while the main connection saves the port in
            // its own value.
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "serwer2", "127.0.0.1," + port);
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "baza2", nazwa);
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "userSa2", uzytkownik);
            rejestr.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa2", Glowne.zakodujHaslo(haslo));
            return baza2;
        }

        [Fact]
        public void DrugaBazaFiltrowanaSwoimMagazynem()
        {
            // The second sample database with complaints D (warehouse 1) and E (warehouse 2).
            var baza2 = DrugaBaza(Stand.BazaDruga);
            // Lowest non-closing status above 0, used by the complaints put into the second
            // database.
            int status = Convert.ToInt32(Skalar("select min(rekl_status_id) from pelromex_rekl_status where rekl_status_id>0 and rekl_status_konczacy=0"));
            // Each entry is "letter|warehouse", split into the number suffix and the
            // rekl_magazynId value.
            foreach (var r in new[] { "D|1", "E|2" })
                baza2.wykonajNonQuery("insert into pelromex_rekl_nag (rekl_nr_zgloszenia, rekl_data_prz, rekl_magazynId, rekl_status, rekl_klId, rekl_opiekunId) values ('" +
                    znacznik + "-" + r.Split('|')[0] + "', getdate(), " + r.Split('|')[1] + ", " + status + ", 1, 1)");
            // Builds "database:id" strings in the same format as the grid rows read at 535.
            string[] de = new[] { "D", "E" }.Select(x => Stand.BazaDruga + ":" + Stand.Ile(baza2,
                "select rekl_nag_id from pelromex_rekl_nag where rekl_nr_zgloszenia='" + znacznik + "-" + x + "'")).ToArray();
            try
            {
                Glowne g = Start();
                // The main database is filtered to warehouse 2 (only B) and the second database to
                // warehouse 1 (only D).
                g.cmMagazyn.SelectedValue = 2;
                Lista(g, "cmMagazyn2").SelectedValue = 1;
                var wiersze = Siatka(g).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["baza"].Value + ":" + r.Cells["id"].Value).ToList();
                Assert.Contains(Stand.BazaGlowna + ":" + nagB, wiersze);
                Assert.DoesNotContain(Stand.BazaGlowna + ":" + nagA, wiersze);
                // Of D and E, only D may appear.
                Assert.Equal(new[] { de[0] }, wiersze.Where(de.Contains));
            }
            finally
            {
                baza2.wykonajNonQuery("delete from pelromex_rekl_nag where rekl_nr_zgloszenia like '" + znacznik + "%'");
                baza2.wykonajNonQuery("delete from pelromex_rekl_kategoria where rekl_kat_nazwa='" + znacznik + "'");
                // Reset so later tests start with dwieBazy false.
                Glowne.dwieBazy = false;
            }
        }

        [Fact]
        public void DrugaBazaZNazwaWielkimiLiteramiOtwieraIZmieniaStatusWSwojejBazie()
        {
            // Complaint D of the second database, named in capitals, is opened and gets again a status it already had (the boss may).
            var baza2 = DrugaBaza(Stand.BazaDruga.ToUpper());
            int status = Convert.ToInt32(Skalar("select min(rekl_status_id) from pelromex_rekl_status where rekl_status_id>0 and rekl_status_konczacy=0"));
            baza2.wykonajNonQuery("insert into pelromex_rekl_nag (rekl_nr_zgloszenia, rekl_data_prz, rekl_magazynId, rekl_status, rekl_klId, rekl_opiekunId) values ('" +
                znacznik + "-D', getdate(), 1, " + status + ", 1, 1)");
            int d = Stand.Ile(baza2, "select rekl_nag_id from pelromex_rekl_nag where rekl_nr_zgloszenia='" + znacznik + "-D'");
            // D starts with one history entry in the second database.
            baza2.wykonajNonQuery("insert into pelromex_rekl_status_zm (rekl_nag_id, rekl_status_nowy_id, rekl_status_zmieniajacyId) values (" + d + ", " + status + ", 1)");
            // Count for the same id in the main database, which the status change must leave as it
            // is.
            int historiaPierwszej = Convert.ToInt32(Skalar("select count(*) from pelromex_rekl_status_zm where rekl_nag_id=@p0", d));
            try
            {
                Glowne g = Start();
                Assert.True(Glowne.dwieBazy);
                DataGridView dg = Siatka(g);
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["baza"].Value == Stand.BazaDruga
                    && Convert.ToInt32(r.Cells["id"].Value) == d).Cells["rekl_st_nazwa"];
                int otwarte = 0;
                // Counts the detail windows that btnPokaz_Click opens for D and closes each one;
                // exactly one must open.
                using (new Odpowiedzi().Okno<fmPrzyjmijReklamacjeSzczegoly>(f => { otwarte++; f.Close(); }))
                    Wywolaj(g, "btnPokaz_Click", g, EventArgs.Empty);
                Assert.Equal(1, otwarte);
                var menu = Pole<ContextMenuStrip>(g, "menu");
                using (new Odpowiedzi())
                    Wywolaj(g, "menu_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => (string)i.Tag == status.ToString())));

                // The change lands in the second database, which goes from one history entry to
                // two.
                Assert.Equal(2, Stand.Ile(baza2, "select count(*) from pelromex_rekl_status_zm where rekl_nag_id=" + d));
                Assert.Equal(historiaPierwszej, Convert.ToInt32(Skalar("select count(*) from pelromex_rekl_status_zm where rekl_nag_id=@p0", d)));
            }
            finally
            {
                baza2.wykonajNonQuery("delete from pelromex_rekl_status_zm where rekl_nag_id=" + d);
                baza2.wykonajNonQuery("delete from pelromex_rekl_nag where rekl_nr_zgloszenia like '" + znacznik + "%'");
                Glowne.dwieBazy = false;
            }
        }

        // ------------------------------------------------------------------ sorting

        static void KliknijNaglowek(Glowne g, string kolumna)
        {
            DataGridView dg = Siatka(g);
            int i = dg.Columns[kolumna].Index;
            // Calls the protected OnColumnHeaderMouseClick with row index -1, the header, and a
            // left click, so the grid raises its header-click event as a real click would.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dg, new object[] { new DataGridViewCellMouseEventArgs(i, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void SortowanieZapamietaneIPoOdswiezeniuIPonownymStarcie()
        {
            Glowne g = Start();
            var ustawienia = ReklamacjeBRALEFEN.Properties.Settings.Default;

            // The first click sorts by cost ascending and saves it in the settings. After
            // odswiezSql reloads, costs 10, 20 and 30 give the order A, C, B.
            KliknijNaglowek(g, "rekl_koszt");
            Assert.Equal("rekl_koszt", ustawienia.sortujPo);
            Assert.Equal("ASC", ustawienia.sortujKierunek);
            Wywolaj(g, "odswiezSql");
            Assert.Equal(new[] { nagA, nagC, nagB }, Moje(g));

            // A second click on the same column switches to DESC. Reload at 609 shows the value
            // was saved, not only changed in memory.
            KliknijNaglowek(g, "rekl_koszt");
            Assert.Equal("DESC", ustawienia.sortujKierunek);
            ustawienia.Reload();
            Assert.Equal("DESC", ustawienia.sortujKierunek);
            Wywolaj(g, "odswiezSql");
            Assert.Equal(new[] { nagB, nagC, nagA }, Moje(g));

            Restart(ref g);
            // After a restart, the saved descending sort orders the grid again.
            Assert.Equal(new[] { nagB, nagC, nagA }, Moje(g));
        }

        // ------------------------------------------------------------------ columns

        static string Uklad(Glowne g)
        {
            // Visible columns in display order as "name~width", joined with ';'; used to compare
            // the layout before and after a restart.
            return string.Join(";", Siatka(g).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex).Select(c => c.Name + "~" + c.Width));
        }

        [Fact]
        public void KolumnyZOknaUstawienIPrzeciaganiaWracajaZRejestru()
        {
            Glowne g = Start();
            DataGridView dg = Siatka(g);
            Assert.True(dg.Columns["rekl_koszt"].Visible);
            Assert.False(dg.Columns["opiekun"].Visible);

            using (new Odpowiedzi().Okno<fmKolumnyKonfig>(f =>
            {
                CheckedListBox lista = Pole<CheckedListBox>(f, "chkLb1");
                // Items are looked up by their text in Glowne.kolumnyGlowne; cost is unticked and
                // operator ticked before OK.
                lista.SetItemChecked(lista.Items.IndexOf(Glowne.kolumnyGlowne["rekl_koszt"]), false);
                lista.SetItemChecked(lista.Items.IndexOf(Glowne.kolumnyGlowne["opiekun"]), true);
                Wywolaj(f, "btnOk_Click", f, EventArgs.Empty);
            }))
                Pole<ToolStripMenuItem>(g, "ustawieniaKolumnToolStripMenuItem").PerformClick();
            Assert.False(dg.Columns["rekl_koszt"].Visible);
            Assert.True(dg.Columns["opiekun"].Visible);
            string klucz = new ObslugaRejestru(FIRMA).wartoscKlucza("kolumnyGlowne");
            // The saved value has one ';' entry for each column in kolumnyGlowne, each
            // "name~visible~width~...", so a hidden cost column reads "rekl_koszt~0~".
            Assert.Equal(Glowne.kolumnyGlowne.Count, klucz.Split(';').Length);
            Assert.Contains("rekl_koszt~0~", klucz);
            Assert.Contains("opiekun~1~", klucz);

            dg.Columns["klient"].Width = 177; // as a drag of the divider does
            // A width change is saved to the registry straight away.
            Assert.Contains("klient~1~177~", new ObslugaRejestru(FIRMA).wartoscKlucza("kolumnyGlowne"));
            string przed = Uklad(g);

            Restart(ref g);
            Assert.Equal(przed, Uklad(g));
        }

        [Fact]
        public void UstawKolumnyPrzyPodpietychZdarzeniachNieGubiKolumn()
        {
            Glowne g = Start();
            var rejestr = new ObslugaRejestru(FIRMA);
            // A layout saved by another session: other widths and order than the grid's now.
            string inny = "klient~1~150~4;rekl_data_przyjecia~1~90~5;rekl_numer_zgloszenia~1~110~6;tw_nazwa~1~210~7;rekl_koszt~0~80~8;statusdok~1~40~9";
            rejestr.zapiszDoRejestru("kolumnyGlowne", inny);

            // Applying a saved layout while the grid's events are hooked must not write back over
            // the saved value; the layout itself must still take effect.
            Wywolaj(g, "ustawKolumny");

            Assert.Equal(inny, rejestr.wartoscKlucza("kolumnyGlowne"));
            Assert.Equal(150, Siatka(g).Columns["klient"].Width);
            Assert.False(Siatka(g).Columns["rekl_koszt"].Visible);
        }

        [Fact]
        public void SzerokoscKolumnySpozaZapisanegoUkladu()
        {
            Glowne g = Start();
            var rejestr = new ObslugaRejestru(FIRMA);
            // A layout saved by another session without the customer's column, which is shown here.
            string bezKlienta = "rekl_data_przyjecia~1~90~1;rekl_numer_zgloszenia~1~110~2";
            rejestr.zapiszDoRejestru("kolumnyGlowne", bezKlienta);

            // klient is missing from the saved layout, so changing its width must leave the saved
            // value as it is.
            Siatka(g).Columns["klient"].Width = 177;

            Assert.Equal(bezKlienta, rejestr.wartoscKlucza("kolumnyGlowne"));
        }

        // ------------------------------------------------------------------ colours

        [Fact]
        public void KolorWierszaZZakresuDniPrzekroczenia()
        {
            // A colour rule for 400 to 410 days, type 1. B's delivery 405 days ago falls inside
            // it; the finally block deletes the rule by its colour.
            Skalar("insert into pelromex_rekl_formatowanie (rekl_format_dni_od, rekl_format_dni_do, rekl_format_kolor, rekl_format_typ) values (400, 410, @p0, 1)", "#123456");
            try
            {
                Glowne g = Start();
                // Reads the text colour from the default style of the row with the given id.
                Func<int, Color> kolor = id => Siatka(g).Rows.Cast<DataGridViewRow>()
                    .First(r => Convert.ToInt32(r.Cells["id"].Value) == id).DefaultCellStyle.ForeColor;
                // B is 405 days overdue; A was never delivered (0 days), C is closed.
                Assert.Equal(ColorTranslator.FromHtml("#123456"), kolor(nagB));
                Assert.NotEqual(ColorTranslator.FromHtml("#123456"), kolor(nagA));
                Assert.NotEqual(ColorTranslator.FromHtml("#123456"), kolor(nagC));
            }
            finally
            {
                Skalar("delete from pelromex_rekl_formatowanie where rekl_format_kolor=@p0", "#123456");
            }
        }

        // ------------------------------------------------------------------ window

        [Fact]
        public void WielkoscIStanOknaZapamietaneNaNastepnyStart()
        {
            var ustawienia = ReklamacjeBRALEFEN.Properties.Settings.Default;
            // The saved size is "width;height" and must be applied at start with a normal window
            // state.
            ustawienia.oknoGlowneWielkosc = "1100;650";
            ustawienia.Save();
            Glowne g = Start();
            Assert.Equal(new Size(1100, 650), g.Size);
            Assert.Equal(FormWindowState.Normal, g.WindowState);

            g.Size = new Size(1150, 680);
            // Resizing saves the new size in the same "width;height" form right away.
            Assert.Equal("1150;680", ustawienia.oknoGlowneWielkosc);

            Restart(ref g);
            Assert.Equal(new Size(1150, 680), g.Size);
        }

        // ------------------------------------------------------------------ clipboard

        static string[] Linie(string tekst)
        {
            // Removes carriage returns, then splits on newlines, skipping empty lines.
            return tekst.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void KopiowanieWierszaICalosciZNaglowkami()
        {
            Glowne g = Start();
            DataGridView dg = Siatka(g);
            DataGridViewRow b = dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["id"].Value) == nagB);
            dg.CurrentCell = b.Cells["klient"];

            // Created outside the using, so its message list can still be read after disposal at
            // 761.
            var o = new Odpowiedzi();
            using (o)
            {
                Pole<ToolStripMenuItem>(g, "kopiujWierszDoSchowkaToolStripMenuItem").PerformClick();
                string[] linie = Linie(Clipboard.GetText());
                // Copying one row gives the header line and that row's line.
                Assert.Equal(2, linie.Length);
                Assert.Contains("Nr zgłoszenia", linie[0]);
                Assert.Contains("Klient", linie[0]);
                Assert.Contains(znacznik + "-B", linie[1]);
                Assert.Contains("Towar " + znacznik + "-B", linie[1]);

                Pole<ToolStripMenuItem>(g, "kopiujCałośćDoSchowkaToolStripMenuItem").PerformClick();
                linie = Linie(Clipboard.GetText());
                Assert.Contains("Nr zgłoszenia", linie[0]);
                Assert.Contains(linie, l => l.Contains(znacznik + "-B"));
                Assert.Contains(linie, l => l.Contains(znacznik + "-A"));
                Assert.Contains(linie, l => l.Contains(znacznik + "-C"));
            }
            // Each copy shows one message box; both are answered, and their texts are checked.
            Assert.Equal(new[] { "Gotowe", "Gotowe" }, o.komunikaty);
        }

        // ------------------------------------------------------------------ photo listener

        static string Wyslij(int port, string tekst)
        {
            // Sends the text, then shuts down the sending side so the listener sees the end of the
            // request, and reads the reply until the listener closes. The read timeout is 10 s.
            using (var klient = new TcpClient("127.0.0.1", port))
            {
                NetworkStream s = klient.GetStream();
                byte[] b = Encoding.UTF8.GetBytes(tekst);
                s.Write(b, 0, b.Length);
                klient.Client.Shutdown(SocketShutdown.Send);
                s.ReadTimeout = 10000;
                return new StreamReader(s, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void NasluchZdjecOdpowiadaNaPingINaZdjecieBezDodawania()
        {
            // Port 0 makes the system pick a free port. The listener is stopped again so Glowne
            // can listen on that port.
            var wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            Glowne._portNasluchu = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            // The registry value ip is set to the loopback address the test client connects to.
            new ObslugaRejestru(FIRMA).zapiszDoRejestru("ip", "127.0.0.1");
            Glowne.czyDodawanie = false;

            Glowne g = Start();

            // A ping is answered with "!LIVE!~", the machine name and a newline.
            Assert.Equal("!LIVE!~" + Environment.MachineName + "\n", Wyslij(Glowne._portNasluchu, "!PING!"));
            // Command and payload are joined with Glowne.separator. With adding mode off, the
            // reply is NOTADDINGMODE and obrazekOdebrany stays empty.
            Assert.Equal("NOTADDINGMODE\n", Wyslij(Glowne._portNasluchu, "!NEWIMAGE!" + Glowne.separator + "aGVq"));
            Assert.Equal("", Glowne.obrazekOdebrany);
        }

        [Fact]
        public void NasluchZdjecPrzyjmujeZdjecieIPrzetrwaZerwanePolaczenie()
        {
            var wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            Glowne._portNasluchu = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            new ObslugaRejestru(FIRMA).zapiszDoRejestru("ip", "127.0.0.1");
            Glowne.czyDodawanie = true;
            var nieobsluzone = new List<object>();
            // Records unhandled exceptions from any thread while the listener runs.
            UnhandledExceptionEventHandler zapisz = (s, e) => nieobsluzone.Add(e.ExceptionObject);
            AppDomain.CurrentDomain.UnhandledException += zapisz;
            try
            {
                Glowne g = Start();

                // With adding mode on, the payload is acknowledged and stored as is in
                // obrazekOdebrany.
                Assert.Equal("NEWIMAGERECEIVED\n", Wyslij(Glowne._portNasluchu, "!NEWIMAGE!" + Glowne.separator + "aGVq"));
                Assert.Equal("aGVq", Glowne.obrazekOdebrany);

                // A phone that drops the connection (reset, no end of stream) while the listener still reads.
                var zrywa = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                zrywa.Connect("127.0.0.1", Glowne._portNasluchu);
                // Sends one byte at a time with pauses, so the listener is still reading when the
                // connection is reset.
                foreach (byte b in Encoding.UTF8.GetBytes("!PING!"))
                {
                    zrywa.Send(new[] { b });
                    System.Threading.Thread.Sleep(150);
                }
                // A linger time of zero makes Close reset the connection instead of ending it
                // normally.
                zrywa.LingerState = new LingerOption(true, 0);
                zrywa.Close();
                // Gives the listener time to handle the reset before it is pinged again.
                Pompuj(1500);
                Assert.Equal("!LIVE!~" + Environment.MachineName + "\n", Wyslij(Glowne._portNasluchu, "!PING!"));
                Assert.Empty(nieobsluzone); // the program itself would end on one
            }
            finally
            {
                // Unhooks the handler and resets the statics so later tests start with adding mode
                // off and no stored image.
                AppDomain.CurrentDomain.UnhandledException -= zapisz;
                Glowne.czyDodawanie = false;
                Glowne.obrazekOdebrany = "";
            }
        }
    }
}
