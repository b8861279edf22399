/*
 * Wraps one SqlConnection per instance and runs SQL text through it, reporting failures through
 * czyBlad and ostatniBladText instead of throwing from most helpers. A caller first builds the
 * connection with PolaczenieDoBazy or PolaczenieDoBazyIntegratedSecurity, then calls the query
 * helpers. Each helper opens the connection when it is not open and closes it afterward, or leaves
 * the returned reader to close it. The two reader-returning methods hand an open reader back, and
 * the caller must close it to release the connection. After each call the caller checks czyBlad or
 * the returned sentinel, such as null or -1, to tell a failure from a result.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// czyBlad and ostatniBladText describe only the most recent call; successful helpers reset
    /// czyBlad, but only otworzPolaczenie clears ostatniBladText, so an old message can remain
    /// after later successes.
    /// </summary>
    public class obslugaBazySql
    {



        /// <summary>
        /// Wybrane połączenie połączenia
        /// </summary>
        public SqlConnection polaczenie;

        /// <summary>
        /// Ostatni błąd, oryginalny z bazy
        /// </summary>
        public string ostatniBladText = "";
        /// <summary>
        /// Czy ostatnia operacja mu nie wystapil blad
        /// true- jest blad
        /// faslse - nie ma bledu
        /// </summary>
        public bool czyBlad = false;
        /// <summary>
        /// Holds the reader last returned by wykonajZapytanie so zamknijReader can close it;
        /// wykonajProcedureSkladowaDouble uses its own local reader and leaves this field
        /// untouched.
        /// </summary>
        public SqlDataReader reader;

        /// <summary>
        /// Set only by PolaczenieDoBazy; the integrated-security variant leaves it unchanged.
        /// </summary>
        public string nazwaBazy = "";

        /// <summary>
        /// Only builds the connection object, it does not open it; conTimeout is the number of
        /// seconds Open waits before failing.
        /// </summary>
        public void PolaczenieDoBazy(string host, string port, string baza, string user, string haslo, int conTimeout = 30)
        {
            try
            {
                // The port is appended after a comma only when it is non-blank after Trim, e.g.
                // host "srv" and port "1433" give "tcp:srv,1433", while port "  " gives "tcp:srv";
                // a malformed string makes the constructor throw into the catch below.
                polaczenie = new SqlConnection($"Data Source=tcp:{host}{(port.Trim().Length > 0 ? "," + port : "")};database={baza};User id={user};Password={haslo};Connection Timeout={conTimeout.ToString()}");
                czyBlad = false;
                nazwaBazy = baza;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
            };
        }

        public void PolaczenieDoBazyIntegratedSecurity(string host, string port, string baza)
        {
            try
            {
                // Uses the Windows account of the running process instead of a login, a fixed
                // 30-second timeout, and enables MultipleActiveResultSets, which the SQL-login
                // string does not.
                polaczenie = new SqlConnection($"Data Source=tcp:{host}{(port.Trim().Length > 0?"," + port:"")};database={baza};Integrated security=true;Connection Timeout=30;MultipleActiveResultSets=true");
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
            };
        }
        /// <summary>
        /// Otwiera połączenie do bazy danych
        /// </summary>
        public SqlConnection otworzPolaczenie()
        {
            try
            {
                // Open throws if the connection is already open, which also lands in the catch;
                // the connection is returned either way, so callers test czyBlad or State rather
                // than the return value.
                polaczenie.Open();
                ostatniBladText = "";
                czyBlad = false;
                
            }
            catch (Exception ex)
            {
                czyBlad = true;
                ostatniBladText = ex.Message;
            }
            return polaczenie;
        }

        public void zamknijPolaczenie()
        {
            try
            {
                // Close on an already closed connection does nothing, and any exception here, for
                // example when polaczenie was never built, is discarded.
                polaczenie.Close();
            }
            catch (Exception msg) { }

        }
        /// <summary>
        /// Otwiera polaczenie jeżeli jest zamknięte 
        /// </summary>
        public void otworzPolaczenieGdyZamkniete()
        {
            // Only the Closed state triggers Open, and unlike the other helpers any exception from
            // Open goes straight to the caller.
            if (polaczenie.State == ConnectionState.Closed)
            {
                polaczenie.Open();
            }
        }

        /// <summary>
        /// Wykonuje zapytanie query = Polaczenie.CreateCommand()
        /// Zwraca jeden skalar 
        /// </summary>
        /// <param name="zapytanie"></param>
        public Object wykonajZapytanieSkalar(string zapytanie)
        {
            Object wynik = null;
            try
            {
                // When another command is still running or fetching, this waits a single half
                // second; the state is not checked again before continuing.
                if (polaczenie.State == ConnectionState.Executing | polaczenie.State == ConnectionState.Fetching)
                {
                   
                    System.Threading.Thread.Sleep(500);
                }
                if (polaczenie.State == ConnectionState.Closed)
                {
                    polaczenie.Open();
                }
  
                using (SqlCommand command = polaczenie.CreateCommand())
                {
                    command.CommandText = zapytanie;
                    // ExecuteScalar yields the first column of the first row, null when there are
                    // no rows and DBNull.Value when that value is SQL NULL.
                    wynik = command.ExecuteScalar();
                }
                // Every helper closes the connection after its query (the reader helpers when their
                // reader is closed), so each call reopens it.
                zamknijPolaczenie();
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                zamknijPolaczenie();
            }
            return wynik;

        }
        /// <summary>
        /// Wykonuje zapytanie query = Polaczenie.CreateCommand()
        /// Zwraca jedne varchar
        /// </summary>
        /// <param name="zapytanie"></param>
        public string wykonajZapytanieStringSkalar(string zapytanie)
        {
            string wynik = null;
            try
            {
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                using (SqlCommand command = polaczenie.CreateCommand())
                {
                    command.CommandText = zapytanie;
                    // The cast requires a string column; a number, or DBNull from a SQL NULL,
                    // throws InvalidCastException, so the method returns null with czyBlad set.
                    wynik = (string)command.ExecuteScalar();
                }
                zamknijPolaczenie();
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                zamknijPolaczenie();
            }
            return wynik;

        }

        /// <summary>
        /// Wykonuje zapytanie z wyborem numeru pierwszej kolumny poprzez query = Polaczenie.CreateCommand()
        /// Zwraca jeden skalar 
        /// </summary>
        /// <param name="zapytanie"></param>
        public double wykonajZapytanieSkalarDouble(string zapytanie)
        {
            // Starting at -1 means a query that throws before ExecuteScalar assigns returns -1.0,
            // while no rows (null) or SQL NULL (DBNull, whose text is empty) become "0" and return
            // 0.0.
            Object wynik = -1;
            try
            {
                //czy polaczenie jest zamkniete 
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                using (SqlCommand command = polaczenie.CreateCommand())
                {
                    command.CommandText = zapytanie;
                    wynik = command.ExecuteScalar();
                }
                zamknijPolaczenie();
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                zamknijPolaczenie();
            }
            if (wynik == null || wynik.ToString() == "")
            {
                wynik = "0";
            }
            // double.Parse uses the current culture, matching ToString above, and sits outside the
            // try, so a non-numeric value throws to the caller.
            return double.Parse(wynik.ToString());

        }


        /// <summary>
        /// Wykonuje zapytanie z wyborem numeru pierwszej kolumny poprzez query = Polaczenie.CreateCommand()
        /// Zwraca jeden skalar 
        /// Zwraca -1 jak jest klopot z zapytaniem
        /// </summary>
        /// <param name="zapytanie"></param>
        public int wykonajZapytanieSkalarInt(string zapytanie)
        {
            // Failure, no rows and SQL NULL all return -1, so a real -1 in the data looks the same
            // as an error unless czyBlad is checked.
            Object wynik = -1;
            try
            {
                //czy polaczenie jest zamkniete 
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                using (SqlCommand command = polaczenie.CreateCommand())
                {
                    command.CommandText = zapytanie;
                    wynik = command.ExecuteScalar();
                }
                zamknijPolaczenie();
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                zamknijPolaczenie();
            }
            if (wynik != null && wynik.ToString() != "")
            {
                // int.Parse is outside the try, so a value with a fractional part, such as a
                // decimal "12,50", throws to the caller.
                return int.Parse(wynik.ToString());
            }
            else
            {
                return -1;
            }

        }


        /// <summary>
        /// Nowy rekord musi posiadac indetyfikator
        /// To ddoze do podanej tabeli
        /// Funkcja wyowolujaca musi miec podana tabele w ktorej dokonano wpisu
        /// </summary>
        /// <param name="zapytanie"></param>
        /// <param name="tabelaZwracajaca"></param>
        public Object wykonajZapytanieNowyRekordZWrocID(string zapytanie, string tabelaZwracajaca)
        {
            Object result;
            try
            {
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                //wywolanie wpisania
                String sql = zapytanie + $";select CAST(scope_identity() AS int) from {tabelaZwracajaca}";
                using (SqlCommand command = new SqlCommand(sql, polaczenie))
                {
                    if (!(polaczenie.State == System.Data.ConnectionState.Open))
                    {
                        polaczenie.Open();
                    }
                    using (SqlDataReader sqlReader = command.ExecuteReader())
                    {
                         
                        sqlReader.Read();
                        result = sqlReader[0];
                    }
                }
                zamknijPolaczenie();
                czyBlad = false;
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                result = null;
                zamknijPolaczenie();
            }
            return result;
        }





        /// <summary>
        /// Returns null on any failure rather than an empty table, so callers must test for null
        /// before using the result.
        /// </summary>
        public DataTable wykonajZapytanieDataTable(string zapytanie)
        {
            DataTable result = new DataTable();
            try
            {
                if (polaczenie.State == ConnectionState.Executing | polaczenie.State == ConnectionState.Fetching)
                {

                        System.Threading.Thread.Sleep(500);
                }
                if (polaczenie.State == ConnectionState.Closed)
                {
                    polaczenie.Open();
                }

                using (SqlCommand cmd = polaczenie.CreateCommand())
                {

                    cmd.CommandText = zapytanie;
                    if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Load takes both the columns and all rows from the reader; disposing the
                        // reader afterwards lets polaczenie.Close below run without an open
                        // reader.
                        result.Load(reader);
                    }


                  
                }

                czyBlad = false;
                polaczenie.Close();
            }

            catch (Exception ex)
            {
              
                ostatniBladText = ex.Message;
                czyBlad = true;
                result = null;
                polaczenie.Close();
            }

            return result;
        }

        /// <summary>
        /// Wykonuje zapytanie SQL typu Insert/desc/
        /// </summary>
        /// <param name="zapytanie"></param>
        public int wykonajNonQuery(string zapytanie)
        {
            // Returns the affected row count, -1 on failure; ExecuteNonQuery also returns -1 for
            // statements that change no rows, such as DDL, so czyBlad tells the two apart.
            int result = -1;
            try
            {
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                //tworzymy komende
                SqlCommand command = polaczenie.CreateCommand();
                //przypisujemy polecenie
                command.CommandText = zapytanie;
                result = command.ExecuteNonQuery();
                zamknijPolaczenie();
                czyBlad = false;

            }

            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
                czyBlad = true;
                zamknijPolaczenie();
            }
            zamknijPolaczenie();
            return result;
        }


        /// <summary>
        /// Wykonuje zapytanie SQL typu Insert/desc na serii zapytań rodzielonych tyldami (rodzaj transakcji)
        /// </summary>
        /// <param name="zapytanie"></param>
        public bool wykonajNonQueryTransakcja(string zapytanie)
        {
            // Statements are split on '~', including any tilde inside a string literal, and blank
            // pieces are skipped, so "A~~B~" runs A then B. All run in one transaction, and the
            // first failing statement rolls back every earlier one before the method returns
            // false.
            bool wynik = false;
            // Opening and BeginTransaction sit outside the try; a connection that did not open
            // returns false with otworzPolaczenie's error in ostatniBladText.
            if (!(polaczenie.State == System.Data.ConnectionState.Open)) otworzPolaczenie();
            if (polaczenie.State != System.Data.ConnectionState.Open) return wynik;
            SqlTransaction trans = polaczenie.BeginTransaction();

            try
            {
                //przypisujemy polecenie
                string[] _zapytania = zapytanie.Split('~');
                for(int a = 0; a < _zapytania.Length;a++)
                {
                    if (_zapytania[a].Trim().Length > 0)
                    {
                        using (SqlCommand command1 = new SqlCommand(_zapytania[a], polaczenie, trans))
                        {
                            command1.ExecuteNonQuery();
                        }
                    }
                }
                trans.Commit();
                wynik = true;

            }
            catch (Exception ex)
            {
                trans.Rollback();
                wynik = false;
                czyBlad = true;
                // InnerException is appended because the outer message alone may not show the
                // underlying cause.
                ostatniBladText = ex.Message  + "\n" + ex.InnerException;
            }
            // Runs after both commit and rollback, so the connection is closed however the
            // transaction ended.
            zamknijPolaczenie();
            return wynik;
        }

        /// <summary>
        /// wykonuje zapytanie i zwracta readera
        /// powrotna komenda rdr.Close();
        /// </summary>
        /// <param name="zapytanie"></param>
        public SqlDataReader wykonajZapytanie(string zapytanie)
        {
            // On failure this returns null and sets only ostatniBladText, leaving czyBlad
            // unchanged, so callers test the returned reader for null.
            try
            {
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                //tworzymy komende
                using (SqlCommand command = polaczenie.CreateCommand())
                {
                    //przypisujemy polecenie
                    command.CommandText = zapytanie;
                    //zwracamy wynik zapytania
                    reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                }
            }
            catch (Exception ex)
            {
                //w przypadku bledu zwracamy null
                ostatniBladText = ex.Message;
                reader = null;
                zamknijPolaczenie();
            }
            return reader;
        }

        /// <summary>
        /// Zamyka odczytywacz
        /// </summary>
        public void zamknijReader()
        {
            try
            {
                // Errors are discarded, which covers the case where the last wykonajZapytanie
                // failed and reader is null.
                reader.Close();
            }
            catch (Exception msg) { }


        }


        /// <summary>
        /// Wykonuje procedurę składową w bazie danych
        /// Zwracany jest odczytywacz ustawiony na pierwszym wierszu
        /// </summary>
        /// <param name="komenda">Nazwa procedury</param>
        /// <param name="parametry">Parametr procedury</param>
        public Object wykonajProcedureSkladowaDouble(string komenda, SqlParameter parametry)
        {

         
            // Returns the SqlDataReader typed as Object, already advanced by one Read; the caller
            // casts it, reads the first row's columns and closes it, which also closes the
            // connection. Zero rows still return a reader, positioned with no current row; any
            // failure returns null.
            SqlDataReader reader = null;
            Object wyniki = null;
            try
            {
                if (!(polaczenie.State == System.Data.ConnectionState.Open)) polaczenie.Open();
                using (SqlCommand cmd = new SqlCommand(komenda, polaczenie))
                {

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(parametry);

                    reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    reader.Read();
                    // The reader is returned as the result; closing it also closes the
                    // connection.
                    wyniki = reader;
                    czyBlad = false;

                }

            }
            catch (Exception msg)
            {
                czyBlad = true;
                ostatniBladText = msg.Message + "\n" + msg.InnerException;
                zamknijPolaczenie();
            }

           
            return wyniki;
        }


        /// <summary>
        /// Adds a column only when it is missing and, in the same IF block, runs the update
        /// statements, so they run only the first time. Returns "" on success or the database error
        /// text.
        /// </summary>
        public string dodajSprawdzPole(string tablica, string pole, string definicjaNowego, string[] update, bool pokazKomunikatPrzyBledzie)
        {
            string wynik = "";
            string uppd = "";
            if (!(polaczenie.State == System.Data.ConnectionState.Open)) otworzPolaczenie();
            if (update != null)
            {
                for (int a = 0; a < update.Length; a++)
                {
                    // Wrapping each update in Exec defers its compilation until after ALTER TABLE
                    // has run, so it can refer to the new column; single quotes are doubled, e.g.
                    // SET uwagi = '' becomes Exec('... SET uwagi = ''''').
                    uppd += "Exec('" + update[a].Replace("'", "''") + "')\r\n";

                }
            }
            string com = @"iF NOT EXISTS(SELECT * FROM sys.columns 
                        WHERE Name = N'" + pole + @"' AND Object_ID = Object_ID(N'." + tablica + @"'))
                            begin
                                    ALTER TABLE dbo." + tablica + " " + definicjaNowego + "\r\n";
            com += uppd;
            com += @"
end";

            wykonajNonQuery(com);
            if (czyBlad)
            {
                wynik = ostatniBladText;
                if(pokazKomunikatPrzyBledzie)
                {
                    // The dialog appears only when the caller asks for it; the error text is
                    // returned either way.
                    MessageBox.Show("Błąd.\n\n"+wynik, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                wynik = "";
            }

            return wynik;
        }
    }
}
