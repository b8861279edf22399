/*
 * Integration tests for the settings window, each run on a freshly built database. The constructor
 * drops and recreates the database, loads two SQL scripts, connects, creates the program's tables
 * through struktury, loads registry settings, then opens the window. Each test calls the window's
 * private handlers by reflection and checks message texts, table rows or registry values.
 * Odpowiadaj catches the modal dialogs a handler opens: it records and confirms message boxes, and
 * hands any other form to a callback that fills it in and presses its OK. Static state in
 * struktury and Glowne is overwritten by every test, which works only because the tests run one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// The settings window (fmFunkcjeSpec) driven through its own handlers against the SQL Server
    /// stand-in, on a database of its own made anew for each test: Subiekt's tables and sample data
    /// from stubs/SqlServer/sql, the program's tables from struktury. Message boxes are noted and
    /// answered "Yes" from a timer; the test mail goes to stubs/mailsink.
    /// </summary>
    public class UstawieniaTests : IDisposable
    {
        /// <summary>
        /// Company number used both for Glowne.idFirmy and for every ObslugaRejestru here, so that
        /// the tests read and write the same registry settings the window uses.
        /// </summary>
        const int Firma = 93;
        const string Baza = "reklamacje_testy_ustawien";
        static readonly string Port = Stand.Env("SQLSERVER_PORT", "1433");
        static readonly string Poczta = Stand.Env("MAILSINK_DIR", "/tmp/mailsink");
        /// <summary>
        /// Repository root, found once from the folder of the test binaries and used to locate the
        /// SQL scripts.
        /// </summary>
        static readonly string Katalog = Korzen(AppDomain.CurrentDomain.BaseDirectory);
        readonly obslugaBazySql ob = new obslugaBazySql();
        readonly fmFunkcjeSpec okno;
        readonly Glowne g;

        /// <summary>
        /// Walks up one parent at a time until a folder holds the solution file, e.g.
        /// ".../tests/bin/Debug/" becomes ".../tests/bin/Debug", then ".../tests/bin", and so on.
        /// The trailing slash is trimmed so that GetDirectoryName returns the parent and not the
        /// same folder.
        /// </summary>
        static string Korzen(string k) => File.Exists(Path.Combine(k, "ReklamacjeBRALEFEN.slnx")) ? k : Korzen(Path.GetDirectoryName(k.TrimEnd('/')));

        public UstawieniaTests()
        {
            // Runs against master because a database cannot drop itself. DROP ... IF EXISTS also
            // clears a database left over from an earlier run that stopped halfway.
            Sql("master", "DROP DATABASE IF EXISTS " + Baza + "; CREATE DATABASE " + Baza);
            // Runs the table script before the sample-data script, since the sample rows go into
            // the tables the first script creates.
            foreach (string plik in new[] { "subiekt.sql", "sample.sql" })
                Sql(Baza, File.ReadAllText(Path.Combine(Katalog, "stubs/SqlServer/sql", plik)));
            // This connection (ob.polaczenie) is the one later handed to the window and to
            // struktury.
            ob.PolaczenieDoBazy("127.0.0.1", Port, Baza, "sa", "Demo.2024");
            // Builds the program's tables before any window code runs against the database.
            Start();

            // Makes sure the Software key exists under the current user before ObslugaRejestru
            // reads from it.
            Registry.CurrentUser.CreateSubKey("Software").Close();
            new ObslugaRejestru(Firma).odczytajKonfiguracjeRejestru();
            Glowne.idFirmy = Firma;
            Glowne.czyUserSzef = true;
            // Glowne is created without running its constructor, so none of its fields or controls
            // are set up. Only SqlService is assigned, and then the private
            // odczytajParametryGlobalne is called so that g carries the global parameters the
            // settings window is given.
            g = (Glowne)FormatterServices.GetUninitializedObject(typeof(Glowne));
            g.SqlService = ob;
            typeof(Glowne).GetMethod("odczytajParametryGlobalne", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, null);
            okno = new fmFunkcjeSpec(ob.polaczenie, g);
            // Showing the window creates its handle, which WatekOkna's BeginInvoke needs.
            okno.Show();
        }

        public void Dispose()
        {
            // The window is disposed before the connection it was given is closed.
            okno.Dispose();
            ob.zamknijPolaczenie();
        }

        /// <summary>
        /// Runs the same sequence as Stand.Baza: inicjujTablice, then zalozZerowe, then common. The
        /// assertion fails the test if struktury recorded any error. The last test calls it again
        /// to rebuild the dropped tables.
        /// </summary>
        void Start()
        {
            struktury.baza = ob;
            struktury.pokazujBledy = false;
            struktury.inicjujTablice();
            struktury.zalozZerowe();
            struktury.common();
            Assert.Empty(struktury.bledy);
        }

        /// <summary>
        /// Opens its own connection for each batch, apart from ob, so it also works against master.
        /// The whole string is executed as a single command.
        /// </summary>
        static void Sql(string baza, string sql)
        {
            using (var c = new SqlConnection("Data Source=tcp:127.0.0.1," + Port + ";database=" + baza + ";User id=sa;Password=Demo.2024"))
            using (var k = new SqlCommand(sql, c))
            {
                c.Open();
                k.ExecuteNonQuery();
            }
        }

        void Sql(string sql) => Sql(Baza, sql);

        /// <summary>
        /// Returns the raw scalar. Tests cast to int where the column is int and use Convert where
        /// it may come back as another type, such as bit.
        /// </summary>
        object Wartosc(string sql) => ob.wykonajZapytanieSkalar(sql);

        /// <summary>
        /// Searches all nested controls by name. Single makes the test fail if the name is missing
        /// or appears more than once.
        /// </summary>
        T Pole<T>(Control f, string nazwa) where T : Control => (T)f.Controls.Find(nazwa, true).Single();

        T Pole<T>(string nazwa) where T : Control => Pole<T>(okno, nazwa);

        /// <summary>
        /// Finds only non-public instance methods, which is how it reaches the forms' private event
        /// handlers. Handlers are passed a null sender and the event args.
        /// </summary>
        static object Wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);

        object Obsluz(string metoda, params object[] argumenty) => Wywolaj(okno, metoda, argumenty);

        /// <summary>
        /// Selects the tab page that holds the grid or fields a test works on.
        /// </summary>
        void Pokaz(string zakladka) => Pole<TabControl>("tabPane1").SelectedTab = Pole<TabPage>(zakladka);

        /// <summary>
        /// Runs the action; every modal window that opens meanwhile is handed to naOkno, or, being a
        /// message box, has its text noted and is answered "Yes". Returns the texts in order.
        /// </summary>
        static List<string> Odpowiadaj(Action akcja, Action<Form> naOkno = null)
        {
            // Texts of the message boxes, in the order they appeared.
            var teksty = new List<string>();
            // Remembers the forms already handled, so a dialog that stays open across several
            // ticks is answered only once.
            var obsluzone = new HashSet<Form>();
            // The timer only ticks while a message loop runs. While akcja is blocked in
            // ShowDialog, the dialog's own loop runs, so the tick handler sees the modal form.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because answering a dialog closes it and changes
                // Application.OpenForms while the loop is running.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && obsluzone.Add(f)).ToList())
                {
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // A form without the msgbox_text field is not a message box. It goes to
                    // naOkno, which must finish it, e.g. by calling its OK handler.
                    if (tekst == null)
                    {
                        naOkno(f);
                        continue;
                    }
                    teksty.Add((string)tekst.GetValue(f));
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns Yes
                    // to the code under test.
                    f.DialogResult = DialogResult.Yes;
                }
            };
            t.Start();
            try
            {
                akcja();
            }
            finally
            {
                // Disposed in finally, so the timer stops even when akcja or an assertion inside
                // it throws.
                t.Dispose();
            }
            return teksty;
        }

        static void Czekaj(Func<bool> warunek)
        {
            // Polls up to 300 times at 50 ms, about 15 seconds. DoEvents pumps messages each time,
            // so callbacks posted to the window and Odpowiadaj's timer can run in the meantime.
            for (int i = 0; i < 300 && !warunek(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(warunek());
        }

        /// <summary>Posts to the window's own thread (Mono's WindowsFormsSynchronizationContext posts
        /// to the thread that first touched it, which may be another test's).</summary>
        class WatekOkna : System.Threading.SynchronizationContext
        {
            readonly Control okno;
            public WatekOkna(Control o) { okno = o; }
            /// <summary>
            /// Only Post is overridden. BeginInvoke queues the callback on the window's thread,
            /// where it runs when the test pumps messages, e.g. in Czekaj.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object stan) => okno.BeginInvoke(d, stan);
        }

        [Fact]
        public void BtnKoniecOdmawiaBezStatusuPoczatkowegoKoncowegoIDokumentuAPotemPrzepuszcza()
        {
            // Each step below fixes the rule broken by the previous step and breaks the next one.
            // This way exactly one message is expected each time: no start status, then no end
            // status, then no document ticked.
            Sql("update pelromex_rekl_status set rekl_status_poczatkowy=0");
            Assert.Equal(new[] { "Jeden status musi być statusem początkowym zlecenia. Zmodyfikuj listę" },
                Odpowiadaj(() => Obsluz("btnKoniec_Click", null, EventArgs.Empty)));
            Sql("update pelromex_rekl_status set rekl_status_poczatkowy=1 where rekl_status_nazwa='Przyjęta'; update pelromex_rekl_status set rekl_status_konczacy=0");
            Assert.Equal(new[] { "Jeden status musi być statusem końcowym zlecenia. Zmodyfikuj listę" },
                Odpowiadaj(() => Obsluz("btnKoniec_Click", null, EventArgs.Empty)));
            Sql("update pelromex_rekl_status set rekl_status_konczacy=1 where rekl_status_nazwa='Zakończona'");
            // Unticks every control in groupBox2; the cast expects all of them to be check boxes.
            foreach (CheckBox c in Pole<GroupBox>("groupBox2").Controls)
                c.Checked = false;
            Assert.Equal(new[] { "Przynajmniej jeden dokument musi być zaznaczony!!!!" },
                Odpowiadaj(() => Obsluz("btnKoniec_Click", null, EventArgs.Empty)));
            // The window's result stays None, which shows the refused checks did not close it.
            Assert.Equal(DialogResult.None, okno.DialogResult);

            Pole<CheckBox>("chk21").Checked = true;
            // With one document ticked again, validation passes and shows no message box.
            Assert.Empty(Odpowiadaj(() => Assert.True((bool)Obsluz("walidujStatusy"))));
        }

        [Fact]
        public void StatusDodanyPrzesunietyWyzejAUzywanyNieDoUsuniecia()
        {
            Pokaz("tabPage4");
            var dg = Pole<DataGridView>("dataGrid");
            string zmienne = null;
            // Insert opens the status editor as a modal dialog. The callback first opens the list
            // of variables and copies its text, then enters a name and confirms.
            Odpowiadaj(() => Obsluz("dg1_KeyDown", dg, new KeyEventArgs(Keys.Insert)), f =>
            {
                Wywolaj(f, "btnListaZmiennych_Click", null, EventArgs.Empty);
                fmZmienne lista = Application.OpenForms.OfType<fmZmienne>().Single();
                zmienne = Pole<TextBox>(lista, "txZmienne").Text;
                lista.Close();
                Pole<Control>(f, "txNazwaStatusu").Text = "W naprawie";
                Wywolaj(f, "btnOk_Click", null, EventArgs.Empty);
            });
            foreach (string z in new[] { "[STATUS]", "[NR_REKLAMACJI]", "[DATA_PRZYJECIA]", "[DOK_SUBIEKTA_NR]", "[DOK_SUBIEKTA_DATAWYST]" })
                Assert.Contains(z, zmienne);
            int id = (int)Wartosc("select rekl_status_id from pelromex_rekl_status where rekl_status_nazwa='W naprawie'");
            // The new status is stored at position 21. After Shift+Up below it holds 20, and
            // Zakończona holds 21.
            Assert.Equal(21, (int)Wartosc("select rekl_status_kolejnosc from pelromex_rekl_status where rekl_status_id=" + id));
            Assert.Equal(id, Convert.ToInt32(dg.CurrentRow.Cells["rekl_status_id"].Value));

            Obsluz("dg1_KeyDown", dg, new KeyEventArgs(Keys.Shift | Keys.Up));
            Assert.Equal(20, (int)Wartosc("select rekl_status_kolejnosc from pelromex_rekl_status where rekl_status_id=" + id));
            Assert.Equal(21, (int)Wartosc("select rekl_status_kolejnosc from pelromex_rekl_status where rekl_status_nazwa='Zakończona'"));
            Assert.True(okno.czyPrzeladowacStatusy);

            // A status-change row pointing at the new status makes it count as used.
            Sql("insert into pelromex_rekl_status_zm (rekl_nag_id, rekl_status_nowy_id, rekl_status_zmieniajacyId) values (1, " + id + ", 1)");
            // Delete acts on the current cell, so the grid is moved to the new status's row first.
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["rekl_status_id"].Value) == id).Cells[1];
            // The delete is first confirmed (Yes), and then refused because the status is in use;
            // the row count shows it stayed.
            Assert.Equal(new[] { "Czy usunąć ten status ??", "Ten status był/jest używany na dokumentach. Nie można usunąć" },
                Odpowiadaj(() => Obsluz("dg1_KeyDown", dg, new KeyEventArgs(Keys.Delete))));
            Assert.Equal(1, (int)Wartosc("select count(*) from pelromex_rekl_status where rekl_status_id=" + id));
        }

        [Fact]
        public void StatusZMmPoPodmianieTowaruZapisujeTylkoMm()
        {
            Pokaz("tabPage4");
            var dg = Pole<DataGridView>("dataGrid");
            Odpowiadaj(() => Obsluz("dg1_KeyDown", dg, new KeyEventArgs(Keys.Insert)), f =>
            {
                Pole<Control>(f, "txNazwaStatusu").Text = "Na magazyn";
                // With both goods-replacement and MM ticked, only the MM flag is expected to be
                // stored, while podmiana_sfera stays false.
                Pole<CheckBox>(f, "chkStatusPodmieniajacyTowar").Checked = true;
                Pole<CheckBox>(f, "chkWystawMM").Checked = true;
                Wywolaj(f, "btnOk_Click", null, EventArgs.Empty);
            });
            string status = " from pelromex_rekl_status where rekl_status_nazwa='Na magazyn'";
            Assert.Equal(1, Convert.ToInt32(Wartosc("select count(*)" + status)));
            Assert.False(Convert.ToBoolean(Wartosc("select rekl_status_podmiana_sfera" + status)));
            Assert.Equal(1, Convert.ToInt32(Wartosc("select rekl_status_robic_mm" + status)));
        }

        [Fact]
        public void ZakresDniZKoloremDodany()
        {
            Pokaz("tabKolory");
            // Opening range editing raises no message box.
            Assert.Empty(Odpowiadaj(() => Obsluz("btnEdytujZakres_Click", null, EventArgs.Empty)));
            Odpowiadaj(() => Obsluz("btnDodajDni_Click", null, EventArgs.Empty), f =>
            {
                var z = (fmEdytujZakresDni)f;
                // The colour is set directly on the form's fields instead of through a colour
                // dialog.
                z.wybranoKolor = true;
                z.kolor = Color.Red;
                Wywolaj(z, "btnOk_Click", null, EventArgs.Empty);
            });
            DataTable dt = ob.wykonajZapytanieDataTable("select _id, rekl_format_dni_od, rekl_format_dni_do, rekl_format_kolor from pelromex_rekl_formatowanie where rekl_format_typ=1");
            // Skip(1) drops _id. The new range is expected to run from 0 to 3 days, with the
            // colour stored as its name.
            Assert.Equal(new object[] { 0, 3, "Red" }, dt.Rows.Cast<DataRow>().Single().ItemArray.Skip(1));
            // The grid's current row is expected to be the range just added.
            Assert.Equal(dt.Rows[0]["_id"], Pole<DataGridView>("dg2").CurrentRow.Cells["_id"].Value);
        }

        [Fact]
        public void KategoriaPrzemianowanaADomyslnaOdrzucona()
        {
            Sql("insert into pelromex_rekl_kategoria (rekl_kat_nazwa, rekl_kat_aktywna) values ('Gwarancja', 1)");
            Pokaz("tabPage6");
            // The other radio button is checked first, so setting raEdytKat is a real change and
            // raises CheckedChanged even if it started out checked.
            Pole<RadioButton>("raEdytPodKat").Checked = true;
            Pole<RadioButton>("raEdytKat").Checked = true;
            var dg = Pole<DataGridView>("dg4");
            int w = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Gwarancja").Index;
            var zmiana = new DataGridViewCellCancelEventArgs(1, w);
            Obsluz("dg4_CellBeginEdit", dg, zmiana);
            Assert.False(zmiana.Cancel);
            dg.Rows[w].Cells[1].Value = "Gwarancja producenta";
            // The value is changed in the grid cell and then saved by the end-edit handler, as if
            // the user had typed it.
            Obsluz("dg4_CellEndEdit", dg, new DataGridViewCellEventArgs(1, w));
            Assert.Equal(1, (int)Wartosc("select count(*) from pelromex_rekl_kategoria where rekl_kat_nazwa='Gwarancja producenta'"));

            // The category with idd 1 is the default one; editing and deleting it are both
            // refused.
            int d = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["idd"].Value) == 1).Index;
            var domyslna = new DataGridViewCellCancelEventArgs(1, d);
            Assert.Equal(new[] { "Nie można edytować kategorii domyślnej" }, Odpowiadaj(() => Obsluz("dg4_CellBeginEdit", dg, domyslna)));
            Assert.True(domyslna.Cancel);
            dg.CurrentCell = dg[1, d];
            Assert.Equal(new[] { "Nie można usunąć kategorii domyślnej" }, Odpowiadaj(() => Obsluz("dg4_KeyDown", dg, new KeyEventArgs(Keys.Delete))));
            Assert.Equal("Ogólna", Wartosc("select rekl_kat_nazwa from pelromex_rekl_kategoria where _id=1"));
        }

        [Fact]
        public void UprawnienieAdministratoraWlaczaneIWylaczane()
        {
            Pokaz("tabUprAdmin");
            var dg = Pole<DataGridView>("dg3");
            int w = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Anna Nowak").Index;
            dg.CurrentCell = dg[1, w];
            // Column -1 is the row header; clicking it leaves the row selected.
            Obsluz("dg3_CellClick", dg, new DataGridViewCellEventArgs(-1, w));
            // Row -1 is the column header; the check below shows the header click leaves the
            // stored flag at 0.
            Obsluz("dg3_CellClick", dg, new DataGridViewCellEventArgs(2, -1));
            Assert.Equal(0, (int)Wartosc("select rekl_admin_reklamacje from pelromex_rekl_ad where rekl_sgt_userId=2"));
            foreach (int oczekiwane in new[] { 1, 0 })
            {
                // Each click on the cell flips the flag, first to 1 and then back to 0.
                Obsluz("dg3_CellClick", dg, new DataGridViewCellEventArgs(2, w));
                Assert.Equal(oczekiwane, (int)Wartosc("select rekl_admin_reklamacje from pelromex_rekl_ad where rekl_sgt_userId=2"));
            }
        }

        [Fact]
        public void ZapisParametrowZachowujeAdresIPoleKontrahentaSpozaListy()
        {
            // Stores an address the window can list and a contractor field name; the test checks
            // that saving keeps both.
            string adres = Pole<ComboBox>("cmInterface").Items[0].ToString();
            var rejestr = new ObslugaRejestru(Firma);
            rejestr.zapiszDoRejestru("ip", adres);
            rejestr.zapiszDoRejestru("poleKontrahentaPrzychody", "kh_nazwa");
            // A second window is built after the registry values are written, so it loads them
            // when created.
            using (var drugie = new fmFunkcjeSpec(ob.polaczenie, g))
            {
                Pole<CheckBox>(drugie, "chkZapalajDateNaCzerwonoPoTerminieRozpatrzenia").Checked = true;
                Wywolaj(drugie, "zapiszParametry");
            }
            Assert.Equal(adres, rejestr.wartoscKlucza("ip"));
            Assert.Equal("1", rejestr.wartoscKlucza("dataNaCzerwonoGdyPoTerminie"));
            Assert.Equal("kh_nazwa", rejestr.wartoscKlucza("poleKontrahentaPrzychody"));
            // The registry is not rebuilt between tests, unlike the database, so the values this
            // test changed are set back.
            rejestr.zapiszDoRejestru("poleKontrahentaPrzychody", "kh_symbol");
            rejestr.zapiszDoRejestru("dataNaCzerwonoGdyPoTerminie", "0");
        }

        [Fact]
        public void KurierBezFormyPlatnosciZapisany()
        {
            Sql("update pelromex_carriers set car_paymentType=0 where car_id=1");
            Pokaz("tabCarriers");
            Pole<ComboBox>("cmKurier").SelectedValue = 1;
            // With payment type 0, the payment combo is expected to have no selection, and saving
            // still succeeds.
            Assert.Equal(-1, Pole<ComboBox>("cmKurierFormaPlatnoci").SelectedIndex);
            Pole<TextBox>("txLoginKurier").Text = "BRALEFEN";
            Pole<MaskedTextBox>("txHasloKurier").Text = "dhl24";
            Pole<TextBox>("txNrKlientaKurier").Text = "12345";
            Assert.Equal(new[] { "Zapisano dane" }, Odpowiadaj(() => Obsluz("btnZapiszZmianyKurier_Click", null, EventArgs.Empty)));
            Assert.Equal("BRALEFEN", Wartosc("select car_api_login from pelromex_carriers where car_id=1"));
        }

        [Fact]
        public void WiadomoscTestowaDocieraDoOdbiornika()
        {
            // Without a target address, the first click only asks for one.
            Assert.Equal(new[] { "Wpisz adres docelowy" }, Odpowiadaj(() => Obsluz("btnTestEmail_Click", null, EventArgs.Empty)));

            Pole<CheckBox>("chkUzywacPowiadomien").Checked = true;
            Pole<CheckBox>("chkUzywacSSL").Checked = false;
            // Port of the mail sink, taken from the environment, or 2525.
            Pole<NumericUpDown>("numPort").Value = int.Parse(Environment.GetEnvironmentVariable("MAILSINK_PORT") ?? "2525");
            Pole<TextBox>("txSerwerSMTP").Text = "127.0.0.1";
            Pole<TextBox>("txUserSMTP").Text = "reklamacje@demo-agd.example.com";
            // A unique address lets the test pick out its own message from the files in the sink
            // folder.
            string adres = "test-" + Guid.NewGuid().ToString("N") + "@example.com";
            Pole<TextBox>("txTestowyEmail").Text = adres;
            Control przycisk = Pole<Control>("btnTestEmail");
            // The send's completion comes back through the thread's context, as in the program's UI thread.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WatekOkna(okno));
            Assert.Equal(new[] { "Wiadomość wysłana pomyślnie" }, Odpowiadaj(() =>
            {
                Obsluz("btnTestEmail_Click", null, EventArgs.Empty);
                // Waits, pumping messages, until the button is enabled again. The success message
                // box appears during this wait and is answered by the timer.
                Czekaj(() => przycisk.Enabled);
            }));
            string mail = Directory.GetFiles(Poczta).Select(File.ReadAllText).Single(m => m.Contains("To: " + adres));
            Assert.Contains("From: \"System reklamacji\" <reklamacje@demo-agd.example.com>", mail);
            Assert.Contains("Subject: Zmiana statusu reklamacji", mail);
        }

        [Fact]
        public void TestPolaczeniaUdanyIBledny()
        {
            // The server is given as "host,port".
            Pole<ComboBox>("cmSGTserwer").Text = "127.0.0.1," + Port;
            Pole<ComboBox>("cmSGTBaza").Text = Baza;
            Pole<TextBox>("txSGTuserSa").Text = "sa";
            Pole<MaskedTextBox>("txSGThasloSA").Text = "Demo.2024";
            Assert.Equal(new[] { "Połączenie SQL udane !!!" }, Odpowiadaj(() => Obsluz("btntestujKonfiguracje1_Click", null, EventArgs.Empty)));

            Pole<MaskedTextBox>("txSGThasloSA").Text = "zle";
            string blad = Odpowiadaj(() => Obsluz("btntestujKonfiguracje1_Click", null, EventArgs.Empty)).Single();
            // A wrong password is expected to produce the program's prefix followed by the
            // server's login-failure text.
            Assert.StartsWith("Błąd połączenia do serwera SQL.\nLogin failed for user 'sa'", blad);
        }

        /// <summary>
        /// btnUsunBazeDanych ends the process (Environment.Exit), so it runs in a csharp shell of its
        /// own, on the same database; the test then starts the schema again as the program does.
        /// </summary>
        [Fact]
        public void UsuniecieTabelProgramuAStartZakladaJeOdNowa()
        {
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReklamacjeBRALEFEN.exe");
            string skrypt = Path.Combine(Path.GetTempPath(), "usun-baze-" + Guid.NewGuid().ToString("N") + ".cs");
            // The script builds the window without its constructor, sets only its database field,
            // and starts a timer that answers every open form with Yes. It then calls the delete
            // handler, which ends the shell process.
            File.WriteAllText(skrypt,
                "using System.Linq; using System.Reflection; using System.Windows.Forms; using ReklamacjeBRALEFEN;\n" +
                "var ob = new obslugaBazySql(); ob.PolaczenieDoBazy(\"127.0.0.1\", \"" + Port + "\", \"" + Baza + "\", \"sa\", \"Demo.2024\");\n" +
                "var f = (fmFunkcjeSpec)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(fmFunkcjeSpec));\n" +
                "typeof(fmFunkcjeSpec).GetField(\"database\", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, ob);\n" +
                "var t = new Timer { Interval = 200 }; t.Tick += (s, e) => { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.DialogResult = DialogResult.Yes; }; t.Start();\n" +
                "typeof(fmFunkcjeSpec).GetMethod(\"btnUsunBazeDanych_Click\", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });\n");
            // The shell is given references to the program and to WinForms so the script compiles.
            var psi = new ProcessStartInfo("csharp", "-r:\"" + program + "\" -r:System.Windows.Forms \"" + skrypt + "\"")
            {
                WorkingDirectory = Path.GetDirectoryName(program),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(psi))
            {
                // Closing stdin keeps the shell from waiting for typed input.
                p.StandardInput.Close();
                // Output is read to the end before waiting, so a full pipe cannot block the child.
                // The output also becomes the failure message if the exit code is not 1.
                string wyjscie = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000));
                Assert.True(p.ExitCode == 1, wyjscie);
            }
            File.Delete(skrypt);
            string ile = "select count(*) from INFORMATION_SCHEMA.TABLES where TABLE_NAME like 'pelromex%'";
            // No table whose name starts with pelromex is left.
            Assert.Equal(0, (int)Wartosc(ile));

            Start();
            // Start recreates one table per row of tabliceSQL, and two statuses with positive ids
            // are seeded again.
            Assert.Equal(struktury.tabliceSQL.GetLength(0), (int)Wartosc(ile));
            Assert.Equal(2, (int)Wartosc("select count(*) from pelromex_rekl_status where rekl_status_id>0"));
        }
    }
}
