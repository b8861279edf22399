/*
 * Checks start-up helpers on their own: the registry defaults written on a first run for company
 * 97, turning a semicolon list into a SQL IN list, and restoring a grid's current cell after its
 * data is reloaded.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    public class RegulyStartuTests
    {
        [Fact]
        public void PierwszyStartZapisujeDomyslneWartosciRejestru()
        {
            // Makes sure HKCU\Software exists before the program's key under it is opened.
            Registry.CurrentUser.CreateSubKey("Software").Close();
            // firma 97 keeps its values in its own subkey, apart from the program's own
            using (var k = Registry.CurrentUser.OpenSubKey(@"Software\PELROMEX\ReklamacjeBRALEFEN", true))
                k?.DeleteSubKeyTree("97", false);
            var rejestr = new ObslugaRejestru(97);

            // Returns false on a first run, yet the default values can be read back straight away.
            Assert.False(rejestr.odczytajKonfiguracjeRejestru());
            Assert.True(rejestr.firstRun);
            Assert.Equal("2;21", rejestr.wartoscKlucza("filtrDokumenty"));
            Assert.Equal("Szef", rejestr.wartoscKlucza("lastUser"));

            rejestr.zapiszDoRejestru("firstRun", "0");
            // A new object reads the registry again, so the "0" written for firstRun must have
            // been stored there.
            var drugi = new ObslugaRejestru(97);
            drugi.odczytajKonfiguracjeRejestru();
            Assert.False(drugi.firstRun);
            Assert.Equal("2;21", drugi.wartoscKlucza("filtrDokumenty"));
        }

        [Fact]
        public void FiltrDokumentowStajeSieListaIn()
        {
            // Spaces around the entries are dropped, and the expected text ends with a space.
            Glowne.filtrDokumenty = "1; 2;3";
            Glowne.filtrDokumentyZrob();
            Assert.Equal("(1,2,3) ", Glowne.filtrDokumentySQL);
        }

        [Fact]
        public void KomorkaWracaPoPrzeladowaniuIWierszSzukanyPoId()
        {
            var dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nazwa");
            foreach (int id in new[] { 10, 20, 30 }) dt.Rows.Add(id, "r" + id);
            using (var form = new Form())
            {
                var dg = new DataGridView { Parent = form, AllowUserToAddRows = false };
                form.Show();
                dg.DataSource = dt;
                // Row 2, column 1 (id 30, its name) is the cell that must come back after
                // rebinding to a copy.
                dg.CurrentCell = dg[1, 2];
                var komorka = new obslugaKomorki();
                komorka.zapamietajCele(dg);

                dg.DataSource = null;
                dg.DataSource = dt.Copy();
                komorka.przywrocCele(dg);

                Assert.Equal(2, dg.CurrentCell.RowIndex);
                Assert.Equal(1, dg.CurrentCell.ColumnIndex);
                // The search goes by the id value: 20 sits at row 1, and the absent 99 gives -1.
                Assert.Equal(1, komorka.poszukajWierszaPoIdBazodanowym(20, dg));
                Assert.Equal(-1, komorka.poszukajWierszaPoIdBazodanowym(99, dg));
            }
        }
    }
}
