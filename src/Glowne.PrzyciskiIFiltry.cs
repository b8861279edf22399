/*
 * Event handlers and helpers of the main complaints window, which read and write its settings and
 * records and apply filters and colours to its grid. Connection settings can be imported from an
 * XML configuration file, with an optional password decode through a COM object, and are then
 * written to the registry. Global parameters live in the pelromex_rekl_par table. Filter handlers
 * assemble SQL fragments in filtrMagazyn and filtrData and then call odswiezSql to reload
 * ComplaintsGrid. Adding, editing and status changes run against SqlService or dbConnection2, and
 * the choice follows the "baza" column of the current grid row through numerBazyTabliDG.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Management;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.IO;
using System.Xml.XPath;
using System.Runtime.InteropServices;

using pl.net.pelromex.sqlStudio;
using autoryzacja;
using pl.pelromex.utils;
using System.Globalization;
using System.Threading;
using ReklamacjeBRALEFEN.Properties;

namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : Form
    {
        /// <summary>
        /// Returns true only when a configuration file was found and the user agreed to import it.
        /// Server, login, password, authentication mode and database are read in that order into
        /// the aut_* fields, and the server, stored password, database and mode are then written
        /// under the "Polaczenia" registry subkey. A missing file or a "No" answer changes nothing
        /// and returns false.
        /// </summary>
        private bool odczytajParametryZPlikuSubiekta()
        {
            string sciezkaPliku = "", _hasloSa = "";
            // An empty path means no file, and the Length check below relies on that.
            sciezkaPliku = szukajPlikuKonfiguracajiSubiekta();
            bool plikKonfiguracjiSubiektaWykrytyIparametryUstawioneWustawieniach = false;
            if (sciezkaPliku.Length>0)
            {
                DialogResult dr= MessageBox.Show("Uwaga! Odnalazłem plik konfiguracji połączenia.\n" +
                    "Czy pobrac i ustawić parametry ?","Zapytanie",
                    MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // All values come from child elements of the first-level startup node;
                    // odczytajWartosc throws if that node matches but the child element is absent.
                    aut_serwer = odczytajWartosc(sciezkaPliku, "//cfg/startup", "sql_server");
                    // The login element holds user and password joined by one backslash, so
                    // "sa\secret" gives user "sa" and password "secret"; text after a second
                    // backslash is ignored.
                    string[] tbSQLLogin = odczytajWartosc(sciezkaPliku, "//cfg/startup", "sql_login").Split('\\');
                    aut_user = tbSQLLogin[0];
                    if (tbSQLLogin.Length > 1)
                    {
                        aut_haslo = tbSQLLogin[1];
                    }
                    else if (tbSQLLogin.Length == 1 && tbSQLLogin[0].Trim().Length == 0)
                    {
                        aut_user = "sa";
                    }
                    else aut_haslo = "";
                    aut_mode = odczytajWartosc(sciezkaPliku, "//cfg/startup", "auth_mode");
                    // Only "MIXED", in any letter case, selects mixed authentication; any other
                    // value, including an empty one, gives 0.
                    if (aut_mode.ToUpper() == "MIXED")
                    {
                        _autentykacjaMieszana = 1;
                    }
                    else
                    {
                        _autentykacjaMieszana = 0;
                    }
                    aut_baza = odczytajWartosc(sciezkaPliku, "//cfg/startup", "database");
                    // The encrypted attribute must hold an integer; if it is missing,
                    // odczytajAtrybut returns "" and int.Parse throws a FormatException here.
                    _czyKodowaneHaslo = int.Parse(
                        odczytajAtrybut(sciezkaPliku, "//cfg/startup/sql_login", "@encrypted"));
                    // jezeli haslo jest nie puste
                    if (aut_haslo.Length > 0)
                    {
                        // Only the value 1 triggers decoding; any other number leaves aut_haslo as
                        // read from the file and _hasloSa empty.
                        if (_czyKodowaneHaslo == 1)
                        {
                            DbManLib.CoScrambler csc=null;
                            try
                            {
                                // The encoded form is kept in _hasloSa, and that form is what goes
                                // to the registry, while aut_haslo receives the decoded text used
                                // to connect.
                                _hasloSa = aut_haslo;
                                Guid CLSID_CoScrambler = new Guid("358DFEB7-A577-46CC-B684-58B8920F35FF");
                                Type T_CoScrambler = Marshal.GetTypeFromCLSID(CLSID_CoScrambler);
                                // The COM type is looked up by class id at run time, so the
                                // interop assembly only has to match the registered object. The
                                // "as" cast yields null if the object does not implement the
                                // interface, and the Decode call then throws inside the try.
                                csc = Activator.CreateInstance(T_CoScrambler) as DbManLib.CoScrambler;
                                aut_haslo = csc.Decode(aut_haslo, 16);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                                // The COM reference is released in finally so it is freed whether
                                // or not Decode succeeds.
                                if (csc != null && Marshal.IsComObject(csc))
                                    Marshal.ReleaseComObject(csc);
                            }
                        }
                        else
                        {
                        }

                    }
                    else
                    {
                        _hasloSa = "";
                    }
                    if (aut_baza.Length == 0)
                    {
                        // With no default database in the file, the user picks one from a list
                        // fetched through the "master" database using the credentials just read.
                        MessageBox.Show("W pliku konfiguracji nie jest ustawiona domyslna baza subiekta!!!\n" +
                                "Musisz teraz wybrać bazę", "Informacja", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                        fmWybierzBaze fmwb = new fmWybierzBaze(aut_serwer, "master", aut_user, aut_haslo);
                        fmwb.ShowDialog();
                        // If the dialog is cancelled, aut_baza stays empty, and the empty value is
                        // still written to the registry below.
                        if (fmwb.DialogResult == DialogResult.OK)
                        {
                            aut_baza = fmwb.wybranaBaza;
                        }
                    }
                    else
                    {

                    }
                    //zapisujemy z pliku do rejestru
                    rejestr.zapiszDoRejestruPodklucz("Polaczenia", "serwer", aut_serwer);
                    // The registry receives _hasloSa (empty or still encoded), never the decoded
                    // password.
                    rejestr.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa", _hasloSa);
                    rejestr.zapiszDoRejestruPodklucz("Polaczenia", "baza", aut_baza);
                    // The mode is stored as the text "1" or "0", not as a number.
                    if (_autentykacjaMieszana == 1)
                    {
                        rejestr.zapiszDoRejestruPodklucz("Polaczenia", "autentykacjaMieszana", "1");
                    }
                    else
                    {
                        rejestr.zapiszDoRejestruPodklucz("Polaczenia", "autentykacjaMieszana", "0");
                    }
                    plikKonfiguracjiSubiektaWykrytyIparametryUstawioneWustawieniach = true; 
                }
                
            }
            else
            {
                plikKonfiguracjiSubiektaWykrytyIparametryUstawioneWustawieniach = false;
            }
            return plikKonfiguracjiSubiektaWykrytyIparametryUstawioneWustawieniach;
        }

        /// <summary>
        /// Checks a single fixed location for the configuration file and returns its full path, or
        /// an empty string when the file does not exist there.
        /// </summary>
        private string szukajPlikuKonfiguracajiSubiekta()
        {
            string sciezkaPliku = "";
            string plikKonfSub = "subiekt.xml";
            string pKWindows7 = @"C:\Documents and Settings\All Users\Dane aplikacji\InsERT\InsERT GT\" + plikKonfSub;
            if (File.Exists(pKWindows7))
            {
                sciezkaPliku = pKWindows7;
                return sciezkaPliku;
            }
            else
                return sciezkaPliku;

        }

        /// <summary>
        /// Loads the XML file on every call, selects all nodes matching the XPath in node, and
        /// reads the child named by parametr from each one. When several nodes match, the last one
        /// wins; when none match, the result is "". If a matching node lacks the child,
        /// SelectSingleNode returns null and the TypedValue access throws.
        /// </summary>
        public static string odczytajWartosc(string plik, string node, string parametr)
        {
            string _wartosc = "";
            XPathDocument xpd = new XPathDocument(plik);
            XPathNavigator xnav = xpd.CreateNavigator();
            XPathNodeIterator xpathNI = xnav.Select(node);

            foreach (XPathNavigator nav in xpathNI)
            {
                _wartosc = nav.SelectSingleNode(parametr).TypedValue.ToString();
            }
            return _wartosc;
        }

        public static string odczytajAtrybut(string plik, string node, string parametr)
        {
            string _wartosc = "";
            XPathDocument xpd = new XPathDocument(plik, System.Xml.XmlSpace.Preserve);
            XPathNavigator xnav = xpd.CreateNavigator();
            XPathNodeIterator xpathNI = xnav.Select(node);

            foreach (XPathNavigator nav in xpathNI)
            {
                _wartosc = nav.SelectSingleNode(parametr).TypedValue.ToString();
            }
            return _wartosc;
        }

        /// <summary>
        /// przygotowuje tekst do wstawienia w zapytanie sql (podwaja apostrofy)
        /// </summary>
        static string tekstDoSql(string tekst)
        {
            // Null becomes an empty string, so the callers always produce a quoted literal;
            // "O'Neil" becomes "O''Neil", which SQL Server reads back as one apostrophe.
            return tekst == null ? "" : tekst.Replace("'", "''");
        }

        /// <summary>
        /// zwraca wartość parametru globalnego
        /// </summary>
        /// <param name="parametr">nazwa zmiennej w bazie</param>
        /// <returns></returns>
        public string odczytajParametrGlobalny(string parametr)
        {
            // Both sides are upper-cased, so the lookup ignores letter case: "maxDni" finds a row
            // stored as "MAXDNI".
            string _wartoscParametuGlobalnego = "";
            string _sqlPytanieGlobalnyPar = "select rekl_par_wartosc from pelromex_rekl_par where upper(rekl_par_parametr)=" +
                "'" + tekstDoSql(parametr.ToUpper()) + "'";
            // A null scalar means no matching row, and the method then returns "", the same as a
            // row whose value is empty; a null parametr throws at ToUpper.
            object rezultat = SqlService.wykonajZapytanieSkalar(_sqlPytanieGlobalnyPar);
            if (rezultat != null)
            {
                _wartoscParametuGlobalnego = rezultat.ToString();
            }
            return _wartoscParametuGlobalnego;
        }
        /// <summary>
        /// zakłada nowy parametr globalny
        /// </summary>
        /// <param name="parametr">nazwy parametru</param>
        /// <param name="wartosc">wartosc parametru</param>
        /// <param name="typ">opisowa nazwa "Max data pierwszego kontaktu" (np)</param>
        /// <param name="opis">opis do wnij. "w dniach od daty zgloszenia" (np)</param>
        /// <returns></returns>
        public bool zalozParametrGlobalny(string parametr, string wartosc, string typ, string opis)
        {
            bool ok = false;
            // No existence check is made here, so calling this twice for the same name inserts two
            // rows unless the table forbids it.
            string sqlZalozParGlobalny="insert into pelromex_rekl_par (rekl_par_parametr,rekl_par_wartosc,rekl_par_typ,rekl_par_opis) " +
                 "values ('"+tekstDoSql(parametr)+"','"+tekstDoSql(wartosc)+"','"+tekstDoSql(typ)+"','"+tekstDoSql(opis)+"')";
            SqlService.wykonajNonQuery(sqlZalozParGlobalny);
            // Success is read from the service's czyBlad flag, which reflects the most recent
            // statement, so nothing may run between the call and this check.
            if (SqlService.czyBlad)
            {
                ok = false;
            }
            else
            {
                ok = true;
            }
            return ok; 
        }

        /// <summary>
        /// zapiszParametrglobalny do tabel pelromex_rekl_par
        /// </summary>
        /// <param name="parametr"></param>
        /// <param name="wartosc"></param>
        /// <returns></returns>
        public bool zapiszParametrGlobalny(string parametr, string wartosc)
        {
            bool ok = false;
            // Unlike the reader, the WHERE clause compares names exactly, so letter case must
            // match the stored row; when no row matches, the update changes nothing and still
            // reports success.
            string sqlZapiszParGlobalny = 
                "update pelromex_rekl_par"+
                " set rekl_par_wartosc='"+tekstDoSql(wartosc)+"'"+
                " where rekl_par_parametr='"+tekstDoSql(parametr)+"'";
             SqlService.wykonajNonQuery(sqlZapiszParGlobalny);
             if (SqlService.czyBlad)
             {
                 ok = false;
             }
             else
             {
                 ok = true;
             }

             return ok;

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void cmMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedValue must hold an int; a value of 0 or less is the "all warehouses" entry.
            _wybranyMagazynId = (int)this.cmMagazyn.SelectedValue;
            if (_wybranyMagazynId > 0)
            {
                // The fragment is combined by odswiezSql with the other filters.
                this.filtrMagazyn = " rekl_magazynId=" + _wybranyMagazynId.ToString() + " ";
            }
            else
            {
                // " 1=1 " is a predicate that is always true, so the combined query keeps valid
                // syntax when no warehouse filter applies.
                filtrMagazyn = " 1=1 ";
            }
            odswiezSql();
            ComplaintsGrid.Focus();
            // The last warehouse is stored by its display text, per firm, and only once
            // juzOdswiezac is set.
            if (juzOdswiezac)
            {
                ObslugaRejestru rejestr = new ObslugaRejestru(Glowne.idFirmy);
                rejestr.zapiszDoRejestru("lastMag", cmMagazyn.Text);
            }
        }

        private void btnNowa_Click(object sender, EventArgs e)
        {
            // The handler casts e to MouseEventArgs, so it expects the button to be clicked with
            // the mouse.
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button == MouseButtons.Right)
            {
               
                // The counter lives in a field and persists between clicks; the third right click
                // opens the SQL tool and resets it to 0.
                clickCount++;
                if (clickCount == 3)
                {
                    fmSQLstudio f = new fmSQLstudio(SqlService);
                    f.ShowDialog();
                    clickCount = 0;
                }
            }
            else
            {
                // In single-database mode the new complaint always goes to database 1 through
                // SqlService.
                if (!Glowne.dwieBazy)
                {
                    // Index 0 of the warehouse combo is the "all" entry, and a complaint needs a
                    // specific warehouse.
                    if (this.cmMagazyn.SelectedIndex == 0)
                    {
                        MessageBox.Show("Najpierw wybierz magazyn na którym wykonujesz reklamację", "Informacja",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (demoMode)
                    {
                        // The count covers every complaint header, so with a limit of "> 4" the
                        // fifth document can still be added and the sixth is refused.
                        if (sprawdzIleRekordow() > 4)
                        {
                            MessageBox.Show("Uwaga!!! Wersja demo, obsługuje tylko 5 dokumentów", "Informacja",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                    }
                    // -1 is passed as the record id in add mode, and the form reports the saved id
                    // back through _rekordId.
                    fmPrzyjmijReklamacjeSzczegoly fmpr = new fmPrzyjmijReklamacjeSzczegoly(1 /*tu nr podmiotu */, SqlService
                        ,fmPrzyjmijReklamacjeSzczegoly.tryb.dodawanie, -1,this);

                    fmpr.ShowDialog();
                    if (fmpr.DialogResult == DialogResult.OK)
                    {
                        odswiezSql();
                        obslugaKomorki ok = new obslugaKomorki();
                        try
                        {
                            ComplaintsGrid.Focus();
                            // The new row is located after the refresh, scrolled into view and
                            // made current in column 5. The lookup runs twice, once for scrolling
                            // and once for the cell.
                            ComplaintsGrid.FirstDisplayedScrollingRowIndex = ok.poszukajWierszaPoIdBazodanowym(fmpr._rekordId, ComplaintsGrid);
                            //ustaw sie na wyszukanej komorce
                            ComplaintsGrid.CurrentCell = ComplaintsGrid[5, ok.poszukajWierszaPoIdBazodanowym(fmpr._rekordId, ComplaintsGrid)];
                            // The three Left keystrokes are queued to the focused grid after a
                            // short pause, moving the cursor three columns left of the cell just
                            // selected; any failure in this positioning is ignored.
                            Thread.Sleep(100);
                            SendKeys.Send("{Left}");
                            SendKeys.Send("{Left}");
                            SendKeys.Send("{Left}");
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // The selected category id is saved before the combo is refilled and restored
                    // afterwards, so a category added in the detail form appears without losing
                    // the current choice.
                    if (czyOdswiezycDodanaKategorie)
                    {
                        int _idAktualnejKategorii = (int)cmKategoria.SelectedValue;
                        this.wypelnijComboKategorii();
                        cmKategoria.SelectedValue = _idAktualnejKategorii;
                    }
                }
                else
                {
                    //formularz wyboru zrodla
                    fmWybierzPodmiot f1 = new fmWybierzPodmiot();
                    // The user picks the target company: 1 uses SqlService, and any other value
                    // uses dbConnection2.
                    f1.ShowDialog();
                    if (f1.DialogResult == DialogResult.OK)
                    {
                        fmPrzyjmijReklamacjeSzczegoly fmpr =null;
                        //wybierz odpowiednia baze
                        
                        if (f1.wybranyPodmiot == 1)
                        {
                            
                            fmpr = new fmPrzyjmijReklamacjeSzczegoly(1 /*tu nr podmiotu */, SqlService
                                ,fmPrzyjmijReklamacjeSzczegoly.tryb.dodawanie,-1,this);
                        }
                        else
                        {
                           
                            fmpr = new fmPrzyjmijReklamacjeSzczegoly(2 /*tu nr podmiotu */, dbConnection2
                            ,fmPrzyjmijReklamacjeSzczegoly.tryb.dodawanie,-1,this);
                        }
                        fmpr.ShowDialog();
                        if (fmpr.DialogResult == DialogResult.OK)
                        {
                            odswiezSql();
                            obslugaKomorki ok = new obslugaKomorki();
                            try
                            {
                                //ustaw sie na wyszukanej komorce
                                ComplaintsGrid.Focus();
                                // In two-database mode the cursor is placed in column 3 rather
                                // than 5, again followed by three Left keystrokes.
                                ComplaintsGrid.CurrentCell = ComplaintsGrid[3, ok.poszukajWierszaPoIdBazodanowym(fmpr._rekordId, ComplaintsGrid)];
                                SendKeys.Send("{Left}");
                                SendKeys.Send("{Left}");
                                SendKeys.Send("{Left}");
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                       
                    }

                }
            }
        }

        /// <summary>
        /// Counts all complaint headers in the main database with no filter; only the demo limit
        /// uses it.
        /// </summary>
        int sprawdzIleRekordow()
        {
            int _iloscRekordow = 0;
            string sql = "select count(*) from pelromex_rekl_nag";
            _iloscRekordow = SqlService.wykonajZapytanieSkalarInt(sql);

            return _iloscRekordow;
        }

        private void cmStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Status 0 is the "all statuses" entry, and it is the only case in which the "hide
            // closed" checkbox can be used.
            if ((int)cmStatus.SelectedValue == 0)
            {
                chkNiePokazujZamknietych.Enabled = true;
            }
            else if (idyStatusowZamykajacych.Contains((int)cmStatus.SelectedValue))
            {
                chkNiePokazujZamknietych.Checked = false;
                chkNiePokazujZamknietych.Enabled = false;
            }
            else
            {
                // For any other specific status, the box is locked but its checked state is kept.
                chkNiePokazujZamknietych.Enabled = false;
            }
            odswiezSql();
            ComplaintsGrid.Focus();


        }

        private void Glowne_Shown(object sender, EventArgs e)
        {
            #region ODCZYT DANYCH WYSZKIEGO OKNA
            // The saved size is "width;height", for example "1024;768"; it is applied only when
            // the saved state is normal, and a part that is not numeric makes int.Parse throw.
            string[] wielkosc = oknoWielkoscZapisana.Split(';');
            if (wielkosc.Length == 2 && oknoStanZapisany == 0) this.Size = new Size(int.Parse(wielkosc[0]), int.Parse(wielkosc[1]));
            // Saved states map as 0 normal, 1 minimized and 2 maximized; other values leave
            // WindowState unchanged.
            switch (oknoStanZapisany)
            {
                case 0: //normal
                    this.WindowState = FormWindowState.Normal;
                    break;
                case 1: // <--zminimalizowane
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case 2: //==>maksymalizowane
                    this.WindowState = FormWindowState.Maximized;
                    break;
            }
            #endregion

            #region MULTISZEF
            //autentyfikacja i sprawdzanie abonamentu
            hasSubscription = auth.sprawdzAbonament(SqlService);
            // The icon is refreshed both before and after the tooltip, using the same
            // hasSubscription result.
            abonamentIkona(picAboWl, picAboWyl);
            if (!hasSubscription)
            {
                toolTip1.Show("brak abonamentu", picAboWyl, 5000);
            }
            else
            {
                string doKiedyAbonament =auth.doKiedyAbonamentLokalnie(SqlService);
                toolTip1.Show("posiadasz abonament do dnia " + doKiedyAbonament, picAboWyl, 5000);
            }
            abonamentIkona(picAboWl, picAboWyl);
            // The extra courier control is shown only for these two exact entity names; the
            // comparison is case-sensitive.
            if (_podmiotNazwa.Equals("evmera") || _podmiotNazwa.Equals("cer"))
            {
                kurierTest.Visible = true;
            }
            #endregion
            koloruj(); // the grid makes its rows anew when the form is first shown, without the colours
        }



        /// <summary>
        /// Opens the selected complaint in edit mode, using the id column of the current row, and
        /// does nothing when the grid is empty.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            //jak nie to chyba nie ma danych
            if (ComplaintsGrid.Rows.Count > 0)
            {
                fmPrzyjmijReklamacjeSzczegoly f2 = null;
                if (!Glowne.dwieBazy)
                {
                    f2 = new fmPrzyjmijReklamacjeSzczegoly(1 /*tu nr podmiotu */ ,SqlService
                         ,fmPrzyjmijReklamacjeSzczegoly.tryb.edycja,Convert.ToInt32(ComplaintsGrid.CurrentRow.Cells["id"].Value)
                         ,this);
                }
                else
                {
                    //baze wybierajmy  na podstawie kolumny baza - ona zawsze okresla z którego podmiotu ta informacja
                    //pochodzi.
                    string _bazaDW = ComplaintsGrid.CurrentRow.Cells["baza"].Value.ToString();
                    // The entity's position in podmioty picks the connection: index 0 uses
                    // SqlService as entity 1, and index 1 uses dbConnection2 as entity 2.
                    int _nrPodmiotu = Array.FindIndex(podmioty, p => p.Equals(_bazaDW, StringComparison.OrdinalIgnoreCase));
                    if (_nrPodmiotu == 0)
                    {
                        f2 = new fmPrzyjmijReklamacjeSzczegoly(1 /*tu nr podmiotu */ ,SqlService
                         ,fmPrzyjmijReklamacjeSzczegoly.tryb.edycja,Convert.ToInt32(ComplaintsGrid.CurrentRow.Cells["id"].Value)
                         ,this);
                    }
                    else if (_nrPodmiotu == 1)
                    {
                        f2 = new fmPrzyjmijReklamacjeSzczegoly(2 /*tu nr podmiotu */ ,dbConnection2
                         ,fmPrzyjmijReklamacjeSzczegoly.tryb.edycja,Convert.ToInt32(ComplaintsGrid.CurrentRow.Cells["id"].Value)
                         ,this);
                    }
                }
                f2.ShowDialog();
                obslugaKomorki ok = null;
                if (f2.DialogResult == DialogResult.OK)
                {
                    ok = new obslugaKomorki();
                    // The current cell is remembered before odswiezSql rebuilds the rows and
                    // restored afterwards, so the cursor stays on the same place after editing.
                    ok.zapamietajCele(ComplaintsGrid);
                    odswiezSql();
                    ok.przywrocCele(ComplaintsGrid);
                }
            }
        }

        private void btnFunkcjeSpecjalne_Click(object sender, EventArgs e)
        {

            // The special functions dialog receives the raw connection of SqlService. Afterwards
            // parameters, context statuses and formatting are always reloaded, and the status list
            // only when the dialog asks for it.
            fmFunkcjeSpec fs = new fmFunkcjeSpec(SqlService.polaczenie,this);
            fs.ShowDialog();
            odczytajParametry();
            odswiezStatusyContekstowe();
            odswiezFormatowanie();
            if (fs.czyPrzeladowacStatusy) wypelnijStatusy();
        }

        private void btnRaportowanie_Click(object sender, EventArgs e)
        {
            fmRaporty f = new fmRaporty(SqlService);
            f.ShowDialog();
        }


        private void cmData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index builds an " and ..." fragment appended to the query, so case 0 clears it
            // and removes any date restriction.
            switch (cmData.SelectedIndex)
            {
                case 0:
                    filtrData = "";
                    odswiezSql();
                    break;
                case 1:
                    // Style 120 turns the date into "yyyy-mm-dd" when cut to varchar(10), so it
                    // can be compared as text with today's date in the same format.
                    this.filtrData = " and convert(varchar(10), " +
                            "rekl_data_prz , 120)='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    odswiezSql();
                    lbOkres.Text = "";
                    break;
                case 2://getWeekOfYear
                    CultureInfo ci = new CultureInfo("pl-PL");
                    Calendar cal = ci.Calendar;
                    CalendarWeekRule cwr = ci.DateTimeFormat.CalendarWeekRule;
                    DayOfWeek fdow = ci.DateTimeFormat.FirstDayOfWeek;
                    int myWeek = cal.GetWeekOfYear(DateTime.Now,cwr,fdow);
                    int rok = DateTime.Now.Year;
                    // This is the number of days since the culture's first day of the week. With
                    // Monday first (1) on a Wednesday (3): (7+3-1)%7 = 2, so the range runs from
                    // two days back to four days ahead. On a Sunday (0) it is 6, which reaches
                    // back to the previous Monday.
                    int odPoczatkuTygodnia = (7 + (int)DateTime.Now.DayOfWeek - (int)fdow) % 7;
                    this.filtrData = " and (convert(varchar(10),rekl_data_prz,120) BETWEEN '" +
                            DateTime.Now.AddDays(-odPoczatkuTygodnia).ToString("yyyy-MM-dd") + "' AND '" +
                            DateTime.Now.AddDays(6 - odPoczatkuTygodnia).ToString("yyyy-MM-dd") + "')";
                    odswiezSql();
                    break;
                case 3: //ten miesiac
                    this.filtrData = " and  year(rekl_data_prz)=" + DateTime.Now.Year +
                        " and month(rekl_data_prz)= " + DateTime.Now.Month + " ";
                    odswiezSql();
                    break;
                case 4: //kwartal
                    // The quarter is (month+2)/3 in integer division; May gives 7/3 = 2.
                    this.filtrData = " and  DATEPART(QUARTER,rekl_data_prz)=" + ((DateTime.Now.Month + 2) / 3) +
                        " and datepart(year, rekl_data_prz)=" + DateTime.Now.Year + " ";
                    odswiezSql();
                    break;
                case 5: // rok
                    this.filtrData = " and DatePart(year,rekl_data_prz)=" +
                        DateTime.Now.Year;
                    odswiezSql();
                    lbOkres.Text = "";
                    break;
                case 6://ostatnie 7 dni
                    // BETWEEN includes both ends, so "last 7 days" covers eight calendar dates
                    // counting today, and "last 30 days" covers thirty-one.
                    this.filtrData = " and (convert(varchar(10),rekl_data_prz,120) BETWEEN '" +
                            DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + "' AND '" +
                            DateTime.Now.ToString("yyyy-MM-dd") + "')";
                    odswiezSql();
                    lbOkres.Text = "";
                    break;
                case 7://ostatnie 30 dni
                    this.filtrData = " and (convert(varchar(10),rekl_data_prz,120) BETWEEN '" +
                            DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "' AND '" +
                            DateTime.Now.ToString("yyyy-MM-dd") + "')";
                    odswiezSql();
                    lbOkres.Text = "";
                    break;
                case 8://dowolny miesiac
                    fmMiesiacWybor wm = new fmMiesiacWybor();
                    wm.ShowDialog();
                    if (wm.DialogResult == DialogResult.OK)
                    {
                        // When the month dialog is cancelled, the previous filter and grid stay as
                        // they were.
                        this.filtrData = " and month(rekl_data_prz)=" + wm._wybranyMiesiac + " and year(rekl_data_prz)=" + wm._wybranyRok + " ";
                        odswiezSql();
                        lbOkres.Text = "";
                    }
                    break;
                case 9://wybierz zakres
                    // The last chosen range is passed in and saved back, so the dialog reopens
                    // with it.
                    fmZakresDat f = new fmZakresDat(dataOdZakres, dataDoZakres);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        dataOdZakres = f._dataOd;
                        dataDoZakres = f._dataDo;
                        // Both bounds are compared as "yyyy-mm-dd" text and are inclusive.
                        this.filtrData = " and ( convert(varchar(10),rekl_data_prz,120)>='" + f._dataOd.ToString("yyyy-MM-dd") +
                        "' and (convert(varchar(10),rekl_data_prz,120)<='" + f._dataDo.ToString("yyyy-MM-dd") + "') ) ";
                        odswiezSql();
                        lbOkres.Text = "data od " + f._dataOd.ToShortDateString() + " do " + f._dataDo.ToShortDateString() + " ";
                    }
                    break;
            }
        }
    
        /// <summary>
        /// Returns true when at least one row links the user to the permission; the ids are placed
        /// straight into the query text.
        /// </summary>
        private bool sprawdzUprawnienieUzytkownika(int idUzytkownika, int idUprawnienia)
        {
            bool _jestUprawnieny = false;
            string sql = "select count(*) from pd_UzytkUpraw" +
                    " where uzup_UprawId=" + idUprawnienia + " and uzup_uzytkid=" + idUzytkownika;
            object rezultat = SqlService.wykonajZapytanieSkalarInt(sql);
            if (rezultat != null)
            {
                if (int.Parse(rezultat.ToString()) > 0)
                {
                    _jestUprawnieny = true;
                }
                else
                {
                    _jestUprawnieny = false;
                }
            }
            else
            {
                _jestUprawnieny = false;
            }
            return _jestUprawnieny;
        }

        private void dg1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region formatowanie koloru i tekstu komorek
            if (!formatuj || !ComplaintsGrid.Columns[e.ColumnIndex].Visible) // Mono formats hidden cells too when it copies to the clipboard
            {
                return;
            }
            // The courier column shows one icon when rekl_wyslano_kurierem_id is 1 and a blank
            // image for any other number, an empty value or null.
            if (ComplaintsGrid.Columns["typkur"].Visible)
            {
                if (ComplaintsGrid.Columns[e.ColumnIndex].Name.Equals("typkur"))
                {
                    if (ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_wyslano_kurierem_id"].Value != null)
                    {
                        if (ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_wyslano_kurierem_id"].Value.ToString().Length > 0)
                        {
                            if (int.Parse(ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_wyslano_kurierem_id"].Value.ToString()) == 1)
                            {
                                e.Value = Resources.adhl;
                            }
                            else
                            {
                                e.Value = Resources.puste1;
                            }
                        }
                        else
                        {
                            e.Value = Resources.puste1;
                        }
                    }
                    else
                    {
                        e.Value = Resources.puste1;
                    }


                }
            }
            // When the setting is 1, a review date earlier than now turns the cell red on white. A
            // value that does not parse as a date is shown in magenta on white.
            if (Glowne.czyDataNaCzerwonoGdyPoTerminie == 1)
            {
                if (ComplaintsGrid.Columns["rekl_data_rozpatrzenia"].Index == e.ColumnIndex) //indeks kolumny data rozpatrzenia
                {
                    DateTime _dataRozpatrzenia;
                    if ((DateTime.TryParse(ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out _dataRozpatrzenia)))
                    {
                        if (_dataRozpatrzenia < DateTime.Now)
                        {
                            ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                            ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.White;
                        }
                        else
                        {
                            ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                            ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                        ComplaintsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Magenta;
                    }
                }
            }
            else
            {
            }


            // For status 2 the whole row is coloured: red when the review date has passed, yellow
            // when it is still ahead. An exact match leaves the colours unchanged, and a date that
            // cannot be parsed throws.
            if (ComplaintsGrid.Columns[e.ColumnIndex].Name.ToUpper() == "STATUSID")
            {
                int _statusid = int.Parse(ComplaintsGrid.Rows[e.RowIndex].Cells["statusID"].Value.ToString());
                if (_statusid == 2)
                {
                    if (DateTime.Now > DateTime.Parse(ComplaintsGrid.Rows[e.RowIndex].Cells["dataRozpatrzenia"].Value.ToString()))
                    {
                        ComplaintsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        ComplaintsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;

                    }
                    else if (DateTime.Now < DateTime.Parse(ComplaintsGrid.Rows[e.RowIndex].Cells["dataRozpatrzenia"].Value.ToString()))
                    {
                        ComplaintsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        ComplaintsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
            }
            // With a threshold of 3 days and a complaint received on the 1st, from the 4th onward
            // the status icon becomes a truck until rekl_czyJuzDostarczono is non-zero. Otherwise
            // the icon shows whether the record was imported automatically.
            if (_parPoIluDniachMonitDostarczenieDoSerwisu > 0)
            {
                if (ComplaintsGrid.Columns[e.ColumnIndex].Name.Equals("statusdok"))
                {
                    DateTime t1 = (DateTime)(ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_data_przyjecia"].Value);
                    if (DateTime.Now > t1.AddDays(_parPoIluDniachMonitDostarczenieDoSerwisu) &&
                        int.Parse(ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_czyJuzDostarczono"].Value.ToString()) == 0)
                    {
                        e.Value = Resources.ciezarowka2;
                    }
                    else
                    {
                        if ((int)ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_zaimportowano_automatycznie"].Value == 0)
                        {
                            e.Value = Resources.ok;
                        }
                        else
                        {
                            e.Value = Resources.okk;
                        }

                    }
                }
            }
            else if (_parPoIluDniachMonitDostarczenieDoSerwisu == 0) //nie sprawdza
            {
                if (ComplaintsGrid.Columns[e.ColumnIndex].Name.Equals("statusdok"))
                {
                    if ((int)ComplaintsGrid.Rows[e.RowIndex].Cells["rekl_zaimportowano_automatycznie"].Value == 0)
                    {
                        e.Value = Resources.ok;
                    }
                    else
                    {
                        e.Value = Resources.okk;
                    }

                }
            }
            #endregion
        }

        private void Glowne_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Maps the current row's "baza" value to 1 for the first entry in podmioty and to 2 for
        /// any other value, including one that is not found. Single-database mode always gives 1,
        /// and the method reads CurrentRow, so a row must be selected.
        /// </summary>
        int numerBazyTabliDG()
        {
            int _numerBazyTabdanychDataGridView = 0;
            string baza = ComplaintsGrid.CurrentRow.Cells["baza"].Value.ToString();
            int _nrPodmiotu = Array.FindIndex(podmioty, p => p.Equals(baza, StringComparison.OrdinalIgnoreCase));
            if (_nrPodmiotu == 0)
            {
                _numerBazyTabdanychDataGridView = 1;
            }
            else
            {
                _numerBazyTabdanychDataGridView = 2;
            }
            if (!Glowne.dwieBazy) _numerBazyTabdanychDataGridView = 1;
            return _numerBazyTabdanychDataGridView;
        }

        /// <summary>
        /// Writes a status history row and then sets the header's status, on the database chosen by
        /// numerBazyTabliDG for the current row. Write errors are shown in a message box instead of
        /// being returned: the result is false only when the status was used before and the user is
        /// neither boss nor assistant.
        /// </summary>
        private bool zmienStatus(object statusId, int _rekordId)
        {
            int _idAktywnegoDokJUzNawet = SqlService.wykonajZapytanieSkalarInt("select isnull(rekl_dokumentSGTid,-1) as rekl_dokumentSGTid " +
                        "from pelromex_rekl_nag where rekl_nag_id=" + _rekordId.ToString() + "");

            int _dokumentSgtTypStatusDostSur = -1;
            if (_idAktywnegoDokJUzNawet > -1)
            {
                _dokumentSgtTypStatusDostSur = SqlService.wykonajZapytanieSkalarInt("select dok_typ from dok__Dokument where dok_id="
                    + _idAktywnegoDokJUzNawet.ToString());
            }

            bool _zrobilesRobotke = false;

            int _idStatuNowy = int.Parse(statusId.ToString());
            // A non-zero count means this complaint has already had this status once.
            string _sqlSprawdzStaty = "select count(*) from pelromex_rekl_status_zm where rekl_nag_id=" + _rekordId + " and rekl_status_nowy_id=" + _idStatuNowy + "";
            int _zlicz = 0;
            if (numerBazyTabliDG() == 1)
            {
                _zlicz = SqlService.wykonajZapytanieSkalarInt(_sqlSprawdzStaty);
            }
            else
            {
                _zlicz = dbConnection2.wykonajZapytanieSkalarInt(_sqlSprawdzStaty);
            }
            if (_zlicz > 0)
            {
                #region status juz wczesniej ustawiany - zmiana tylko dla szefa
                _zrobilesRobotke = false;
                if(czyUserSzef || czyUserPomocnikSzefa)
                {
                    // A repeat entry is written without a change date, unlike the first-time
                    // insert below.
                    obslugaBazySql _baza = numerBazyTabliDG() == 1 ? SqlService : dbConnection2;
                    string _sqlInsStatusZmien = @"insert into pelromex_rekl_status_zm (rekl_nag_id,rekl_status_nowy_id,rekl_status_zmieniajacyId) values (
                            " + _rekordId + @",
                            " + _idStatuNowy + @",
                            " + operatorSubiektID + @")";
                    _baza.wykonajNonQuery(_sqlInsStatusZmien);
                    if (_baza.czyBlad)
                    {
                        MessageBox.Show("Błąd zapisuj do bazy danych !!!\n" + _baza.ostatniBladText, "Błąd", MessageBoxButtons.OK,//
                           MessageBoxIcon.Stop);
                    }
                    else
                    {
                        #region ZAPISZ DO TABELI GLOWNEJ KLIENTOW
                        // The header is updated only after the history insert succeeds, so the
                        // history never lags behind the status shown.
                        _sqlInsStatusZmien = @"update pelromex_rekl_nag set rekl_status=" + _idStatuNowy + @" where rekl_nag_id=" + _rekordId + "";
                        _baza.wykonajNonQuery(_sqlInsStatusZmien);
                        #endregion
                    }
                    _zrobilesRobotke = true;
                }
                return _zrobilesRobotke;
                #endregion
            }
            else
            {
                #region Nigdy nie zmieniane 
                // The first-time entry stores the client's current time as "yyyy-MM-dd HH:mm:ss"
                // text in the change-date column.
                string _sqlInsStatusZmien = @"insert into pelromex_rekl_status_zm (rekl_nag_id,rekl_status_nowy_id,rekl_status_zmieniajacyId,rekl_status_data_zm) values (
                            "+_rekordId+@",
                            "+_idStatuNowy+@",
                            "+operatorSubiektID+@",
                            convert(varchar,'"+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"',103))";

                if (numerBazyTabliDG() == 1)
                {
                    SqlService.wykonajNonQuery(_sqlInsStatusZmien);
                    if (SqlService.czyBlad)
                    {
                        MessageBox.Show("Błąd zapisuj do bazy danych !!!\n" + SqlService.ostatniBladText, "Błąd", MessageBoxButtons.OK,//
                           MessageBoxIcon.Stop);
                    }
                    else
                    {
                        #region ZAPISZ DO TABELI GLOWNEJ KLIENTOW
                        _sqlInsStatusZmien = @"update pelromex_rekl_nag set rekl_status=" + _idStatuNowy + @" where rekl_nag_id=" + _rekordId + "";
                        SqlService.wykonajNonQuery(_sqlInsStatusZmien);
                        #endregion
                    }
                }
                else
                {
                    //na druga baze idzie ...
                    dbConnection2.wykonajNonQuery(_sqlInsStatusZmien);
                    if (dbConnection2.czyBlad)
                    {
                        MessageBox.Show("Błąd zapisuj do bazy danych !!!\n" + dbConnection2.ostatniBladText, "Błąd", MessageBoxButtons.OK,//
                           MessageBoxIcon.Stop);
                    }
                    else
                    {
                        #region ZAPISZ DO TABELI GLOWNEJ KLIENTOW
                        _sqlInsStatusZmien = @"update pelromex_rekl_nag set rekl_status=" + _idStatuNowy + @" where rekl_nag_id=" + _rekordId + "";
                        dbConnection2.wykonajNonQuery(_sqlInsStatusZmien);
                        #endregion
                    }
                }

                _zrobilesRobotke = true;
                return _zrobilesRobotke;
                #endregion
            }
        }

        //procedura wykonywana przy poszczegolnych kliknieciach na reklamacji
        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //gdy kliknieto komorke z nazwa statusu
            if (e.ColumnIndex == ComplaintsGrid.Columns["rekl_st_nazwa"].Index && e.RowIndex >= 0)
            {
                // The handler is removed before it is added, so repeated clicks leave exactly one
                // subscription and each menu choice runs once.
                menu.Show(System.Windows.Forms.Cursor.Position);
                menu.ItemClicked -= menu_ItemClicked;
                menu.ItemClicked += menu_ItemClicked;


            }
        }

        /// <summary>
        /// Returns the position in dtStatusy of the first row with the given status id, or -1 when
        /// no row has it.
        /// </summary>
        int wierszStatusuPoId(int idStatusu)
        {
            int _poszukiwanyRzad = -1;
            for (int z = 0; z < dtStatusy.Rows.Count; z++)
            {
                if (int.Parse(dtStatusy.Rows[z]["rekl_status_id"].ToString()) == idStatusu)
                {
                    _poszukiwanyRzad = z;
                    break;
                }
            }
            return _poszukiwanyRzad;

        }

        public static int idStatusuOtwarcia(obslugaBazySql ob)
        {
            int _idStatusuOtwarcia = 0;
            // Reads the status flagged as the opening one from the given connection; when several
            // rows carry the flag, the database decides which one comes first.
            _idStatusuOtwarcia = ob.wykonajZapytanieSkalarInt("select rekl_status_id from pelromex_rekl_status where rekl_status_poczatkowy=1");
            return _idStatusuOtwarcia;
        }

    }


}
