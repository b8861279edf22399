/*
 * Drives the program's courier sending from start to finish against a local DHL24 web service and
 * a SQL Server test database. Each test seeds complaint rows through raw SQL, then either opens
 * the packing form or calls a handler by reflection, and checks the database rows, the message
 * boxes shown and the PDF label left in the temp folder. Okna runs the action on the test thread
 * while a WinForms timer answers each modal window it finds, and Wyslij fills and sends the
 * packing form, so ShowDialog returns only after sending ends. The class fixture first points the
 * program's DHL24 address setting at the local service, and Dispose deletes the recorded
 * complaints, child rows before parents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using pl.pelromex.Carriers;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>Points the program's DHL24 setting at the stand-in that stubs/start.sh runs
    /// (stubs/dhl).</summary>
    public class StandInDhl
    {
        /// <summary>
        /// Credentials the local DHL24 service accepts: Baza writes them into the DHL carrier row,
        /// and ProxyOdmawiaZlegoLoginu sends this login with a wrong password.
        /// </summary>
        public const string Login = "BRALEFEN", Haslo = "dhl24";
        /// <summary>
        /// The port comes from the DHL_PORT variable through Stand.Env, with 8024 passed as the
        /// fallback.
        /// </summary>
        public static readonly string Adres = "http://127.0.0.1:" + Stand.Env("DHL_PORT", "8024") + "/webapi2/provider/service.html?ws=1";

        public StandInDhl()
        {
            // xUnit builds the class fixture before the class's tests run, so every form and proxy
            // made in the tests reads this address; ProxyOdmawiaZlegoLoginu checks that a new
            // DHL24WebapiService picks it up as its Url.
            Properties.Settings.Default["adresUslugiDHL24"] = Adres;
        }
    }

    /// <summary>
    /// Sending complaint goods by DHL against the DHL24 stand-in and the SQL Server stand-in
    /// (stubs/start.sh): carrierInterface, fmSpakujTowar's send and the grid menu's subscription gate.
    /// </summary>
    [Collection("baza")]
    public class KurierTests : IClassFixture<StandInDhl>, IDisposable
    {
        /// <summary>
        /// Ids of complaints made by Reklamacja, kept for Dispose.
        /// </summary>
        readonly List<int> reklamacje = new List<int>();

        /// <summary>Deletes the complaints the test made, with their customers, lines, products' sizes and notes.</summary>
        public void Dispose()
        {
            // Order matters: notes, product sizes and lines go first, and the customer delete
            // finds its id through the header, so the header has to be deleted last.
            foreach (int id in reklamacje)
                foreach (string sql in new[] {
                    "delete from pelromex_rekl_uwagi where rekl_uwaga_nag_id=@id",
                    "delete from pelromex_rekl_cechy_pozycji where ce_twid in (select rekl_tw_id from pelromex_rekl_dol where rekl_nag_id=@id)",
                    "delete from pelromex_rekl_dol where rekl_nag_id=@id",
                    "delete from pelromex_rekl_klienci where rekl_kl_id in (select rekl_klId from pelromex_rekl_nag where rekl_nag_id=@id)",
                    "delete from pelromex_rekl_nag where rekl_nag_id=@id" })
                    Sql(sql, "@id", id);
        }

        /// <summary>The program's connection with its own tables made, and the DHL row (car_id 1)
        /// holding the stand-in's login and a sender.</summary>
        static obslugaBazySql Baza()
        {
            // The carrier row is rewritten on every call, so each test starts from the same DHL
            // login, client number, payment type and sender, whatever an earlier test left there.
            var ob = Stand.Baza();
            Sql(@"update pelromex_carriers set car_api_login=@l, car_api_password=@h, car_clientNumber='6000000', car_paymentType=2,
                    car_send_nazwa='BRALEFEN Sp. z o.o.', car_send_kod='00-950', car_send_miejscowosc='Warszawa', car_send_ulica='Prosta',
                    car_send_nrDomu='1', car_send_nrLokalu='', car_send_telefon='221234567' where car_id=1",
                "@l", StandInDhl.Login, "@h", StandInDhl.Haslo);
            return ob;
        }

        /// <summary>
        /// Runs one statement on a new connection and returns ExecuteScalar's result; parametry
        /// alternates name and value, so an odd count fails with IndexOutOfRangeException on the
        /// last name.
        /// </summary>
        static object Sql(string sql, params object[] parametry)
        {
            // Only the connection string is taken from Stand.Polaczenie, so these statements run
            // on their own connection and not on the program's.
            using (var c = new SqlConnection(Stand.Polaczenie().polaczenie.ConnectionString))
            using (var k = new SqlCommand(sql, c))
            {
                for (int i = 0; i < parametry.Length; i += 2)
                    k.Parameters.AddWithValue((string)parametry[i], parametry[i + 1]);
                c.Open();
                return k.ExecuteScalar();
            }
        }

        /// <summary>A customer with a shipping address and phone, a complaint of hers and two lines
        /// not yet sent (products without weights and sizes yet); the complaint's id.</summary>
        int Reklamacja(string kodWysylki)
        {
            // kodWysylki becomes the shipping postal code: an empty code triggers the form's
            // missing-field error, a malformed one DHL's refusal, and a valid one a sent parcel.
            // Each batch ends with a select of scope_identity, which ExecuteScalar returns as the
            // new id.
            object kl = Sql(@"insert into pelromex_rekl_klienci (rekl_kl_imie, rekl_kl_nazwisko, rekl_kl_kodPocztowy, rekl_kl_miejscowosc,
                    rekl_kl_ulica, rekl_kl_nrDomu, rekl_kl_telefon, rekl_kl_wy_imie, rekl_kl_wy_nazwisko, rekl_kl_wy_kodPocztowy,
                    rekl_kl_wy_miejscowosc, rekl_kl_wy_ulica, rekl_kl_wy_nrDomu, rekl_kl_wy_nrLokalu)
                values ('Anna', 'Kurierska', '31-000', 'Kraków', 'Główna', '2', '600100200', 'Anna', 'Kurierska', @kod, 'Kraków', 'Długa', '5', '3');
                select cast(scope_identity() as int)", "@kod", kodWysylki);
            // The header gets status 1 and the fixed number KUR/TEST, and rekl_klId links it to
            // the customer just made.
            int id = Convert.ToInt32(Sql(@"insert into pelromex_rekl_nag (rekl_nr_zgloszenia, rekl_klId, rekl_status) values ('KUR/TEST', @kl, 1);
                select cast(scope_identity() as int)", "@kl", kl));
            // Product ids are chosen above every ce_twid already in the sizes table, so the new
            // lines have no stored weight or size. Example: max 990500 gives 990501 + 1000 =
            // 991501 and 991502; an empty table gives 991001 and 991002.
            int tw = Convert.ToInt32(Sql("select coalesce(max(ce_twid), 990000) + 1 from pelromex_rekl_cechy_pozycji")) + 1000;
            // rekl_wyslane_kur 0 marks both lines as not yet sent by courier.
            foreach (var t in new[] { new { tw, nazwa = "Czajnik" }, new { tw = tw + 1, nazwa = "Toster" } })
                Sql("insert into pelromex_rekl_dol (rekl_nag_id, rekl_tw_id, rekl_tw_nazwa, rekl_tw_ilosc, rekl_wyslane_kur) values (@id, @tw, @n, 1, 0)",
                    "@id", id, "@tw", t.tw, "@n", t.nazwa);
            // Recorded before the test goes on, so Dispose removes it even when a later assert
            // fails.
            reklamacje.Add(id);
            return id;
        }

        /// <summary>
        /// Runs akcja while a timer answers the windows it opens: each message box is noted as
        /// "title|text" and answered Yes; fmSpakujTowar gets the weights and sizes typed into its grid,
        /// (with adresZKartoteki) the customer's address fetched and saved as the shipping address,
        /// the parcel's name, (with przed) what przed types, and "Wyślij", and is closed when the send is over.
        /// </summary>
        static List<string> Okna(Action akcja, bool adresZKartoteki = false, Action<fmSpakujTowar> przed = null)
        {
            // Entries read "title|text" for message boxes and "fmSpakujTowar|caption" for the
            // packing form, in the order the timer first met them.
            var okna = new List<string>();
            // Forms already answered, so a window that is still closing on the next tick is
            // neither noted nor answered again.
            var obsluzone = new HashSet<Form>();
            // A WinForms timer ticks on the thread's message loop, which keeps running under
            // ShowDialog and message boxes, so the handler runs on the test thread while akcja is
            // blocked.
            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only modal forms are handled, so modeless windows such as a test's own grid
                    // form are left alone.
                    if (!f.Modal || obsluzone.Contains(f)) continue;
                    if (f is fmSpakujTowar)
                    {
                        obsluzone.Add(f);
                        okna.Add("fmSpakujTowar|" + f.Text);
                        // przed runs first, so the values it types are in place before Wyslij
                        // presses send.
                        przed?.Invoke((fmSpakujTowar)f);
                        Wyslij((fmSpakujTowar)f, adresZKartoteki);
                        continue;
                    }
                    // The box's text is read by reflection from a private msgbox_text field; for a
                    // form type without that field, nothing follows the bar in the entry.
                    var tresc = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    okna.Add(f.Text + "|" + tresc?.GetValue(f));
                    obsluzone.Add(f);
                    // Setting DialogResult on a modal form closes it, and Yes answers the
                    // questions these flows ask.
                    f.DialogResult = DialogResult.Yes;
                }
            };
            // as under Application.Run: the background worker reports back on this thread's message loop
            var kontekst = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            zegar.Start();
            // The timer stops and the caller's context comes back even when akcja throws, so no
            // stray timer answers windows in later tests.
            try { akcja(); } finally { zegar.Stop(); SynchronizationContext.SetSynchronizationContext(kontekst); }
            // akcja has returned, so every modal window it opened has already been noted.
            return okna;
        }

        /// <summary>
        /// Reads a private instance field by name; with a wrong name GetField gives null and the
        /// call throws NullReferenceException.
        /// </summary>
        static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a private instance method such as an event handler; an exception thrown inside
        /// comes back wrapped in TargetInvocationException.
        /// </summary>
        static void Metoda(object o, string nazwa, params object[] argumenty)
        {
            o.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        static void Wyslij(fmSpakujTowar f, bool adresZKartoteki)
        {
            var dg = Pole<DataGridView>(f, "dg1");
            // Column names and the values typed into them, paired by index: weight 2.5, height 10,
            // width 20, depth 30.
            var wymiary = new[] { "ce_masa", "ce_wysokosc", "ce_szerokosc", "ce_glebokosc" };
            var wartosci = new[] { 2.5m, 10m, 20m, 30m };
            for (int w = 0; w < dg.Rows.Count; w++)
                for (int k = 0; k < wymiary.Length; k++)
                {
                    dg.Rows[w].Cells[wymiary[k]].Value = wartosci[k];
                    // Setting Value raises no end-of-edit event, so the form's CellEndEdit handler
                    // is called for each cell as if the user had finished typing.
                    Metoda(f, "dg1_CellEndEdit", null, new DataGridViewCellEventArgs(dg.Columns[wymiary[k]].Index, w));
                }
            Pole<TextBox>(f, "txNazwaPrzesylki").Text = "Reklamacja KUR/TEST";
            var bg = Pole<BackgroundWorker>(f, "bg1");
            // Closing the form when the worker completes ends ShowDialog, which lets Okna return.
            bg.RunWorkerCompleted += (s, e) => f.Close();
            // posted, so that the message boxes it shows come after this timer tick (Mono has no nested ticks)
            f.BeginInvoke((Action)(() =>
            {
                // With adresZKartoteki the customer's address is fetched and saved as the shipping
                // address first; the save's question is answered Yes by the timer.
                if (adresZKartoteki)
                {
                    Metoda(f, "btnPobierzDane_Click", null, EventArgs.Empty);
                    Metoda(f, "btnZapiszAdresDoWysylki_Click", null, EventArgs.Empty);
                }
                Metoda(f, "btnWyslij_Click", null, EventArgs.Empty);
                // If btnWyslij_Click returns without the worker running, as in the error cases,
                // nothing else would close the form, so it is closed here.
                if (!bg.IsBusy) f.Close();
            }));
        }

        /// <summary>
        /// Looks through the 20 newest PDFs in the temp folder, reads each as ASCII text and
        /// returns the first one holding "Nr przesylki: " and the number, or null when none does.
        /// </summary>
        static string Etykieta(string numer)
        {
            foreach (var plik in new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pdf").OrderByDescending(p => p.LastWriteTime).Take(20))
            {
                string tresc = Encoding.ASCII.GetString(File.ReadAllBytes(plik.FullName));
                if (tresc.Contains("Nr przesylki: " + numer)) return tresc;
            }
            return null;
        }

        /// <summary>
        /// Packs a complaint whose shipping postal code is empty by first copying the customer's
        /// own address, then checks the header's parcel number, the note, both lines marked sent,
        /// the stored weight and the label.
        /// </summary>
        [Fact]
        public void PaczkaNadanaZapisujeNumerNotatkeIZnacznikiPozycji()
        {
            var ob = Baza();
            int id = Reklamacja("");
            // Mode 1 uses the weights and sizes Wyslij types into the grid per line; the next test
            // uses mode 2, collective packing.
            Properties.Settings.Default.sposobPakowania = 1;

            var okna = Okna(() => new fmSpakujTowar(ob, id, fmSpakujTowar.odbiorcaPaczki.klientKoncowy).ShowDialog(), true);

            Assert.Contains("Zapytanie|Zapisać dane wysyłkowe na stałe ?", okna);
            // Główna 2 and 31-000 are the customer's own fields, not the Długa 5 address
            // Reklamacja wrote, so the saved shipping address came from the fetched data.
            Assert.Equal("Główna 2 31-000", Sql("select rekl_kl_wy_ulica + ' ' + rekl_kl_wy_nrDomu + ' ' + rekl_kl_wy_kodPocztowy from pelromex_rekl_klienci where rekl_kl_id=(select rekl_klId from pelromex_rekl_nag where rekl_nag_id=@id)", "@id", id));
            Assert.Contains("Info|Paczka wysłana", okna);
            // The filter also requires carrier id 1 and a send date on the header.
            string numer = (string)Sql("select rekl_wyslano_kurierem_nrnadania from pelromex_rekl_nag where rekl_nag_id=@id and rekl_wyslano_kurierem_id=1 and rekl_wyslano_kurierem_data > ''", "@id", id);
            Assert.Matches("^[0-9]{11}$", numer);
            Assert.Equal("wysłano paczkę DHLem, nr nadania : " + numer, Sql("select rekl_uwaga_opis from pelromex_rekl_uwagi where rekl_uwaga_nag_id=@id", "@id", id));
            Assert.Equal(2, Sql("select count(*) from pelromex_rekl_dol where rekl_nag_id=@id and rekl_wyslane_kur=1", "@id", id));
            // 2.5 is the weight typed into the grid, now stored against the lines' products.
            Assert.Equal(2.5m, Sql("select max(ce_masa) from pelromex_rekl_cechy_pozycji c join pelromex_rekl_dol d on d.rekl_tw_id=c.ce_twid where d.rekl_nag_id=@id", "@id", id));
            string etykieta = Etykieta(numer);
            Assert.NotNull(etykieta);
            Assert.Contains("Anna Kurierska", etykieta);
            // The label drops Polish letters and the postal code's dash, and 2/3 joins house 2
            // with flat 3 from Reklamacja's shipping row.
            Assert.Contains("Glowna 2/3, 31000 Krakow PL", etykieta);
            Assert.Contains("tel. 600100200", etykieta);
            // 2.5 kg appears as 2 kg, and the sizes run width x depth x height: 20 x 30 x 10.
            Assert.Contains("1 x PACKAGE, 2 kg, 20 x 30 x 10 cm", etykieta);
        }

        /// <summary>
        /// Under pl-PL, whose decimal separator is a comma, a non-numeric collective mass is
        /// refused with nothing saved, while a mass typed as 3.5 is still sent and the label's date
        /// reads yyyy-MM-dd.
        /// </summary>
        [Fact]
        public void PaczkaZbiorczaPrzyPolskichUstawieniachMaMaseZKropkaIDateRokMiesiacDzien()
        {
            var ob = Baza();
            // Two complaints with a valid postal code: one for the refused attempt, one for the
            // parcel that is sent.
            int zlaMasa = Reklamacja("31-000"), id = Reklamacja("31-000");
            Properties.Settings.Default.sposobPakowania = 2;
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                // Builds the przed callback that fills the collective-packing boxes; only the mass
                // differs between the two attempts.
                Func<string, Action<fmSpakujTowar>> wymiary = masa => przed =>
                {
                    Pole<TextBox>(przed, "txMasa").Text = masa;
                    Pole<TextBox>(przed, "txSzerokosc").Text = "20";
                    Pole<TextBox>(przed, "txWysokosc").Text = "10";
                    Pole<TextBox>(przed, "txGlebokosc").Text = "30";
                };
                var okna = Okna(() => new fmSpakujTowar(ob, zlaMasa, fmSpakujTowar.odbiorcaPaczki.klientKoncowy).ShowDialog(), false, wymiary("dwa"));
                Assert.Contains(okna, o => o.StartsWith("Błędy|Nie można wysłać paczki. Błędy:\nPole 'masa' (pakowanie zbiorcze) nie jest uzupełnione liczbą"));
                // The header has no carrier id, so the refusal stopped before anything was
                // written.
                Assert.Equal(0, Sql("select count(*) from pelromex_rekl_nag where rekl_nag_id=@id and rekl_wyslano_kurierem_id is not null", "@id", zlaMasa));

                okna = Okna(() => new fmSpakujTowar(ob, id, fmSpakujTowar.odbiorcaPaczki.klientKoncowy).ShowDialog(), false, wymiary("3.5"));
                Assert.Contains("Info|Paczka wysłana", okna);
                string numer = (string)Sql("select rekl_wyslano_kurierem_nrnadania from pelromex_rekl_nag where rekl_nag_id=@id", "@id", id);
                string etykieta = Etykieta(numer);
                // 3.5 appears as 3 kg, just as 2.5 appears as 2 in the first test.
                Assert.Contains("1 x PACKAGE, 3 kg, 20 x 30 x 10 cm", etykieta);
                Assert.Contains("Data nadania: " + DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), etykieta);
            }
            finally
            {
                // Culture and packing mode are restored even after a failure, because the settings
                // are shared with the other tests.
                Thread.CurrentThread.CurrentCulture = kultura;
                Properties.Settings.Default.sposobPakowania = 1;
            }
        }

        /// <summary>
        /// One complaint fails the form's own check for an empty postal code, and the other reaches
        /// DHL with "3-1" and is refused; neither may leave a carrier id, a note or a sent flag.
        /// </summary>
        [Fact]
        public void BrakPolaAdresuIOdmowaDhlNicNieZapisuja()
        {
            var ob = Baza();
            int bezKodu = Reklamacja("");
            int zlyKod = Reklamacja("3-1");

            var okna = Okna(() => new fmSpakujTowar(ob, bezKodu, fmSpakujTowar.odbiorcaPaczki.klientKoncowy).ShowDialog());
            okna.AddRange(Okna(() => new fmSpakujTowar(ob, zlyKod, fmSpakujTowar.odbiorcaPaczki.klientKoncowy).ShowDialog()));

            Assert.Contains(okna, o => o.StartsWith("Błędy|Nie można wysłać paczki. Błędy:\nPole 'kod pocztowy' nie jest wypełnione"));
            // The refusal quotes the code as '31', so the dash is removed before the request is
            // sent.
            Assert.Contains(okna, o => o.StartsWith("Błąd|Błąd wysyłania paczki.\nNieprawidłowe dane przesyłki: ship.receiver.address.postalCode: nieprawidłowy kod pocztowy '31'"));
            Assert.DoesNotContain(okna, o => o.Contains("Paczka wysłana"));
            foreach (int id in new[] { bezKodu, zlyKod })
            {
                Assert.Equal(0, Sql("select count(*) from pelromex_rekl_nag where rekl_nag_id=@id and rekl_wyslano_kurierem_id is not null", "@id", id));
                Assert.Equal(0, Sql("select count(*) from pelromex_rekl_uwagi where rekl_uwaga_nag_id=@id", "@id", id));
                Assert.Equal(0, Sql("select count(*) from pelromex_rekl_dol where rekl_nag_id=@id and rekl_wyslane_kur<>0", "@id", id));
            }
        }

        [Fact]
        public void SerwerTestowyNazywaKurieraDhlTestyAPaczkaTestowaIdzieZMpk()
        {
            var ob = Baza();
            var ci = new carrierInterface(ob);
            // Selecting DHL contacts the configured service; czyBlad must stay false, and
            // ostatniBladTxt becomes the failure message.
            ci.ustawAktywnegoPrzewoznika(carrierInterface.carriers.DHL);
            Assert.False(ci.czyBlad, ci.ostatniBladTxt);
            Assert.Contains("serwer testowy", ci.pokazWersje());
            // After these calls the DHL carrier row is named "DHL (testy)".
            Assert.Equal("DHL (testy)", Sql("select car_name from pelromex_carriers where car_id=1"));
            // Called with an empty parcel number only to show that it does not throw.
            ci.statusPrzesylki("");

            // the test button (Glowne.Zdarzenia.cs:93-128) books its fixed parcel; the label carries the cost centre
            Properties.Settings.Default.miejscePowstaniaKosztuDHL = "MPK-7";
            // Glowne is created without running its constructor, so no window opens; only
            // SqlService is set on it.
            var g = (Glowne)FormatterServices.GetUninitializedObject(typeof(Glowne));
            g.SqlService = ob;
            var okna = Okna(() => Metoda(g, "vistaButton1_Click", null, EventArgs.Empty));
            // "Pokazać etykietę?" is answered Yes: Mono can't open a PDF and the handler says so
            Assert.True(okna.Count == 1 || okna[1].StartsWith("Błąd|Nie udało się otworzyć etykiety "), string.Join("\n", okna));
            // The first window has to be the sent-parcel question, and its 11-digit number is
            // captured to find the label.
            var numer = System.Text.RegularExpressions.Regex.Match(okna[0], @"^zapyatnie\|Wysłano paczkę. Jej numer to ([0-9]{11})\nPokazać etykietę\?$");
            Assert.True(numer.Success, okna[0]);
            string etykieta = Etykieta(numer.Groups[1].Value);
            Assert.Contains("Firma Testowa SP z o.o.", etykieta);
            // These are the fixed parcel's own weight and size, not values typed by these tests.
            Assert.Contains("1 x PACKAGE, 14 kg, 20 x 35 x 20 cm", etykieta);
            Assert.Contains("MPK: MPK-7", etykieta);
        }

        [Fact]
        public void MenuNadajPaczkeOdmawiaBezAbonamentuAZNimOtwieraPakowanie()
        {
            var ob = Baza();
            int id = Reklamacja("30-001");
            var g = (Glowne)FormatterServices.GetUninitializedObject(typeof(Glowne));
            g.SqlService = ob;
            using (var okno = new Form())
            {
                // A one-row grid holding the complaint id in its id column is given to the bare
                // Glowne through the private ComplaintsGrid field.
                var dg = new pl.pelromex.utils.DataGridViewSzukanie { Parent = okno, AllowUserToAddRows = false };
                var wiersze = new DataTable();
                // DefaultValue lets NewRow carry the id without setting the cell.
                wiersze.Columns.Add("id", typeof(int)).DefaultValue = id;
                wiersze.Rows.Add(wiersze.NewRow());
                // The form is shown before binding so the grid has its rows when CurrentCell is
                // set.
                okno.Show();
                dg.DataSource = wiersze;
                dg.CurrentCell = dg[0, 0];
                typeof(Glowne).GetField("ComplaintsGrid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, dg);
                // hasSubscription is static, so its value is saved here and restored in finally
                // for the other tests.
                bool bylo = Glowne.hasSubscription;
                try
                {
                    // Without a test subscription set, the check is expected to find none, and the
                    // handler refuses with that single message.
                    Glowne.hasSubscription = new autoryzacja.autoryzacja("", autoryzacja.autoryzacja.aplikacjaId.ReklamacjeGT, "", autoryzacja.autoryzacja.metodaAutentykacji.licencjaStanowiskoCPUIDMACiNIP, new string[0]).sprawdzAbonament(ob);
                    Assert.Equal(new[] { "Info|Nie posiadasz wykupionego abonamentu. Nie możesz nadać paczki kurierem" },
                        Okna(() => Metoda(g, "nadajPaczkęKurieremToolStripMenuItem_Click", null, EventArgs.Empty)));

                    // Marks a subscription valid for a year, which a new check then reports.
                    autoryzacja.autoryzacja.UstawAbonamentDlaTestu(true, DateTime.Today.AddYears(1));
                    Glowne.hasSubscription = new autoryzacja.autoryzacja("", autoryzacja.autoryzacja.aplikacjaId.ReklamacjeGT, "", autoryzacja.autoryzacja.metodaAutentykacji.licencjaStanowiskoCPUIDMACiNIP, new string[0]).sprawdzAbonament(ob);
                    var okna = Okna(() => Metoda(g, "nadajPaczkęKurieremToolStripMenuItem_Click", null, EventArgs.Empty));
                    // The packing form opens first, titled for sending goods to the customer.
                    Assert.Equal("fmSpakujTowar|wysyłanie towaru do klienta", okna[0]);
                    Assert.Contains("Info|Paczka wysłana", okna);
                    Assert.Equal(2, Sql("select count(*) from pelromex_rekl_dol where rekl_nag_id=@id and rekl_wyslane_kur=1", "@id", id));
                    // A second try finds both lines already marked as sent and refuses with
                    // nothing to send.
                    Assert.Equal(new[] { "Info|Nie ma żadnych pozycji do wysyłki." },
                        Okna(() => Metoda(g, "nadajPaczkęKurieremToolStripMenuItem_Click", null, EventArgs.Empty)));
                }
                finally
                {
                    // The test subscription is cleared even when an assert failed.
                    autoryzacja.autoryzacja.UstawAbonamentDlaTestu(false, DateTime.MinValue);
                    Glowne.hasSubscription = bylo;
                }
            }
        }

        /// <summary>
        /// A wrong password comes back as a SOAP fault carrying the service's authorisation
        /// message; the proxy's default Url must be the one the fixture wrote.
        /// </summary>
        [Fact]
        public void ProxyOdmawiaZlegoLoginu()
        {
            var dhl = new DHL24WebapiService();
            Assert.Equal(StandInDhl.Adres, dhl.Url);
            var blad = Assert.Throws<SoapException>(() => dhl.createShipment(new AuthData { username = StandInDhl.Login, password = "zle" }, new CreateShipmentRequest()));
            Assert.Equal("Błąd autoryzacji: nieprawidłowy login lub hasło", blad.Message);
        }
    }
}
