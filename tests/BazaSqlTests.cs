/*
 * Checks the obslugaBazySql helper against the SQL Server endpoint that Stand.Polaczenie connects
 * to. xUnit builds a new instance for every Fact, so each test gets its own connection and a table
 * with a random name, created in the constructor and dropped in Dispose. The tests check row
 * counts, the CLR type of each column, the scalar helpers and transactions split on '~'. They also
 * check readers that close their connection, a column added only once, parameterised commands and
 * login errors. The rest cover cross-database queries, a view over a table that is dropped and
 * made again, and identity numbering after select into.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// obslugaBazySql przez zastępczy SQL Server (stubs/SqlServer) z PostgreSQL-em za nim.
    /// </summary>
    [Collection("baza")]
    public class BazaSqlTests : IDisposable
    {
        /// <summary>
        /// Each instance has its own helper, and its error state (czyBlad, ostatniBladText) is
        /// checked after calls in several tests.
        /// </summary>
        readonly obslugaBazySql ob = Stand.Polaczenie();
        /// <summary>
        /// The suffix is between 0 and 99999. If a table of that name already exists, the create
        /// fails and the assert in the constructor stops the test.
        /// </summary>
        readonly string tablica = "test_baza_" + new Random().Next(100000);

        public BazaSqlTests()
        {
            // The columns cover identity int, bit, bigint, numeric, money, float, datetime and
            // text, so the first test can check how each one maps to a CLR type.
            ob.wykonajNonQuery("create table " + tablica + @" (id int identity(1,1) primary key, nazwa varchar(50),
                flaga bit, ile bigint, cena numeric(18,2), kwota money, waga float, data datetime, opis text)");
            // Uses the helper's last error text as the assert message, so a failed create shows
            // the server's reason.
            Assert.False(ob.czyBlad, ob.ostatniBladText);
        }

        public void Dispose()
        {
            // Runs after every test, including failed ones; tables and views a test makes itself
            // are dropped inside that test.
            ob.wykonajNonQuery("drop table " + tablica);
        }

        [Fact]
        public void PomocnicySkladajaOdczytujaIZwracajaTypySqlServera()
        {
            // The table name is passed as the second argument, and the result must be a boxed int.
            // The value 5000000000 is larger than int allows, so only the bigint column can hold
            // it.
            object id = ob.wykonajZapytanieNowyRekordZWrocID("insert into " + tablica +
                " (nazwa, flaga, ile, cena, kwota, waga, data, opis) values (N'Żółw', 1, 5000000000, 12.50, 3.25, 0.5, '2026-03-01 10:20:30', 'długi')", tablica);
            Assert.IsType<int>(id);
            // wykonajNonQuery returns the number of affected rows, here 1 for a single insert.
            Assert.Equal(1, ob.wykonajNonQuery("insert into " + tablica + " (nazwa, flaga) values ('drugi', 0)"));
            // There is no where clause, so both rows are updated and the count is 2.
            Assert.Equal(2, ob.wykonajNonQuery("update " + tablica + " set waga = 2"));

            DataTable dt = ob.wykonajZapytanieDataTable("select * from " + tablica + " order by id");
            Assert.Equal(typeof(int), dt.Columns["id"].DataType);
            Assert.Equal(typeof(bool), dt.Columns["flaga"].DataType);
            Assert.Equal(typeof(long), dt.Columns["ile"].DataType);
            Assert.Equal(typeof(decimal), dt.Columns["cena"].DataType);
            Assert.Equal(typeof(decimal), dt.Columns["kwota"].DataType);
            Assert.Equal(typeof(double), dt.Columns["waga"].DataType);
            Assert.Equal(typeof(DateTime), dt.Columns["data"].DataType);
            Assert.Equal(typeof(string), dt.Columns["opis"].DataType);
            Assert.Equal("Żółw", dt.Rows[0]["nazwa"]);
            // The flag goes through ToString and bool.Parse, so the check holds for any cell value
            // whose text is "True".
            Assert.True(bool.Parse(dt.Rows[0]["flaga"].ToString()));
            Assert.Equal(new DateTime(2026, 3, 1, 10, 20, 30), dt.Rows[0]["data"]);
            // The second row never set cena, so its cell holds DBNull.Value rather than null.
            Assert.Equal(DBNull.Value, dt.Rows[1]["cena"]);

            Assert.Equal(2, ob.wykonajZapytanieSkalarInt("select count(*) from " + tablica));
            // The numeric 12.50 comes back as the double 12.5. The boxed id is joined into the SQL
            // as its string form.
            Assert.Equal(12.5, ob.wykonajZapytanieSkalarDouble("select cena from " + tablica + " where id = " + id));
            Assert.Equal("Żółw", ob.wykonajZapytanieStringSkalar("select nazwa from " + tablica + " where id = " + id));
            // wykonajZapytanieSkalar returns an object, and it must equal the string "drugi" from
            // the row with flaga = 0.
            Assert.Equal("drugi", ob.wykonajZapytanieSkalar("select isnull(nazwa, '') + '' from " + tablica + " where flaga = 0"));
        }

        [Fact]
        public void TransakcjaZBlednymPoleceniemJestWycofana()
        {
            // The '~' separates the commands. The second one names a table that does not exist, so
            // the call returns false and records the error. The zero count at 66 shows the first
            // insert was rolled back.
            Assert.False(ob.wykonajNonQueryTransakcja("insert into " + tablica + " (nazwa) values ('a')~insert into nie_ma_takiej values (1)"));
            Assert.True(ob.czyBlad);
            Assert.Contains("nie_ma_takiej", ob.ostatniBladText);
            Assert.Equal(0, ob.wykonajZapytanieSkalarInt("select count(*) from " + tablica));

            // With both commands valid, the call returns true and both inserted rows remain.
            Assert.True(ob.wykonajNonQueryTransakcja("insert into " + tablica + " (nazwa) values ('a')~insert into " + tablica + " (nazwa) values ('b')"));
            Assert.Equal(2, ob.wykonajZapytanieSkalarInt("select count(*) from " + tablica));
        }

        [Fact]
        public void CzytnikiZapytaniaIProceduryCzytaneDoIchZamkniecia()
        {
            ob.wykonajNonQuery("insert into " + tablica + " (nazwa, cena) values ('a', 2.50)");
            // The reader keeps the helper's connection open. zamknijReader must close both, which
            // the state check at 80 confirms.
            SqlDataReader r = ob.wykonajZapytanie("select nazwa from " + tablica);
            Assert.True(r.Read());
            Assert.Equal("a", r["nazwa"]);
            ob.zamknijReader();
            Assert.Equal(ConnectionState.Closed, ob.polaczenie.State);

            // The result is cast to SqlDataReader, and sp_executesql runs the text passed in
            // @stmt. The cell is read at 83 with no Read call here, so the reader comes back
            // already on its first row.
            var w = (SqlDataReader)ob.wykonajProcedureSkladowaDouble("sp_executesql", new SqlParameter("@stmt", "select cena from " + tablica));
            Assert.Equal(2.50m, w["cena"]);
            // Closing this reader must also close the helper's connection.
            w.Close();
            Assert.Equal(ConnectionState.Closed, ob.polaczenie.State);
        }

        [Fact]
        public void DodajSprawdzPoleDodajeKolumneRaz()
        {
            // The first call adds the column and runs the given update. The second call finds the
            // column and adds nothing. Both return "", and INFORMATION_SCHEMA must show exactly
            // one column named nowe.
            Assert.Equal("", ob.dodajSprawdzPole(tablica, "nowe", "add nowe int", new[] { "update " + tablica + " set nowe = 7" }, false));
            Assert.Equal("", ob.dodajSprawdzPole(tablica, "nowe", "add nowe int", null, false));
            Assert.Equal(1, ob.wykonajZapytanieDataTable("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '" + tablica + "' and COLUMN_NAME = 'nowe'").Rows.Count);
        }

        [Fact]
        public void PolecenieZParametrami()
        {
            // The command runs on the connection that otworzPolaczenie opens and returns. The
            // apostrophe in O'Brien travels inside a parameter, not the SQL text.
            using (var cmd = new SqlCommand("insert into " + tablica + " (nazwa, cena, data) values (@n, @c, @d)", ob.otworzPolaczenie()))
            {
                cmd.Parameters.AddWithValue("@n", "O'Brien");
                cmd.Parameters.AddWithValue("@c", 9.99m);
                cmd.Parameters.AddWithValue("@d", new DateTime(2026, 1, 2));
                Assert.Equal(1, cmd.ExecuteNonQuery());
            }
            // ob.polaczenie is the same connection opened at 99, so it is still open here.
            using (var cmd = new SqlCommand("select cena from " + tablica + " where nazwa = @n", ob.polaczenie))
            {
                cmd.Parameters.AddWithValue("@n", "O'Brien");
                // ExecuteScalar gives back a boxed decimal equal to 9.99m.
                Assert.Equal(9.99m, cmd.ExecuteScalar());
            }
            // Closes the connection that otworzPolaczenie opened for the two commands.
            ob.zamknijPolaczenie();
        }

        [Fact]
        public void ZleHasloDajeBladLogowania()
        {
            // A wrong password must not throw. The failure shows up in czyBlad, and the server's
            // login message is passed through in ostatniBladText.
            var zle = Stand.Polaczenie(null, "zle-haslo");
            zle.otworzPolaczenie();
            Assert.True(zle.czyBlad);
            Assert.Contains("password authentication failed", zle.ostatniBladText);
        }

        [Fact]
        public void ZapytanieMiedzyDwiemaBazami()
        {
            // The second database is named by a three-part name in brackets. Both sides are
            // filtered on adr_TypAdresu = 8, and the names must differ, which shows the second
            // database was really read.
            DataTable dt = ob.wykonajZapytanieDataTable("select a.adr_Nazwa, b.adr_Nazwa as druga from adr__Ewid a, [" + Stand.BazaDruga +
                "].dbo.adr__Ewid b where a.adr_TypAdresu = 8 and b.adr_TypAdresu = 8");
            Assert.False(ob.czyBlad, ob.ostatniBladText);
            Assert.NotEqual(dt.Rows[0]["adr_Nazwa"], dt.Rows[0]["druga"]);
        }

        // SQL Server keeps a view over a dropped table; it answers again once a table of that
        // name is made again (Glowne.sprawdzKategorieBaz drops and copies the category table).
        [Fact]
        public void WidokNadUsunietaTablicaOdpowiadaPoJejSelectInto()
        {
            // A table of the same name in the second database, reached by its three-part name.
            string kopia = "[" + Stand.BazaDruga + "].dbo." + tablica;
            ob.wykonajNonQuery("insert into " + tablica + " (nazwa) values ('a')");
            ob.wykonajNonQuery("select * into " + kopia + " from " + tablica);
            ob.wykonajNonQuery("create view " + tablica + "_w as select nazwa from " + kopia);
            ob.wykonajNonQuery("drop table " + kopia);
            // Makes the copy again under the same name from the main database's table. The view
            // created at 140 must now see its single row.
            ob.wykonajNonQuery("select * into " + kopia + " from [" + Stand.BazaGlowna + "].dbo." + tablica);
            // The count is taken first and the cleanup runs before the assert, so a wrong count
            // still leaves no view or copy behind.
            int ile = Stand.Ile(ob, "select count(*) from " + tablica + "_w");
            ob.wykonajNonQuery("drop view " + tablica + "_w");
            ob.wykonajNonQuery("drop table " + kopia);
            Assert.Equal(1, ile);
        }

        [Fact]
        public void KopiaPrzezSelectIntoNadajeKolejnyIdentyfikator()
        {
            ob.wykonajNonQuery("insert into " + tablica + " (nazwa) values ('a')");
            ob.wykonajNonQuery("insert into " + tablica + " (nazwa) values ('b')");
            // select into carries the identity column over with its current value, so the next
            // insert into the copy gets id 3.
            ob.wykonajNonQuery("select * into " + tablica + "_k from " + tablica);
            ob.wykonajNonQuery("insert into " + tablica + "_k (nazwa) values ('c')");
            int id = Stand.Ile(ob, "select id from " + tablica + "_k where nazwa = 'c'");
            ob.wykonajNonQuery("drop table " + tablica + "_k");
            // Rows 'a' and 'b' took ids 1 and 2, so 'c' in the copy must get 3.
            Assert.Equal(3, id);
        }
    }
}
