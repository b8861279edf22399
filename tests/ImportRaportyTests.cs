/*
 * Drives the WZ import form and the most-complained-goods report form against the database from
 * Stand.Baza(), calling private click handlers through reflection and then checking the tables.
 * The import runs on a worker that reports through a modal message box. Each import test therefore
 * starts a UI timer that closes every modal form and records its text, then pumps messages with
 * Application.DoEvents until a message appears or 60 seconds pass. Import tests set static fields
 * of Glowne before showing the form, and the "baza" collection runs these tests one after another
 * rather than in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ReklamacjeBRALEFEN;
using Xunit;

// Mono's WinForms serves one UI thread at a time: a form shown by a test running in parallel keeps
// fmImportWz's worker waiting in Invoke.

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// Import WZ (fmImportWz) i raport najczęściej reklamowanych (fmRaporty) na zastępczym SQL
    /// Serverze z przykładowymi danymi (stubs/start.sh).
    /// </summary>
    [Collection("baza")]
    public class ImportRaportyTests
    {
        /// <summary>
        /// Invokes a private instance event handler by name with a null sender and EventArgs.Empty,
        /// so the click runs synchronously on the test thread; a misspelt name makes GetMethod
        /// return null and the call throw NullReferenceException.
        /// </summary>
        static void Klik(object okno, string metoda)
        {
            okno.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included, and takes the first match;
        /// a name with no match throws IndexOutOfRangeException.
        /// </summary>
        static T Kontrolka<T>(Form okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true)[0];
        }

        /// <summary>Zamyka każde modalne okno (worker importu pokazuje swoje po Invoke), zapisując jego treść do okna.</summary>
        static Timer ZamykajOkna(List<string> okna)
        {
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped,
            // which is why the tests loop on Application.DoEvents while they wait.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, since closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form o in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                {
                    // A modal form without a msgbox_text field adds null, so an unexpected dialog
                    // still shows up as an extra entry in the list.
                    okna.Add(o.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(o) as string);
                    o.Close();
                }
            };
            // The caller owns the timer and must stop it, or it keeps closing modal windows after
            // the test.
            zegar.Start();
            return zegar;
        }

        // WZ 4 z przykładowych danych (dok_id 13, magazyn 1, kategoria 1, wczoraj): Toster, 2 szt. po 119,00
        // dla kontrahenta 2 (Nowak AGD s.c., 32-020 Wieliczka).
        [Fact]
        public void WzZPozycjaDwochSztukDajeDwieReklamacjeINieJestJuzProponowana()
        {
            // Removes what an earlier run imported from document 13, with lines and status changes
            // before their headers, then the customer with sgt id 2, so the import has to create
            // that customer again.
            var ob = Stand.Baza();
            ob.wykonajNonQuery(@"delete from pelromex_rekl_dol where rekl_nag_id in (select rekl_nag_id from pelromex_rekl_nag where rekl_dokumentSGTid=13);
                delete from pelromex_rekl_status_zm where rekl_nag_id in (select rekl_nag_id from pelromex_rekl_nag where rekl_dokumentSGTid=13);
                delete from pelromex_rekl_nag where rekl_dokumentSGTid=13;
                delete from pelromex_rekl_klienci where rekl_kl_sgt_id=2");
            // Makes sure HKCU\Software exists before the registry configuration is read.
            Registry.CurrentUser.CreateSubKey("Software").Close();
            new ObslugaRejestru(98).odczytajKonfiguracjeRejestru();
            Glowne.idFirmy = 98;
            Glowne._wybranyMagazynId = 1;
            Glowne._zalogowanyUserId = 1;
            Glowne.operatorSubiektID = 1;

            var okna = new List<string>();
            var zegar = ZamykajOkna(okna);
            using (var f = new fmImportWz(ob))
            {
                // Show creates the window handle that Control.Invoke from the worker requires.
                f.Show();
                Kontrolka<ComboBox>(f, "cmMagazyn").SelectedValue = 1;
                Kontrolka<ComboBox>(f, "cmKategoria").SelectedValue = 1;
                Kontrolka<DateTimePicker>(f, "dataOd").Value = DateTime.Today.AddDays(-1);
                var dg = Kontrolka<DataGridView>(f, "dg1");
                // Loads the WZ list for the chosen magazyn, kategoria and date into dg1, so the
                // row of document 13 can then be ticked in the "z" column.
                Klik(f, "btnPobierz_Click");
                // Single fails the test if document 13 is missing or listed twice.
                var wiersz = dg.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dok_id"].Value.ToString() == "13");
                wiersz.Cells["z"].Value = true;

                Klik(f, "btnWykonaj_Click");
                Klik(f, "btnWykonaj_Click"); // a second click while the worker runs starts nothing
                var koniec = DateTime.Now.AddSeconds(60);
                while (!okna.Contains("Gotowe!") && DateTime.Now < koniec) Application.DoEvents();
                // Exactly one "Gotowe!" and no other dialog, so the second click produced neither
                // a second run nor an error.
                Assert.Equal(new[] { "Gotowe!" }, okna);

                // Reloading the list checks that an imported WZ is no longer offered.
                Klik(f, "btnPobierz_Click");
                Assert.DoesNotContain(dg.Rows.Cast<DataGridViewRow>(), r => r.Cells["dok_id"].Value.ToString() == "13");
            }
            zegar.Stop();

            int status = Glowne.idStatusuOtwarcia(ob);
            // Headers of document 13 joined to their customer record; the three counts below
            // narrow the same join step by step.
            string nag = " from pelromex_rekl_nag n join pelromex_rekl_klienci k on k.rekl_kl_id=n.rekl_klId where n.rekl_dokumentSGTid=13";
            // Two pieces on one position give two complaint headers, one per piece.
            Assert.Equal(2, ob.wykonajZapytanieSkalarInt("select count(*)" + nag));
            Assert.Equal(2, ob.wykonajZapytanieSkalarInt("select count(*)" + nag + " and k.rekl_kl_sgt_id=2 and k.rekl_kl_imie='Nowak AGD s.c.' and k.rekl_kl_kodPocztowy='32-020' and k.rekl_kl_aktywny=1"));
            // Each header carries the unit price 119 as its cost and the opening status, has
            // exactly one status change into that status and exactly one line with quantity 1.
            Assert.Equal(2, ob.wykonajZapytanieSkalarInt("select count(*)" + nag + " and n.rekl_koszt=119 and n.rekl_status=" + status
                + " and (select count(*) from pelromex_rekl_status_zm z where z.rekl_nag_id=n.rekl_nag_id and z.rekl_status_nowy_id=" + status + ")=1"
                + " and (select count(*) from pelromex_rekl_dol d where d.rekl_nag_id=n.rekl_nag_id and d.rekl_ob_id=26 and d.rekl_tw_ilosc=1)=1"));
        }

        // A WZ of today with no recipient: the worker can't read its recipient's id and stops.
        [Fact]
        public void BladWImporcieJestPokazanyZamiastGotowe()
        {
            var ob = Stand.Baza();
            // Random.Next(99999) yields 0 to 99998, so the id falls between 800000 and 899998.
            int dok = 800000 + new Random().Next(99999);
            // IDENTITY_INSERT lets the test set dok_Id explicitly, so it can find the row in the
            // grid and delete it afterwards.
            ob.wykonajNonQuery("SET IDENTITY_INSERT dok__Dokument ON; INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId) VALUES ("
                + dok + ", 11, 0, 'WZ " + dok + "', cast(getdate() AS date), 1, 1); SET IDENTITY_INSERT dok__Dokument OFF");
            Registry.CurrentUser.CreateSubKey("Software").Close();
            new ObslugaRejestru(98).odczytajKonfiguracjeRejestru();
            Glowne.idFirmy = 98;
            Glowne._wybranyMagazynId = 1;
            var okna = new List<string>();
            var zegar = ZamykajOkna(okna);
            try
            {
                using (var f = new fmImportWz(ob))
                {
                    f.Show();
                    Kontrolka<ComboBox>(f, "cmMagazyn").SelectedValue = 1;
                    Kontrolka<ComboBox>(f, "cmKategoria").SelectedValue = 1;
                    // dataOd is today, the date given to the inserted document.
                    Kontrolka<DateTimePicker>(f, "dataOd").Value = DateTime.Today;
                    Klik(f, "btnPobierz_Click");
                    Kontrolka<DataGridView>(f, "dg1").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dok_id"].Value.ToString() == dok.ToString()).Cells["z"].Value = true;
                    Klik(f, "btnWykonaj_Click");
                    var koniec = DateTime.Now.AddSeconds(60);
                    while (okna.Count == 0 && DateTime.Now < koniec) Application.DoEvents();
                }
            }
            finally
            {
                // Runs even when a step above throws: the timer is stopped and the inserted
                // document removed.
                zegar.Stop();
                ob.wykonajNonQuery("delete from dok__Dokument where dok_id=" + dok);
            }
            // Only one dialog appears, so the error replaces "Gotowe!" instead of being followed
            // by it.
            Assert.Single(okna);
            Assert.StartsWith("Błąd importu.", okna[0]);
        }

        [Fact]
        public void RaportStawiaTowarReklamowanyDwaRazyPrzedReklamowanymRaz()
        {
            var ob = Stand.Baza();
            var kon = new reklamacjeKontroler(ob);
            // Random names keep the counts free of rows left by other runs.
            string a = "Raport A " + Guid.NewGuid(), b = "Raport B " + Guid.NewGuid();
            // Goods b is entered first, so a coming out ahead can only come from ordering by
            // count, not from insertion order.
            foreach (string towar in new[] { b, a, a })
            {
                // A date in 2001 lets the cleanup below find these headers by date.
                var n = new ReklNaglowek { rekl_klientId = 1, rekl_magazynId = 1, rekl_dataPrzyjecia = new DateTime(2001, 3, 15, 10, 0, 0) };
                int id = kon.dodajNaglowekReklamacji(n);
                // If a line is refused, the failure message shows the controller's last error
                // text.
                Assert.True(kon.dodajPozycjeDoReklamacji(id, new ReklDol { twId = towar == a ? 9001 : 9002, nazwaTowaru = towar, iloscRekl = 1 }) > 0, kon.ostatniBladText);
            }

            using (var f = new fmRaporty(ob))
            {
                f.Show();
                Kontrolka<DateTimePicker>(f, "dataOd").Value = new DateTime(2001, 3, 1);
                Kontrolka<DateTimePicker>(f, "dataDo").Value = new DateTime(2001, 3, 15);
                // PerformClick raises the button's Click event directly.
                Kontrolka<Button>(f, "btnPokaz").PerformClick();
                var wiersze = ((DataTable)Kontrolka<DataGridView>(f, "dg1").DataSource).Rows.Cast<DataRow>().ToList();
                // FindIndex gives -1 for a missing row, and indexing with -1 on the next lines
                // then fails the test.
                int ia = wiersze.FindIndex(r => r["towar"].ToString() == a), ib = wiersze.FindIndex(r => r["towar"].ToString() == b);
                Assert.Equal(2, Convert.ToInt32(wiersze[ia]["reklamacje"]));
                Assert.Equal(1, Convert.ToInt32(wiersze[ib]["reklamacje"]));
                Assert.True(ia < ib);
            }
            // Deletes every header dated before 2002 together with its status changes and lines,
            // children first.
            ob.wykonajNonQuery(@"delete from pelromex_rekl_status_zm where rekl_nag_id in (select rekl_nag_id from pelromex_rekl_nag where rekl_data_prz < '2002-01-01');
                delete from pelromex_rekl_dol where rekl_nag_id in (select rekl_nag_id from pelromex_rekl_nag where rekl_data_prz < '2002-01-01');
                delete from pelromex_rekl_nag where rekl_data_prz < '2002-01-01'");
        }
    }
}
