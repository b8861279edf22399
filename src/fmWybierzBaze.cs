/*
 * Dialog that connects to a SQL server and lists the server's databases, leaving out the four
 * system ones. It shows only the databases where a probe query returns exactly one row. All the
 * work happens in the constructor, which opens a separate connection for each candidate database.
 * The caller reads wybranaBaza once the dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using System.Data.SqlClient;


namespace ReklamacjeBRALEFEN
{
    public partial class fmWybierzBaze : Form
    {
        obslugaBazySql obslugaSql;
        /// <summary>
        /// Stays empty when the first connection fails or when no item is selected.
        /// </summary>
        public string wybranaBaza = "";

        public fmWybierzBaze(string host, string baza, string user, string haslo)
        {
            InitializeComponent();
            obslugaSql = new obslugaBazySql();
            obslugaSql.PolaczenieDoBazy(host, "", baza, user, haslo,30);
            obslugaSql.otworzPolaczenie();

            // On failure the list stays empty, so the button can only return an empty name.
            if (obslugaSql.czyBlad)
            {
                System.Windows.Forms.MessageBox.Show("Uwaga!!! Wystąpił błąd podczas wstępnego połączenia do bazy!!!\n" + obslugaSql.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                wybranaBaza = "";
            }
            else
            {
                DataTable tabBazy = obslugaSql.polaczenie.GetSchema("Databases");

                string nazwaBazy;
                foreach (DataRow row in tabBazy.Rows)
                {
                    nazwaBazy = row.Field<string>("database_name");
                    // The comparison uses uppercase, so system names in any letter case are
                    // skipped.
                    if (nazwaBazy.ToUpper() != "MASTER" &&
                        nazwaBazy.ToUpper() != "TEMPDB" &&
                        nazwaBazy.ToUpper() != "MODEL" &&
                        nazwaBazy.ToUpper() != "MSDB")
                    {
                        // Each candidate gets its own connection and query, so the time to build
                        // the list grows with the number of databases.
                        if (sprawdzCzyToBazaSGT(nazwaBazy,host, "", user, haslo))
                        {
                            li1.Items.Add(nazwaBazy);
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Returns true only when the connection opens, the query succeeds and exactly one row
        /// comes back. For example, two matching rows or a missing table give false.
        /// </summary>
        private bool sprawdzCzyToBazaSGT(string nazwaBazy,string host,string port, string user, string haslo)
        {
            bool wynik = false;
            obslugaBazySql obslugaSql1 = new obslugaBazySql();
            obslugaSql1.PolaczenieDoBazy(host, "", nazwaBazy, user, haslo,30);
            obslugaSql1.otworzPolaczenie();
            if (!obslugaSql1.czyBlad)
            {
                string sql = @"select 
                                a.adr_nazwa as podmiot
                                from pd__podmiot as p
                                left join adr__Ewid as a on a.adr_IdObiektu =  p.pd_Id 
                                where a.adr_TypAdresu = 8";
                DataTable tab1 = obslugaSql1.wykonajZapytanieDataTable(sql);

                if (obslugaSql1.czyBlad == true)
                {
                    //zapytanie się nie wykonalo
                    wynik = false;
                }
                else
                {
                    //zapytanie sie wykonalo sprawdzamy czy firma jest nasza
                    wynik = false;
                    if (tab1 != null)
                        if (tab1.Rows.Count == 1)
                        {
                            if (tab1.Rows[0]["podmiot"].ToString() != null)
                            {
                                // tak jest nasza
                                wynik = true;
                            }
                        }
                }
            }
            return wynik;
        }

        private void fmWybierzBaze_Load(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection SelectedItem is null, so the exception path leaves the name
                // empty.
                wybranaBaza = li1.SelectedItem.ToString();
            }
            catch (Exception )
            {
                wybranaBaza = "";
           
            }
            // OK is set even for an empty name, so callers must check wybranaBaza rather than
            // DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
