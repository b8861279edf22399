/*
 * Builds and refreshes the form's main complaint grid. It reads connection, notification and
 * display settings from the registry and global parameters from the database. It fills the filter
 * combo boxes for warehouse, status, category, client and carer, and odswiezSql joins their
 * current values into one SQL query that loads the grid. When dwieBazy is set, the same query also
 * runs through dbConnection2 with filtrMagazyn2, and those rows are merged in. After each load,
 * koloruj colours rows by days past the delivery date, and ustawKolumny restores the column layout
 * saved in the registry.
 */
using System;
using System.Linq;
using System.Net.Mail;

using System.Data.SqlClient;

using System.Windows.Forms;
using System.Data;

using System.Drawing;
using System.Net.NetworkInformation;
using System.Management;

namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : Form
    {
        /// <summary>
        /// Compares the category table in the database named by podmioty[0] with the one named by
        /// podmioty[1]. If the first has any row the second lacks, the second table is dropped and
        /// recreated as a full copy of the first. EXCEPT works in one direction only, so rows
        /// present only in the second table never trigger the copy.
        /// </summary>
        private void sprawdzKategorieBaz()
        {
            string zlec = "SELECT * FROM " + podmioty[0] + ".dbo.pelromex_rekl_kategoria\r\n                            EXCEPT\r\n                            SELECT * FROM " + podmioty[1] + ".dbo.pelromex_rekl_kategoria";
            DataTable dt = SqlService.wykonajZapytanieDataTable(zlec);
            // If the comparison query failed, nothing is dropped or copied.
            if (!SqlService.czyBlad)
            {
                if (dt.Rows.Count > 0)
                {
                    // SELECT INTO needs a target table that does not exist yet, so the drop must
                    // come first. The drop goes through dbConnection2 and the copy through
                    // SqlService, and the fully qualified names decide which database each
                    // statement touches.
                    zlec = "drop table " + podmioty[1] + ".dbo.pelromex_rekl_kategoria";
                    dbConnection2.wykonajNonQuery(zlec);
                    zlec = "select * into " + podmioty[1] + ".dbo.pelromex_rekl_kategoria\r\n                            from " + podmioty[0] + ".dbo.pelromex_rekl_kategoria";
                    SqlService.wykonajNonQuery(zlec);
                }
            }
        }


        /// <summary>
        /// Stores the logged-in operator and shows or enables controls by role. A boss gets the
        /// special-functions and licence buttons and may always change warehouse. An assistant boss
        /// gets the same two buttons. Any other user may change warehouse only with
        /// UPRAWNIENIE_ZMIANA_MAGAZYNU. czyUserPomocnikSzefa always ends up equal to the argument,
        /// whichever branch ran first.
        /// </summary>
        private void daneLogowania(string nazwaUsera, string haslo, int idUseraSGT, bool _czySzef, int _magazynDomyslny, bool _czyPomocnikSzefa)
        {
            toolUser.Text = nazwaUsera;
            operatorSubiektID = idUseraSGT;
            operatorSubiekt = nazwaUsera.Trim();
            operatorSubiektHaslo = haslo;

            if (_czySzef)
            {
                czyUserSzef = true;             
                btnFunkcjeSpecjalne.Visible = true;
                btnLicencja.Visible = true;
                cmMagazyn.Enabled = true;
                czyUserPomocnikSzefa = false;
            }
            else
            {
                czyUserSzef = false;
                btnFunkcjeSpecjalne.Visible = false;
                btnLicencja.Visible = false;
            }

            czyUserPomocnikSzefa = _czyPomocnikSzefa;

            if (_czyPomocnikSzefa)
            {
                btnFunkcjeSpecjalne.Visible = true;
                btnLicencja.Visible = true;
            }

            // -1 means no default warehouse. For a non-boss the same value is set again below and
            // followed by odswiezSql.
            if (_magazynDomyslny != -1)
            {
                cmMagazyn.SelectedValue = _magazynDomyslny;
            }

            if (!_czySzef)
            {
                if (_magazynDomyslny != -1)
                {
                    cmMagazyn.SelectedValue = _magazynDomyslny;
                    odswiezSql();
                }           

                // Without the permission, a non-boss user stays on the warehouse just selected.
                if (!sprawdzUprawnienieUzytkownika(operatorSubiektID, UPRAWNIENIE_ZMIANA_MAGAZYNU))
                {
                    cmMagazyn.Enabled = false;
                }
                else
                {
                    cmMagazyn.Enabled = true;
                }

            }
            // On a terminal server the licence button is shown to every user, whatever the role.
            if (czySerwerTerminali)
            {
                btnLicencja.Visible = true;
            }

            // Runs only when no default warehouse was given. The saved name is matched against
            // mag_nazwa, and the row index is used as SelectedIndex. That works because dtMagazyny
            // is the combo box's data source in the same order, with the '-wszystkie-' row at
            // index 0.
            if (sprawdzUprawnienieUzytkownika(operatorSubiektID, UPRAWNIENIE_ZMIANA_MAGAZYNU) && _magazynDomyslny==-1)
            {
                ObslugaRejestru rejestr = new ObslugaRejestru(idFirmy);
                string lastMag = rejestr.wartoscKlucza("lastMag");

                // An empty saved value, or a name not found in dtMagazyny, leaves the current
                // selection and runs no refresh.
                if (lastMag.Length > 0)
                {
                    for (int i = 0; i < dtMagazyny.Rows.Count; i++)
                    {
                        if (dtMagazyny.Rows[i]["mag_nazwa"].ToString().Equals(lastMag))
                        {
                            cmMagazyn.SelectedIndex = i;
                            odswiezSql();
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds the context menu from active statuses with an id above 0, in
        /// rekl_status_kolejnosc order. Each item's Tag holds the status id as a string, and the
        /// text is only the name. Item i matches row i because the menu starts empty each time.
        /// </summary>
        public void odswiezStatusyContekstowe()
        {
            DataTable dtStatusyKontekstowe = SqlService.wykonajZapytanieDataTable("select " +
                    "rekl_status_nazwa,rekl_status_id,rekl_status_wz_gdy_zk,rekl_status_podmiana_sfera,rekl_status_korekta_sprzedazy,rekl_status_robic_mm" +
                " from pelromex_rekl_status where rekl_status_id>0 and rekl_status_aktywny=1 order by rekl_status_kolejnosc");

            menu = new ContextMenuStrip();

            for (int i = 0; i < dtStatusyKontekstowe.Rows.Count; i++)
            {
                menu.Items.Add(dtStatusyKontekstowe.Rows[i]["rekl_status_nazwa"].ToString());
                menu.Items[i].Tag = dtStatusyKontekstowe.Rows[i]["rekl_status_id"].ToString();
            }
        }

        /// <summary>
        /// Loads the type 1 colour ranges that koloruj uses. They are ordered by the sum of their
        /// two bounds. Because koloruj applies every matching range in turn, the last match in this
        /// order wins when ranges overlap.
        /// </summary>
        public void odswiezFormatowanie()
        {

            string zlecenie = @"select
                                  rekl_format_dni_od,
                                  rekl_format_dni_do,
                                  rekl_format_kolor
                                  from pelromex_rekl_formatowanie
                                  where rekl_format_typ=1
                                  order by (rekl_format_dni_od+rekl_format_dni_do)";
            dtFormatowanie = SqlService.wykonajZapytanieDataTable(zlecenie);
        }

        private void odczytajParametryGlobalne()
        {
            if (odczytajParametrGlobalny("PO_ILU_DNIACH_MONIT_DOSTARCZENIA").Length == 0)
            {
                zalozParametrGlobalny("PO_ILU_DNIACH_MONIT_DOSTARCZENIA", "0", "I", "Wskazuje po ilu dniach monitować, gdy nie ustalono daty wpłynięcia do serwisu, 0-bez monitu");
            }
            _parPoIluDniachMonitDostarczenieDoSerwisu = int.Parse(odczytajParametrGlobalny("PO_ILU_DNIACH_MONIT_DOSTARCZENIA"));
            if (odczytajParametrGlobalny("DATA_DOSTARCZENIA_TAKA_SAMA").Length == 0)
            {
                zalozParametrGlobalny("DATA_DOSTARCZENIA_TAKA_SAMA", "true", "l", "czy data dostarczenia do serwisu jest taka sama jak otwarcia zlecenia");
            }
            _parCzyDataDostarczeniaDoSerwisuTakaSama = bool.Parse(odczytajParametrGlobalny("DATA_DOSTARCZENIA_TAKA_SAMA"));
            if (odczytajParametrGlobalny("SiatkaFormat").Length == 0)
            {
                // The default is the four-letter text null, not a null reference.
                zalozParametrGlobalny("SiatkaFormat", "null", "S", "formatowanie kolorów");
            }
            _parSiatkaFormatowanie = odczytajParametrGlobalny("SiatkaFormat");
            if (odczytajParametrGlobalny("INICJALY_OPIEKUNA_POD_NR_ZLECENIA").Length == 0)
            {
                zalozParametrGlobalny("INICJALY_OPIEKUNA_POD_NR_ZLECENIA", "0", "I", "Czy doklejac inicjały opiekuna pod zleceniem");
            }
            _parInicjalyOpiekunaPodZleceniem = int.Parse(odczytajParametrGlobalny("INICJALY_OPIEKUNA_POD_NR_ZLECENIA"));
            if (odczytajParametrGlobalny("czyPrzedmiotJestZeZleceniem").Length == 0)
            {
                zalozParametrGlobalny("czyPrzedmiotJestZeZleceniem", "false", "l", "Czy przedmiot jest przyjmowany fizycznie od razu ze zleceniem");
            }
            _parCzyPrzedmiotPrzyOtwarciuZleceniaJestNaSerwisie = bool.Parse(odczytajParametrGlobalny("czyPrzedmiotJestZeZleceniem"));

            if (odczytajParametrGlobalny("uzywacPodkategorii").Length == 0)
            {
                zalozParametrGlobalny("uzywacPodkategorii", "0", "I", "Czy używać podkategorii?");
            }
            _parUzywacPodkategorii = int.Parse(odczytajParametrGlobalny("uzywacPodkategorii"));

        }
        /// <summary>
        /// Copies connection, SMTP, message template, document filter and licence settings from the
        /// registry into fields. Numeric and boolean entries go through int.Parse and bool.Parse,
        /// so a value that is not a valid number or boolean throws. The fields read before it stay
        /// set.
        /// </summary>
        private void odczytajParametry()
        { 
            aut_baza = rejestr.wartoscPodklucza("Polaczenia", "baza");
            aut_serwer = rejestr.wartoscPodklucza("Polaczenia", "serwer");
            aut_user = rejestr.wartoscPodklucza("Polaczenia", "userSa");
            aut_haslo = rejestr.wartoscPodklucza("Polaczenia", "hasloSa");
            aut_port = rejestr.wartoscPodklucza("Polaczenia", "port");
            obslugaPrzeSfereSGT = int.Parse(rejestr.wartoscPodklucza("Polaczenia", "sferaSubiektGT"));
            lastVisibleVersion = rejestr.wartoscKlucza("lastVisibleVersion");

            uzywacPowiadomien = bool.Parse(rejestr.wartoscPodklucza("Powiadomienia", "uzywacPowiadomien"));
            SMTPserwer = rejestr.wartoscPodklucza("Powiadomienia", "serwerSMTP");
            SMTPuser = rejestr.wartoscPodklucza("Powiadomienia", "userSMTP");
            SMTPhaslo = rejestr.wartoscPodklucza("Powiadomienia", "hasloSMTP");
            SMTPuzywacSSL = bool.Parse(rejestr.wartoscPodklucza("Powiadomienia", "uzywacSSL"));
            
            SMTPport = int.Parse(rejestr.wartoscPodklucza("Powiadomienia", "portSMTP"));
            SMTPssltyp = int.Parse(rejestr.wartoscPodklucza("Powiadomienia", "ssl_typ"));
            SMTPhasloWysylka = int.Parse(rejestr.wartoscPodklucza("Powiadomienia", "smtp_haslo_wysylka"));
            SMTPzmianaStatusuTematEmail = rejestr.wartoscPodklucza("Powiadomienia", "tematWiadomosci");
            SMTPnazwaWysylana = rejestr.wartoscPodklucza("Powiadomienia", "nazwaWysylana");

            call_ip = rejestr.wartoscKlucza("call_ip");

            naglowek = rejestr.wartoscPodklucza("Powiadomienia", "naglowek");
            stopka = rejestr.wartoscPodklucza("Powiadomienia", "stopka");
            zawartosc = rejestr.wartoscPodklucza("Powiadomienia", "tresc");

            // filtrDokumenty is a semicolon-separated list that filtrDokumentyZrob later turns
            // into SQL.
            filtrDokumenty = rejestr.wartoscKlucza("filtrDokumenty");

            __licencja = rejestr.wartoscKlucza("licencja");
            __dataDo = rejestr.wartoscKlucza("licencja2");

            poleKontrahentaPrzychody = rejestr.wartoscKlucza("poleKontrahentaPrzychody");
            // Read from the registry root, not from a subkey, and parsed as a number.
            czyDataNaCzerwonoGdyPoTerminie = int.Parse(rejestr.wartoscKlucza("dataNaCzerwonoGdyPoTerminie"));

        }        

        /// <summary>
        /// Turns filtrDokumenty into a bracketed, comma-separated list for an SQL IN clause. For
        /// example, '1; 2;3' splits into '1', ' 2', '3', which are trimmed and joined as '(1,2,3)
        /// '. An empty filtrDokumenty gives '() '. Items are otherwise copied as they are, so each
        /// must already be a valid SQL value. The method is static and writes the static
        /// filtrDokumentySQL.
        /// </summary>
        public static void filtrDokumentyZrob()
        {
            string[] typyDokumentowSklepowychLista = filtrDokumenty.Split(new char[] { ';' });
            filtrDokumentySQL = "(";
            for (int i = 0; i < typyDokumentowSklepowychLista.Length; i++)
            {
                filtrDokumentySQL += typyDokumentowSklepowychLista[i].Trim();
                if (i < typyDokumentowSklepowychLista.Length - 1)
                {
                    filtrDokumentySQL += ",";
                }
            }
            filtrDokumentySQL += ") ";
        }

        
        /// <summary>
        /// Ends the process with code 0 in the finally block, so the exit happens whatever the try
        /// block does.
        /// </summary>
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
  
            }
            finally
            {
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// Reads the address record of type 8 and keeps its short name, full name, postcode with
        /// town, street and tax id, each trimmed. Only the first row is used, and an empty result
        /// makes the row indexing throw.
        /// </summary>
        private void odczytajDanePodmiotu()
        {
            String zlecenie = "select * from adr__ewid where adr_TypAdresu=8";
            DataTable dt = SqlService.wykonajZapytanieDataTable(zlecenie);

            _podmiotNazwa = dt.Rows[0]["adr_Nazwa"].ToString().Trim();
            firmaNazwa = dt.Rows[0]["adr_NazwaPelna"].ToString().Trim();
            firmaAdres = dt.Rows[0]["adr_kod"].ToString().Trim() + " " + dt.Rows[0]["adr_miejscowosc"].ToString().Trim();
            firmaUlica = dt.Rows[0]["adr_adres"].ToString().Trim();
            firmaNip = dt.Rows[0]["adr_nip"].ToString().Trim(); 
        }

        /// <summary>
        /// Returns its input unchanged. odswiezSql passes each grid query through it.
        /// </summary>
        private string zrobSql(string wejscie)
        {
            String wyjscie = wejscie;
            return wyjscie;
        }

        /// <summary>
        /// Builds the grid query from the filter controls, runs it, tidies product names and
        /// symbols, and merges second-database rows when dwieBazy is set. It then binds the result
        /// to ComplaintsGrid and recolours it. Conditions are appended as ' and ...' pieces after
        /// filtrMagazyn, so filtrMagazyn must be a complete first condition. filtrData is appended
        /// as it is, at the end.
        /// </summary>
        private void odswiezSql()
        {
            String idKalke = " rekl_nr_zgloszenia ";

            // With the setting at 1, the shown number is the complaint number, a line break and
            // two initials from opiekun: its first letter and the letter after its first space.
            // For example, 'Ab Cd' gives 'AC'.
            if (_parInicjalyOpiekunaPodZleceniem == 1)
            {
                idKalke = " ( rekl_nr_zgloszenia + '\n' +   left(opiekun,1)+'' + substring(opiekun,charindex(' ' ,opiekun)+1,1)   )  ";
            }

            // Nothing is queried until juzOdswiezacSql is set. The casts of SelectedValue to int
            // below need the combo boxes to be bound already.
            if (!juzOdswiezacSql)
            {
                return;
            }

            // Status value 0 means no single status. When closed complaints are hidden, every id
            // in statusyZamykajaceString is excluded. For example, status 3 with closing ids 5 and
            // 7 gives ' and (rekl_status_id=3 and rekl_status_id not in  (5,7) ) '. When they are
            // shown, value 0 drops the status condition entirely.
            string sqlStat = " and rekl_status_id=" + cmStatus.SelectedValue + " ";

            if (chkNiePokazujZamknietych.Checked)
            {
                if ((int)cmStatus.SelectedValue == 0)
                {
                    sqlStat = " and (rekl_status_id not in " + statusyZamykajaceString + " ) ";
                }
                else
                {
                    sqlStat = " and (rekl_status_id=" + cmStatus.SelectedValue + " and rekl_status_id not in " + statusyZamykajaceString + ") ";
                }
            }
            else
            {
                if ((int)cmStatus.SelectedValue == 0)
                {
                    sqlStat = " ";
                }
            }

            string sqlKategoria = " and rekl_kategoria_id=" + cmKategoria.SelectedValue;
            string sqlKlient = " and rekl_kl_id=" + cmKontrahent.SelectedValue;
            string sqlOpiekun = " and rekl_opiekunId= " + cmOpiekun.SelectedValue;

            // Value 0 in the category, client and carer combos is the added 'all' row, which
            // removes that condition.
            if ((int)cmKategoria.SelectedValue == 0)
            {
                sqlKategoria = " ";
            }
            if ((int)cmKontrahent.SelectedValue == 0)
            {
                sqlKlient = "";
            }
            if ((int)cmOpiekun.SelectedValue == 0)
            {
                sqlOpiekun = "";
            }



            // The query groups by every selected non-aggregate column so it can sum the net values
            // of each complaint's lines. The left join keeps complaints with no lines, and the
            // CASE gives them a sum of 0. Any column added to the select list must also be added
            // to the group by, and idKalke must stay the same expression in both. przekroczono is
            // the negative day count since rekl_data_dost for a complaint past that date whose
            // status does not close it, otherwise 0. A date 5 days ago gives -5.
            string sqlGr1 = @"select db_name() as baza,
                                  db_name() as firma,
                                  nag.rekl_nag_id as id,
                                  rekl_kl_email,
                                  rekl_data_prz as rekl_data_przyjecia,
                                  " + idKalke + @" as rekl_numer_zgloszenia,
                                  klient,
                                  rekl_status_nazwa as rekl_st_nazwa,
                                  tw_nazwa,
                                  rekl_data_rozp,
                                  rekl_status as 'rekl_status_id',
                                  nag.dok_typ,
                                  rekl_dokumentSGTid,
                                  rekl_koszt,
                                  opiekun,
                                  kategoria as rekl_kategoria,
                                  rekl_opis_uwagipostanowienia,
                                  (case when rekl_czyJuzDostarczono=1 then (convert(varchar(25), rekl_data_dost, 120)) else '-' end) as  rekl_data_dost,
                                  rekl_czyJuzDostarczono,
                                  tw_symbol,
                                  (case when rekl_data_dost is not null then 
									(case when datediff(DAY,getdate(),rekl_data_dost)<0 and rekl_status_konczacy!=1 then datediff(DAY,getdate(),rekl_data_dost) else 0 end) 
                                    else 0 
                                  end) as przekroczono,
                                  rekl_kategoria_id,
                                  rekl_data_wykonania,
                                  rekl_podkat_nazwa,
                                  rekl_opis_niezgodnosci,
                                  sum(
                                    (case when dol.rekl_wartoscNetto is null then 0 else dol.rekl_wartoscNetto end)
                                  ) as wrtNettoReklamowanych,
                                  dd.dok_nrPelny,
                                  nag.rekl_wyslano_kurierem_id,
                                  data_kurier,
                                  kurier_nrnadania,
                                  rekl_zaimportowano_automatycznie

                                  from pelromex_rekl_dokument as nag
                                  left join pelromex_rekl_dol as dol on dol.rekl_nag_id = nag.rekl_nag_id
                                  left join dok__Dokument as dd on dd.dok_id = nag.rekl_dokumentSGTid
                                  where " + filtrMagazyn + sqlStat + sqlKategoria + sqlKlient + sqlOpiekun + filtrData + @" group by " + idKalke + @",nag.rekl_nag_id,rekl_kl_email,rekl_data_prz,klient,rekl_status_nazwa,tw_nazwa,rekl_data_rozp,rekl_status,nag.dok_typ,rekl_dokumentSGTid,rekl_koszt,opiekun,kategoria,
                                  rekl_opis_uwagipostanowienia,rekl_czyJuzDostarczono,rekl_data_dost,tw_symbol,rekl_status_konczacy,rekl_kategoria_id,rekl_data_wykonania,rekl_podkat_nazwa,rekl_opis_niezgodnosci,dd.dok_nrPelny,
                                  nag.rekl_wyslano_kurierem_id,data_kurier,kurier_nrnadania,rekl_zaimportowano_automatycznie ";

            // The saved sort column and direction are appended as text. An empty setting leaves
            // the server's order.
            if (Properties.Settings.Default.sortujPo.Trim().Length > 0)
            {
                sqlGr1 += @" order by " + Properties.Settings.Default.sortujPo + " " + Properties.Settings.Default.sortujKierunek;
            }

            DataTable dtGlowna = null;
            if (!dwieBazy)
            {
                dtGlowna = SqlService.wykonajZapytanieDataTable(zrobSql(sqlGr1));
            }
            else
            {
                dtGlowna = SqlService.wykonajZapytanieDataTable(zrobSql(sqlGr1));
            }

            // The loop below writes to these columns, which needs ReadOnly to be false. Each
            // column is checked for existence first.
            if (dtGlowna.Columns["tw_nazwa"] != null)
            {
                dtGlowna.Columns["tw_nazwa"].ReadOnly = false;
            }
            if (dtGlowna.Columns["tw_symbol"] != null)
            {
                dtGlowna.Columns["tw_symbol"].ReadOnly = false;
            }
            if (dtGlowna.Columns["rekl_wyslano_kurierem_id"] != null)
            {
                dtGlowna.Columns["rekl_wyslano_kurierem_id"].ReadOnly = false;
            }
            // typkur and statusdok are grid columns outside the query's result, and sorting by
            // them is turned off.
            ComplaintsGrid.Columns["typkur"].SortMode = DataGridViewColumnSortMode.NotSortable;
            ComplaintsGrid.Columns["statusdok"].SortMode = DataGridViewColumnSortMode.NotSortable;


         
            for (int i = 0; i < dtGlowna.Rows.Count; i++)
            {

                // tw_nazwa holds a comma-separated list. Trailing spaces go, each ', ' becomes a
                // line break and a trailing comma goes. For example, 'A, B, ' becomes 'A, B,',
                // then 'A\nB,', then 'A\nB'. A DBNull value becomes an empty string through
                // ToString.
                if (dtGlowna.Rows[i]["tw_nazwa"] != null)
                {
                    dtGlowna.Rows[i]["tw_nazwa"] = dtGlowna.Rows[i]["tw_nazwa"].ToString().TrimEnd(new char[] { ' ' }).Replace(", ", "\n").TrimEnd(new char[] { ',' });
                }
                if (dtGlowna.Rows[i]["tw_symbol"] != null)
                {
                    dtGlowna.Rows[i]["tw_symbol"] = dtGlowna.Rows[i]["tw_symbol"].ToString().TrimEnd(new char[] { ' ' }).TrimEnd(new char[] { ',' });
                }
            }


            //dwiebazy
            if (dwieBazy)
            {
                // The second database gets the same query, with filtrMagazyn replaced by
                // filtrMagazyn2. The swap is a text replacement that relies on the where clause
                // starting with exactly 'where ' followed by filtrMagazyn.
                DataTable dt2 = dbConnection2.wykonajZapytanieDataTable(zrobSql(sqlGr1.Replace("where " + filtrMagazyn, "where " + filtrMagazyn2)));
                dt2.Columns["tw_nazwa"].ReadOnly = false;
                dt2.Columns["tw_symbol"].ReadOnly = false;
                dt2.Columns["rekl_wyslano_kurierem_id"].ReadOnly = false;
                dtGlowna.Merge(dt2);
            }
            ComplaintsGrid.DataSource = dtGlowna;

            // Colouring runs after binding because koloruj reads its values from the grid rows.
            koloruj();

        }

        /// <summary>
        /// Sets each grid row's text colour from the ranges in dtFormatowanie that contain its
        /// overdue days. przekroczono is negated so overdue days are positive: -5 becomes 5, which
        /// matches a range from 1 to 7. Both ends are inclusive, and every matching range is
        /// applied in order, so the last one wins. A row matching no range keeps its current
        /// colour, which is not reset here.
        /// </summary>
        private void koloruj()
        {
            if (dtFormatowanie.Rows.Count > 0)
            {
                int kol = 0;
                int dni = 0;

                for (int i = 0; i < ComplaintsGrid.Rows.Count; ++i)
                {
                    kol = -(int.Parse(ComplaintsGrid.Rows[i].Cells["przekroczono"].Value.ToString()));

                    for (int j = 0; j < dtFormatowanie.Rows.Count; j++)
                    {
                        dni = int.Parse(dtFormatowanie.Rows[j]["rekl_format_dni_od"].ToString());
                        int dni2 = int.Parse(dtFormatowanie.Rows[j]["rekl_format_dni_do"].ToString());
                        // Colours are parsed with ColorTranslator.FromHtml, so rekl_format_kolor
                        // must be an HTML colour name or a #RRGGBB value.
                        Color kolor = ColorTranslator.FromHtml(dtFormatowanie.Rows[j]["rekl_format_kolor"].ToString());

                       
                        if (kol >= dni && kol <= dni2)
                        {
                            ComplaintsGrid.Rows[i].DefaultCellStyle.ForeColor = kolor;
                        }

                    }
                }
            }
        }


        private void ustawKolumny()
        { 
            // The column events save the layout; while it is being applied they would save it half-set.
            bool zapisujKolumny = juzOdswiezacKolumny;
            juzOdswiezacKolumny = false;
            // kolumnyGlowne holds entries separated by ';', each in the form
            // 'name~visible~width~order'. For example, 'klient~1~120~3' shows klient 120 pixels
            // wide at display position 3, and a visible flag other than 1 hides the column. Every
            // entry needs four parts and a name the grid has, or the method throws before
            // juzOdswiezacKolumny is restored. An empty value throws as well.
            string kolumnyGlowne = rejestr.wartoscKlucza("kolumnyGlowne");

            string[] skladowe = kolumnyGlowne.Split(new char[] { ';' });

            String[] nazwy = new String[skladowe.Length];//nazwa kolumny
            int[] flagi = new int[skladowe.Length];//czy widoczna
            int[] szerokosci = new int[skladowe.Length];//szerokość
            int[] kolejnosci = new int[skladowe.Length];//kolejnosc

            // All columns are hidden first, so any grid column missing from the saved list stays
            // hidden.
            for (int i = 0; i < ComplaintsGrid.ColumnCount; i++)
            {
                ComplaintsGrid.Columns[i].Visible = false;
            }

            for (int i = 0; i < skladowe.Length; i++)
            {
                nazwy[i] = skladowe[i].Split(new char[] { '~' })[0];
                flagi[i] = int.Parse(skladowe[i].Split(new char[] { '~' })[1]) == 1 ? 1 : 0;
                szerokosci[i] = int.Parse(skladowe[i].Split(new char[] { '~' })[2]);
                kolejnosci[i] = int.Parse(skladowe[i].Split(new char[] { '~' })[3]);

            }

            for (int i = 0; i < skladowe.Length; i++)
            {
                if (flagi[i] == 1)
                {
                    ComplaintsGrid.Columns[nazwy[i]].Visible = true;
                    ComplaintsGrid.Columns[nazwy[i]].Width = szerokosci[i];
                    // DisplayIndex is set in list order. Each assignment can shift the positions
                    // of other columns, so the final order depends on that sequence.
                    ComplaintsGrid.Columns[nazwy[i]].DisplayIndex = kolejnosci[i];
                }
                else
                {
                    ComplaintsGrid.Columns[nazwy[i]].Visible = false;
                }
            }
            // Restores the earlier flag instead of setting it to true, so a caller that had saving
            // turned off keeps it off.
            juzOdswiezacKolumny = zapisujKolumny;
        }
        /// <summary>
        /// Copies the description, town, street and phone of the warehouse whose mag_id equals the
        /// argument into the static firmaMagazyn fields, stopping at the first match. If no row
        /// matches, the fields keep their previous values.
        /// </summary>
        public static void odswiezDaneMagazynow(int idMagazynu)
        {
            for (int i = 0; i < magazynyDane.Rows.Count; i++)
            {
                if (int.Parse(magazynyDane.Rows[i]["mag_id"].ToString()) == idMagazynu)
                {
                    firmaMagazynOpis = magazynyDane.Rows[i]["mag_opis"].ToString();
                    firmaMagazynAdrMiasto = magazynyDane.Rows[i]["adr_miasto"].ToString();
                    firmaMagazynAdrAdres = magazynyDane.Rows[i]["adr_adres"].ToString();
                    firmaMagazynAdrTelefon = magazynyDane.Rows[i]["adr_telefon"].ToString();
                    return;
                }
            }
        }
        /// <summary>
        /// Binds active statuses to cmStatus in rekl_status_kolejnosc order. It then builds
        /// statusyZamykajaceString and idyStatusowZamykajacych from every status with
        /// rekl_status_konczacy=1, active or not. Ids 5 and 7 give ' (5,7) ' and {5, 7}. With no
        /// such status the string becomes empty and the array keeps its previous contents.
        /// odswiezSql places the string after 'not in'.
        /// </summary>
        public void wypelnijStatusy()
        {
        dtStatusy = SqlService.wykonajZapytanieDataTable("select rekl_status_id,rekl_status_nazwa,rekl_status_konczacy,rekl_status_wysylac_smtp,rekl_status_korekta_sprzedazy,rekl_wysylac_kurierem,rekl_status_kurierWysylacDo,rekl_status_podmiana_sfera,rekl_status_wz_gdy_zk,rekl_status_robic_mm from pelromex_rekl_status where rekl_status_aktywny=1 order by rekl_status_kolejnosc");
            if (!SqlService.czyBlad)
            {
                cmStatus.ValueMember = "rekl_status_id";
                cmStatus.DisplayMember = "rekl_status_nazwa";
                cmStatus.DataSource = dtStatusy;
            }
            
            DataTable dtStatusyZamykajace = SqlService.wykonajZapytanieDataTable("select rekl_status_id from pelromex_rekl_status where rekl_status_konczacy=1");
            if (dtStatusyZamykajace != null)
            {
                if (dtStatusyZamykajace.Rows.Count > 0)
                {
                    //statusy zamykajace
                    statusyZamykajaceString = " (";
                    idyStatusowZamykajacych = new int[dtStatusyZamykajace.Rows.Count];
                    for (int i = 0; i < dtStatusyZamykajace.Rows.Count; i++)
                    {
                        statusyZamykajaceString += dtStatusyZamykajace.Rows[i]["rekl_status_id"].ToString(); ;
                        statusyZamykajaceString += ",";
                        idyStatusowZamykajacych[i] = int.Parse(dtStatusyZamykajace.Rows[i]["rekl_status_id"].ToString());
                    }
                    // The loop adds a comma after every id, so the last comma is trimmed before
                    // the bracket is closed.
                    statusyZamykajaceString = statusyZamykajaceString.TrimEnd(new char[] { ',' });
                    statusyZamykajaceString += ") ";
                }
                else
                {
                    statusyZamykajaceString = "";
                }
            }
            else
            {
                statusyZamykajaceString = "";
            }
        }
        /// <summary>
        /// Fills the filter combo boxes. Warehouses get a '-wszystkie-' row with id 0, and so does
        /// the second database's list when dwieBazy is set. Categories, clients and carers follow,
        /// each with a 0 row meaning all. odswiezSql reads the 0 rows as no condition.
        /// </summary>
        public void wypelnijComboboxy()
        {
            dtMagazyny = SqlService.wykonajZapytanieDataTable("select mag_id,mag_nazwa from sl_magazyn where mag_status=1 order by mag_nazwa");
            //dodatkowy wiersz o wszystkich
            DataRow drNowy = dtMagazyny.NewRow();
            drNowy["mag_id"] = 0;
            drNowy["mag_nazwa"] = "-wszystkie-";
            // The row goes in at index 0 so combo positions match row positions. daneLogowania
            // relies on that when it selects lastMag by index.
            dtMagazyny.Rows.InsertAt(drNowy, 0);

            if (!SqlService.czyBlad)
            {
                cmMagazyn.ValueMember = "mag_id";
                cmMagazyn.DisplayMember = "mag_nazwa";
                cmMagazyn.DataSource = dtMagazyny;
            }
            if (dwieBazy)
            {
                dtMagazyny2 = dbConnection2.wykonajZapytanieDataTable("select mag_id,mag_nazwa from sl_magazyn where mag_status=1 order by mag_nazwa");
                //dodatkowy wiersz o wszystkich
                DataRow drNowy2 = dtMagazyny2.NewRow();
                drNowy2["mag_id"] = 0;
                drNowy2["mag_nazwa"] = "-wszystkie-";
                dtMagazyny2.Rows.InsertAt(drNowy2, 0);
                if (!dbConnection2.czyBlad)
                {
                    cmMagazyn2.ValueMember = "mag_id";
                    cmMagazyn2.DisplayMember = "mag_nazwa";
                    cmMagazyn2.DataSource = dtMagazyny2;
                }

            }
            //kategorie

            wypelnijComboKategorii();

            // Only clients that appear in pelromex_rekl_nag are offered. Their ids are joined for
            // the IN clause, so ids 4 and 9 give '4,9'. With no rows the list becomes '0', which
            // keeps the IN clause valid.
            DataTable dt = SqlService.wykonajZapytanieDataTable("select distinct(rekl_klid) as i from pelromex_rekl_nag");
            String lista2 = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lista2 = lista2 + dt.Rows[i]["i"];
                lista2 += ",";
            }
            lista2 = lista2.TrimEnd(new char[] { ',' });
            if (dt.Rows.Count == 0)
            {
                lista2 = "0";
            }

            String zapytanieKlient = "select rekl_kl_id, ltrim(rtrim(rekl_kl_nazwisko + ' ' + rekl_kl_imie)) as nazwa from pelromex_rekl_klienci where rekl_kl_id in (" + lista2 + ")";
            dtKontrahent = SqlService.wykonajZapytanieDataTable(zapytanieKlient);
            DataRow dr = dtKategorie.NewRow();
            dr = dtKontrahent.NewRow();
            dr["rekl_kl_id"] = 0;
            dr["nazwa"] = " - wszystkie - ";
            // The 'all' row is added at the end, then the table is replaced by a copy sorted by
            // name, so the combo shows names in alphabetical order.
            dtKontrahent.Rows.Add(dr);
            dtKontrahent.DefaultView.Sort = "nazwa asc";
            dtKontrahent = dtKontrahent.DefaultView.ToTable();
            cmKontrahent.DataSource = dtKontrahent;
            cmKontrahent.DisplayMember = "nazwa";
            cmKontrahent.ValueMember = "rekl_kl_id";
            // Carers come from active users and are built the same way, with ' - wszyscy - ' as
            // the 0 row.
            DataTable dtopiekun = SqlService.wykonajZapytanieDataTable("select uz_id,uz_imie + ' ' + uz_nazwisko as nazwa from pd_uzytkownik where uz_status=1");
            dr = dtopiekun.NewRow();
            dr["uz_id"] = 0;
            dr["nazwa"] = " - wszyscy - ";
            dtopiekun.Rows.Add(dr);
            dtopiekun.DefaultView.Sort = "nazwa asc";
            dtopiekun = dtopiekun.DefaultView.ToTable();
            cmOpiekun.DataSource = dtopiekun;
            cmOpiekun.DisplayMember = "nazwa";
            cmOpiekun.ValueMember = "uz_id";
        }

        /// <summary>
        /// Binds active categories to cmKategoria sorted by _id, so the added 0 row for all comes
        /// before any positive id. wypelnijComboboxy calls this method, and it can also be called
        /// alone to reload the categories.
        /// </summary>
        public void wypelnijComboKategorii()
        {
            dtKategorie = SqlService.wykonajZapytanieDataTable("select _id,rekl_kat_nazwa from pelromex_rekl_kategoria where rekl_kat_aktywna=1 order by _id");
            DataRow dr = dtKategorie.NewRow();
            dr["_id"] = 0;
            dr["rekl_kat_nazwa"] = " - wszystkie - ";
            dtKategorie.Rows.Add(dr);
            dtKategorie.DefaultView.Sort = "_id asc";
            dtKategorie = dtKategorie.DefaultView.ToTable();
            cmKategoria.DataSource = dtKategorie;
            cmKategoria.ValueMember = "_id";
            cmKategoria.DisplayMember = "rekl_kat_nazwa";
        }
        
        /// <summary>
        /// Encodes the text with the COM object CoScrambler from DbManLib and returns the result.
        /// Any exception returns an empty string instead. The COM reference is released in finally
        /// rather than left for garbage collection.
        /// </summary>
        public static String zakodujHaslo(String haslo)
        {
            DbManLib.CoScrambler o = new DbManLib.CoScrambler();
            String ret = "";
            try
            {
                ret = o.Encode(haslo, 16);
            }

            catch (Exception)
            {
            }
            finally
            {
                if (o != null && System.Runtime.InteropServices.Marshal.IsComObject(o))
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
                }
            }


            return ret;
        }

        /// <summary>
        /// Reverses zakodujHaslo using the same second argument. A failure returns an empty string,
        /// so an empty result may mean either a failure or an empty value.
        /// </summary>
        public static String odkodujHaslo(String hasloZakodowane)
        {

            String haslo = "";
            // k is created inside the try block so a failure to create the COM object is also
            // caught, and the null check in finally covers that case.
            DbManLib.CoScrambler k = null;
            try
            {
                k = new DbManLib.CoScrambler();
                haslo = k.Decode(hasloZakodowane, 16);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (k != null && System.Runtime.InteropServices.Marshal.IsComObject(k))
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(k);
                }
            }


            return haslo;
        }



    }
}
