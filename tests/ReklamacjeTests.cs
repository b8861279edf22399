/*
 * Tests complaint handling through the program's own classes on a shared SQL Server test database:
 * the controller adding customers, headers and lines, the intake form adding and editing, picking
 * items from a sales document, refusing a complaint without a customer, the demo limit and
 * deletion. xUnit builds a new instance for each test, so these fields hold only what that test
 * created. Dispose deletes those complaints with their lines, status changes, photos and notes,
 * and then the customers. A random sales document number keeps one test's rows apart from
 * another's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// Reklamacje przez klasy programu na zastępczym SQL Serverze (stubs/start.sh): kontroler,
    /// okno przyjęcia w dodawaniu i poprawie, odmowa bez klienta, limit wersji demo, usunięcie.
    /// </summary>
    [Collection("baza")]
    public class ReklamacjeTests : IDisposable
    {
        // Baza przykładowa jest wspólna (i w wersji demo mieści 5 reklamacji): każdy test usuwa
        // reklamacje i klientów, których ślad tu zostawił; jego dokument sprzedaży ma własny numer.
        readonly obslugaBazySql ob = Stand.Baza();
        readonly List<int> reklamacje = new List<int>();
        readonly List<int> klienci = new List<int>();
        /// <summary>
        /// 900000 plus 0 to 99998, so a clash with another test's document is unlikely, and
        /// ReklamacjaBezKlientaOdrzucona can count headers by this number.
        /// </summary>
        readonly int dokument = 900000 + new Random().Next(99999);

        public void Dispose()
        {
            // Deletes go through the program's own controller, and customers are deleted only
            // after all the complaints.
            var kon = new reklamacjeKontroler(ob);
            foreach (int id in reklamacje)
            {
                kon.wykonaj(@"delete from pelromex_rekl_nag where rekl_nag_id=@id; delete from pelromex_rekl_dol where rekl_nag_id=@id;
                    delete from pelromex_rekl_status_zm where rekl_nag_id=@id; delete from pelromex_rekl_zdjecia where rekl_zdj_nag_id=@id;
                    delete from pelromex_rekl_uwagi where rekl_uwaga_nag_id=@id", reklamacjeKontroler.liczba("@id", id));
            }
            foreach (int id in klienci)
            {
                kon.wykonaj("delete from pelromex_rekl_klienci where rekl_kl_id=@id", reklamacjeKontroler.liczba("@id", id));
            }
        }

        int NowyKlient()
        {
            // khSGTid 999 is read back by the first test from rekl_kl_sgt_id.
            var k = new ReklKontrahent { imie = "Jan", nazwisko = "Testowy", khSGTid = 999, miejscowosc = "Kraków" };
            int id = new reklamacjeKontroler(ob).dodajKontrahenta(k);
            klienci.Add(id);
            return id;
        }

        int NowaReklamacja(reklamacjeKontroler kon, ReklNaglowek n)
        {
            int id = kon.dodajNaglowekReklamacji(n);
            // An id of zero or less means the insert failed, and the controller's last error
            // becomes the assert message.
            Assert.True(id > 0, kon.ostatniBladText);
            reklamacje.Add(id);
            return id;
        }

        /// <summary>
        /// Three lines, the third with a complained quantity of 0; saved through the form, only the
        /// first two remain, as the form test asserts.
        /// </summary>
        static List<ReklDol> DwiePozycje()
        {
            return new List<ReklDol>
            {
                new ReklDol { obId = 9001, twId = 1, nazwaTowaru = "Wiertarka", iloscDokSp = 2, iloscRekl = 1, cenaNettoDokSp = 200 },
                new ReklDol { obId = 9002, twId = 2, nazwaTowaru = "Wkrętarka", iloscDokSp = 1, iloscRekl = 1, cenaNettoDokSp = 150 },
                new ReklDol { obId = 9003, twId = 3, nazwaTowaru = "niereklamowana", iloscDokSp = 1, iloscRekl = 0, cenaNettoDokSp = 10 }
            };
        }

        fmPrzyjmijReklamacjeSzczegoly NoweOkno()
        {
            // The static chosen warehouse is set to the lowest active one before the form is
            // built.
            Glowne._wybranyMagazynId = Stand.Ile(ob, "select min(mag_id) from sl_magazyn where mag_status=1");
            var f = new fmPrzyjmijReklamacjeSzczegoly(1, ob, fmPrzyjmijReklamacjeSzczegoly.tryb.dodawanie, -1, null);
            f.ustawDokument(dokument, "PA " + dokument + "/2024", -1);
            // The last argument, 120, is what the form test later reads back as rekl_koszt.
            f.ustawPozycje(DwiePozycje(), 350, 430.5, DateTime.Today, 120);
            return f;
        }

        int Zapisana(fmPrzyjmijReklamacjeSzczegoly f)
        {
            Assert.True(f.zapisz());
            // A save in edit mode keeps the same id, so the id is recorded only once.
            if (!reklamacje.Contains(f._rekordId)) reklamacje.Add(f._rekordId);
            return f._rekordId;
        }

        [Fact]
        public void KontrolerZakladaKlientaNaglowekZNumeremIStatusemOrazPozycje()
        {
            var kon = new reklamacjeKontroler(ob);
            int klient = NowyKlient();
            Assert.True(klient > 0, kon.ostatniBladText);
            Assert.Equal(999, Stand.Ile(ob, "select rekl_kl_sgt_id from pelromex_rekl_klienci where rekl_kl_aktywny=1 and rekl_kl_id=" + klient));

            // The new number is the counter's max plus one, a slash and the current year: max 41
            // gives "42/" followed by the year.
            int licznik = Stand.Ile(ob, "select max(rekl_numer_kolejny) from pelromex_rekl_numery");
            int id = NowaReklamacja(kon, new ReklNaglowek { rekl_klientId = klient, rekl_dokumentSgtID = dokument, rekl_magazynId = 1 });
            int status = Glowne.idStatusuOtwarcia(ob);
            Assert.Equal((licznik + 1) + "/" + DateTime.Now.Year, ob.wykonajZapytanieSkalar("select rekl_nr_zgloszenia from pelromex_rekl_nag where rekl_nag_id=" + id));
            // A new header gets the status that Glowne.idStatusuOtwarcia returns.
            Assert.Equal(status, Stand.Ile(ob, "select rekl_status from pelromex_rekl_nag where rekl_nag_id=" + id));

            int dol = kon.dodajPozycjeDoReklamacji(id, DwiePozycje()[0]);
            Assert.True(dol > 0, kon.ostatniBladText);
            Assert.Equal(9001, Stand.Ile(ob, "select rekl_ob_id from pelromex_rekl_dol where rekl_nag_id=" + id));
        }

        [Fact]
        public void OknoZapisujeNowaReklamacjeZPozycjamiINotatka()
        {
            int klient = NowyKlient();
            using (var f = NoweOkno())
            {
                f.Show();
                f.ustawKlienta(klient, "Jan Testowy");
                ((TextBox)f.Controls.Find("txOpisNiezgodnosci", true)[0]).Text = "nie działa";
                ((TextBox)f.Controls.Find("txUwaga", true)[0]).Text = "klient dzwonił";
                ((Button)f.Controls.Find("btnDodajUwage", true)[0]).PerformClick();
                // zdjęcie z telefonu tak, jak je zostawia Glowne.komunikuj (z bajtem końca strumienia)
                Assert.True(Glowne.czyDodawanie);
                Glowne.obrazekOdebrany = "iVBORw0KGgo=\uFFFD";
                // Waits up to 30 × 100 ms, pumping messages, until the form has taken the photo
                // and obrazekOdebrany is empty.
                for (int i = 0; i < 30 && Glowne.obrazekOdebrany.Length > 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }

                int id = Zapisana(f);
                Assert.Equal(klient, Stand.Ile(ob, "select rekl_klId from pelromex_rekl_nag where rekl_opis_niezgodnosci='nie działa' and rekl_nag_id=" + id));
                Assert.Equal(2, Stand.Ile(ob, "select count(*) from pelromex_rekl_dol where rekl_nag_id=" + id));
                Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_uwagi where rekl_uwaga_nag_id=" + id));
                Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_status_zm where rekl_nag_id=" + id));
                Assert.Equal(120, Stand.Ile(ob, "select cast(rekl_koszt as int) from pelromex_rekl_nag where rekl_nag_id=" + id));
                // The stored text has no trailing end character, so it was removed before saving.
                Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_zdjecia where rekl_zdj_obraz like 'iVBORw0KGgo=' and rekl_zdj_nag_id=" + id));
                f.Close();
            }
            // Once the form is closed, czyDodawanie is false again.
            Assert.False(Glowne.czyDodawanie);
        }

        [Fact]
        public void OknoPoprawiaReklamacje()
        {
            int id;
            using (var f = NoweOkno())
            {
                f.ustawKlienta(NowyKlient(), "Jan Testowy");
                id = Zapisana(f);
            }
            using (var f = new fmPrzyjmijReklamacjeSzczegoly(1, ob, fmPrzyjmijReklamacjeSzczegoly.tryb.edycja, id, null))
            {
                // Edit mode loads the two lines saved earlier.
                Assert.Equal(2, ((DataGridView)f.Controls.Find("dgPozycje", true)[0]).Rows.Count);
                ((TextBox)f.Controls.Find("txOpisZadania", true)[0]).Text = "wymiana";
                // Only the second and third lines are passed, so item 9002, the one complained
                // line left, must be all that remains.
                f.ustawPozycje(DwiePozycje().Skip(1).ToList(), 350, 430.5, DateTime.Today, 0);
                Assert.Equal(id, Zapisana(f));
            }
            Assert.Equal(1, Stand.Ile(ob, "select count(*) from pelromex_rekl_nag where rekl_opis_zadaniaNabywcy='wymiana' and rekl_nag_id=" + id));
            Assert.Equal(9002, Stand.Ile(ob, "select rekl_ob_id from pelromex_rekl_dol where rekl_nag_id=" + id));
        }

        // FS 1 z przykładowych danych (dok_id 3): czajnik (ob_id 12), ekspres i usługa transportowa.
        [Fact]
        public void PozycjeDokumentuDajaTylkoReklamowaneABezIlosciOstrzegaja()
        {
            var wybierz = typeof(fmSzczegolyDokumentu).GetMethod("btnWybierzTowar_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var f = new fmSzczegolyDokumentu(ob, 3))
            {
                // Marking ob_id 12 with quantity 1 lets the select button close with OK and return
                // just that line.
                f.pozycje.Add(new ItemMark { obId = 12, ilosc = 1 });
                f.Show();
                Application.DoEvents();
                wybierz.Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { 12 }, f.listaWybranych.Select(p => p.obId));
            }
            using (var f = new fmSzczegolyDokumentu(ob, 3))
            {
                f.Show();
                Application.DoEvents();
                // With no quantity marked, the button warns and neither closes with OK nor returns
                // any items.
                var okna = Stand.ZamykajOkna(() => wybierz.Invoke(f, new object[] { null, EventArgs.Empty }));
                Assert.Contains(okna, o => o.Contains("Nie została wybrana ilość reklamowanego przedmiotu"));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.Empty(f.listaWybranych);
            }
        }

        [Fact]
        public void ReklamacjaBezKlientaOdrzucona()
        {
            using (var f = NoweOkno())
            {
                bool zapisana = true;
                var okna = Stand.ZamykajOkna(() => zapisana = f.zapisz());
                Assert.False(zapisana);
                Assert.Contains(okna, o => o.Contains("Wybierz klienta"));
            }
            // The refused save wrote no header for this test's document.
            Assert.Equal(0, Stand.Ile(ob, "select count(*) from pelromex_rekl_nag where rekl_dokumentSGTid=" + dokument));
        }

        /// <summary>
        /// Glowne is created without its constructor, so no window opens, and it gets only the
        /// database service.
        /// </summary>
        static Glowne GlowneBezOkna(obslugaBazySql ob)
        {
            var g = (Glowne)FormatterServices.GetUninitializedObject(typeof(Glowne));
            g.SqlService = ob;
            return g;
        }

        [Fact]
        public void WersjaDemoOdmawiaSzostejReklamacji()
        {
            var kon = new reklamacjeKontroler(ob);
            // Fills the shared database up to 5 headers with customer 1; each one is recorded for
            // Dispose.
            while (Stand.Ile(ob, "select count(*) from pelromex_rekl_nag") < 5)
            {
                NowaReklamacja(kon, new ReklNaglowek { rekl_klientId = 1, rekl_magazynId = 1 });
            }
            var g = GlowneBezOkna(ob);
            var cm = new ComboBox();
            // A combo with its second item selected is placed in the bare Glowne's private
            // cmMagazyn field.
            cm.Items.AddRange(new object[] { "-wszystkie-", "magazyn" });
            cm.SelectedIndex = 1;
            typeof(Glowne).GetField("cmMagazyn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, cm);
            bool demo = Glowne.demoMode;
            Glowne.demoMode = true;
            try
            {
                var klik = typeof(Glowne).GetMethod("btnNowa_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // A left click with demo mode on and 5 headers already present must give only the
                // demo-limit message.
                var okna = Stand.ZamykajOkna(() => klik.Invoke(g, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
                Assert.Equal(new[] { "MessageBoxForm|Informacja|Uwaga!!! Wersja demo, obsługuje tylko 5 dokumentów" }, okna);
            }
            finally
            {
                Glowne.demoMode = demo;
            }
        }

        [Fact]
        public void UsuniecieKasujeNaglowekPozycjeHistorieZdjeciaINotatki()
        {
            var kon = new reklamacjeKontroler(ob);
            int id = NowaReklamacja(kon, new ReklNaglowek { rekl_klientId = 1, rekl_magazynId = 1 });
            kon.dodajPozycjeDoReklamacji(id, DwiePozycje()[0]);
            kon.wstaw("insert into pelromex_rekl_zdjecia (rekl_zdj_nag_id,rekl_zdj_obraz) values (@nag,'AAAA')", reklamacjeKontroler.liczba("@nag", id));
            kon.wstaw("insert into pelromex_rekl_uwagi (rekl_uwaga_nag_id,rekl_uwaga_opis) values (@nag,'x')", reklamacjeKontroler.liczba("@nag", id));

            var usun = typeof(Glowne).GetMethod("usunReklamacje", BindingFlags.NonPublic | BindingFlags.Instance);
            // usunReklamacje takes the id as a long and returns an empty string; after that, every
            // related table must have no rows for the id.
            Assert.Equal("", usun.Invoke(GlowneBezOkna(ob), new object[] { (long)id }));

            Assert.Equal(0, Stand.Ile(ob, "select count(*) from pelromex_rekl_nag where rekl_nag_id=" + id)
                + Stand.Ile(ob, "select count(*) from pelromex_rekl_dol where rekl_nag_id=" + id)
                + Stand.Ile(ob, "select count(*) from pelromex_rekl_status_zm where rekl_nag_id=" + id)
                + Stand.Ile(ob, "select count(*) from pelromex_rekl_zdjecia where rekl_zdj_nag_id=" + id)
                + Stand.Ile(ob, "select count(*) from pelromex_rekl_uwagi where rekl_uwaga_nag_id=" + id));
        }
    }
}
