/*
 * Loads one complaint header from SQL, deletes complaints, and handles re-login and the licence
 * dialog for the main form. It also adds a Windows Firewall rule for incoming TCP on the listening
 * port, and opens and closes the Subiekt GT (Sfera) and Navireo COM sessions, turning Sfera COM
 * error codes into Polish text. Grid handlers save column widths and order under the
 * "kolumnyGlowne" key through rejestr, copy the grid or one row to the clipboard, and re-run the
 * complaint query when a filter combo changes. The code shares SqlService, the
 * GtSession/SubiektSession/PID_SUBIEKTA and nav COM fields, and the
 * juzOdswiezac/juzOdswiezacKolumny flags. sprawdzSfere records the Subiekt process id that
 * zakonczSfera later kills, and re-login ends that session before the login dialog opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Security.Principal;

using System.Management;

using System.Diagnostics;
using NetFwTypeLib;
using System.Runtime.InteropServices;
using System.Security.Permissions;


using Microsoft.Win32;



namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : Form
    {

        /// <summary>
        /// Returns the whole pelromex_rekl_status row for one status id, using the shared
        /// SqlService connection.
        /// </summary>
        DataRow daneStatusuId(int idStatusu)
        {
            DataTable s = SqlService.wykonajZapytanieDataTable("select * from pelromex_rekl_status where rekl_status_id=" + idStatusu.ToString());
            // Only the first row is used; if no status has this id the table is empty and Rows[0]
            // throws instead of returning null.
            return s.Rows[0];
        }

        private void dg1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dg1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void dg1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dg1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }




        /// <summary>
        /// Builds a ReklNaglowek from one row of pelromex_rekl_nag joined to its status, client,
        /// category and subcategory; every join is a left join, so a header with no match in those
        /// tables still returns a row, with nulls in the joined columns. The helper works on the
        /// caller's connection rather than opening its own.
        /// </summary>
        public static ReklNaglowek odczytajNaglowek(System.Data.SqlClient.SqlConnection p,int __idNaglowka)
        {
            

            ReklNaglowek r = new ReklNaglowek();
            obslugaBazySql ob = new obslugaBazySql();
            ob.polaczenie = p;

            // The id is added to the SQL text as a number. Some columns are selected twice (client
            // e-mail, status name), and the reads below go only by column name.
            string sql = "select " +
                            "rekl_nag_id," +
                            "kl.rekl_kl_email," +
                            "rekl_data_prz," +
                            "rekl_data_rozp," +
                            "rekl_nr_zgloszenia," +
                            "rekl_magazynId," +
                            "kl.rekl_kl_imie," +
                            "kl.rekl_kl_nazwisko," +
                            "st.rekl_status_nazwa as 'status'," +
                            "rekl_data_rozp 'Data rozpatrzenia'," +
                            "rekl_status," +
                            "rekl_dokumentSGTid," +
                            "rekl_klid," +
                            "rekl_opis_niezgodnosci," +
                            "rekl_opis_kiedywadyStwierdzone," +
                            "rekl_opis_zadaniaNabywcy," +
                            "rekl_opis_uwagipostanowienia," +
                            "rekl_odb_sposobRozpatrzenia," +
                            "rekl_odb_uzasadnienie," +
                            "dok_nrPelny," +
                            "dok_DataWyst," +
                            "st.rekl_status_nazwa," +
                            "kl.rekl_kl_email," +
                            "rekl_koszt," +
                            "rekl_opiekunId," +
                            "rekl_kategoria," +
                            "rekl_data_dost," +
                            "rekl_czyJuzDostarczono," +
                            "kat.rekl_kat_nazwa," +
                            "podkat.rekl_podkat_nazwa," +
                            "rekl_podkategoria," +
                            "rekl_wrtNettoDokSgt," +
                            "rekl_wrtBruttoDokSgt," +
                            "rekl_wersja," +
                            "st.rekl_status_tresc_html" +

                        " from pelromex_rekl_nag as nag " +
                        "left join pelromex_rekl_status as st on st.rekl_status_id=nag.rekl_status " +
                        "left join pelromex_rekl_klienci as kl on kl.rekl_kl_id=nag.rekl_klId " +
                        "left join pelromex_rekl_kategoria as kat on kat._id = nag.rekl_kategoria " +
                        "left join pelromex_rekl_podkategoria as podkat on podkat._id = nag.rekl_podkategoria " +
                        "where rekl_nag_id=" + __idNaglowka;

            // When the helper reports an error, the field copying is skipped and a ReklNaglowek
            // with its default values is returned; the caller cannot tell this apart from an empty
            // record except by those defaults.
            DataTable d = ob.wykonajZapytanieDataTable(sql);
            if (!ob.czyBlad)
            {
                // Every read goes through row 0, so a header id with no row throws here. Values
                // are turned into text and parsed back with the current culture, which round-trips
                // dates and numbers formatted by that same culture.
                r._id = long.Parse(d.Rows[0]["rekl_nag_id"].ToString());
                r.rekl_dataPrzyjecia = DateTime.Parse(d.Rows[0]["rekl_data_prz"].ToString());
                r.rekl_nrZgloszenia = d.Rows[0]["rekl_nr_zgloszenia"].ToString();
                // DataTable column lookups ignore case when only one column matches, so
                // "rekl_klId" finds the selected "rekl_klid"; the same holds for "dok_NrPelny"
                // below.
                r.rekl_klientId = int.Parse(d.Rows[0]["rekl_klId"].ToString());
                r.rekl_kl_imienazwisko = d.Rows[0]["rekl_kl_imie"].ToString().Trim() + " " + d.Rows[0]["rekl_kl_nazwisko"].ToString().Trim();
                r.rekl_status = int.Parse(d.Rows[0]["rekl_status"].ToString());
                // The rejection date, document date, numeric ids, values and version are parsed
                // without an empty check, so a NULL in any of those columns makes Parse throw and
                // no header is returned.
                r.rekl_dataRozpatrzenia = DateTime.Parse(d.Rows[0]["rekl_data_rozp"].ToString());
                r.rekl_magazynId = int.Parse(d.Rows[0]["rekl_magazynId"].ToString());
                r.rekl_dokumentSgtID = int.Parse(d.Rows[0]["rekl_dokumentSGTid"].ToString());
                r.rekl_opis_niezgodnosci = d.Rows[0]["rekl_opis_niezgodnosci"].ToString();
                r.rekl_opis_kiedyWadaStwierdzona = d.Rows[0]["rekl_opis_kiedywadyStwierdzone"].ToString();

                r.rekl_opis_zadaniaNabywcy = d.Rows[0]["rekl_opis_zadaniaNabywcy"].ToString();
                r.rekl_opis_uwagiipostanowienia = d.Rows[0]["rekl_opis_uwagipostanowienia"].ToString();
                r.rekl_opis_sposobRozpatrzenia = d.Rows[0]["rekl_odb_sposobRozpatrzenia"].ToString();
                r.rekl_opis_uzasadnienie = d.Rows[0]["rekl_odb_uzasadnienie"].ToString();


                r.rekl_dokSGTnrPelny = d.Rows[0]["dok_NrPelny"].ToString();
                r.rekl_dokSGTdataWyst = DateTime.Parse(d.Rows[0]["dok_DataWyst"].ToString());

                r.rekl_status_slownie = d.Rows[0]["rekl_status_nazwa"].ToString();
                r.rekl_kl_email = d.Rows[0]["rekl_kl_email"].ToString();

                // A NULL cost reads as an empty string and is stored as 0, so "no cost" and a real
                // zero look the same to callers.
                if (d.Rows[0]["rekl_koszt"].ToString().Length == 0)
                {
                    r.rekl_koszt = 0;
                }
                else
                {
                    r.rekl_koszt = double.Parse(d.Rows[0]["rekl_koszt"].ToString());
                }

                // -1 marks a complaint with no assigned caretaker; any stored id, including 0, is
                // kept as parsed.
                if (d.Rows[0]["rekl_opiekunId"].ToString().Length == 0)
                {
                    r.rekl_opiekunId = -1;
                }
                else
                {
                    r.rekl_opiekunId = int.Parse(d.Rows[0]["rekl_opiekunId"].ToString());
                }


                // Category and subcategory are handled in pairs: a missing id gives -1 with an
                // empty name, otherwise the name comes from the joined dictionary table and is
                // empty if that row no longer exists.
                if (d.Rows[0]["rekl_kategoria"].ToString().Length == 0)
                {
                    r.rekl_kategoria_id = -1;
                    r.rekl_kategoria = "";
                }
                else
                {
                    r.rekl_kategoria_id = int.Parse(d.Rows[0]["rekl_kategoria"].ToString());
                    r.rekl_kategoria = d.Rows[0]["rekl_kat_nazwa"].ToString();
                }

                if (d.Rows[0]["rekl_podkategoria"].ToString().Length == 0)
                {
                    r.rekl_podkategoria_id = -1;
                    r.rekl_podkategoria = "";
                }
                else
                {
                    r.rekl_podkategoria_id = int.Parse(d.Rows[0]["rekl_podkategoria"].ToString());
                    r.rekl_podkategoria = d.Rows[0]["rekl_podkat_nazwa"].ToString();
                }



                // A missing delivery-to-service date is replaced by 1990-01-01 00:00:00, which
                // stands for "not set" when the value is read back.
                if (d.Rows[0]["rekl_data_dost"].ToString().Length == 0)
                {
                    r.rekl_dataDostarczeniaDoSerwisu = DateTime.Parse("1990-01-01 00:00:00");
                }
                else
                {
                    r.rekl_dataDostarczeniaDoSerwisu = DateTime.Parse(d.Rows[0]["rekl_data_dost"].ToString());
                }

                // Only the stored value 1 means delivered; 0 or any other number gives false,
                // while NULL makes int.Parse throw.
                if (int.Parse(d.Rows[0]["rekl_czyJuzDostarczono"].ToString()) == 1)
                {
                    r.czyJuzDostarczonoDoSerwisu = true;
                }
                else
                {
                    r.czyJuzDostarczonoDoSerwisu = false;
                }

                r.wrtNettoDokSgt = double.Parse(d.Rows[0]["rekl_wrtNettoDokSgt"].ToString());
                r.wrtBruttoDokSgt = double.Parse(d.Rows[0]["rekl_wrtBruttoDokSgt"].ToString());
                r.wersja = int.Parse(d.Rows[0]["rekl_wersja"].ToString());



                 // Unlike the other text columns, a NULL HTML status text is kept as null rather
                 // than an empty string, so callers can tell "no template" apart from an empty
                 // one.
                 if (d.Rows[0]["rekl_status_tresc_html"] == DBNull.Value)
                    {
                        r.rekl_status_opis_html = null;
                    }
                    else
                    {
                        r.rekl_status_opis_html = d.Rows[0]["rekl_status_tresc_html"].ToString();
                    }
            }

            // Runs on both the success and the error path, but not when a parse above throws,
            // because there is no try/finally.
            ob.zamknijPolaczenie();

            return r;
        }











        /// <summary>
        /// Opens the licence dialog modally on the shared connection, then re-reads the demo and
        /// subscription state so a licence entered in the dialog takes effect without a restart.
        /// </summary>
        private void btnLicencja_Click(object sender, EventArgs e)
        {
            fmLicencja f = new fmLicencja(SqlService.polaczenie,this);
            f.ShowDialog();

            sprawdzDemo();
            // The result is kept in hasSubscription for the rest of the form; the tooltip beside
            // the subscription icon shows either "no subscription" or the local expiry date for
            // five seconds.
            hasSubscription = auth.sprawdzAbonament(SqlService);
            if (!hasSubscription)
            {
                toolTip1.Show("brak abonamentu", picAboWyl, 5000);
            }
            else
            {
                string doKiedy = auth.doKiedyAbonamentLokalnie(SqlService);
                toolTip1.Show("posiadasz abonament do dnia " + doKiedy, picAboWyl, 5000);

            }

            abonamentIkona(picAboWl, picAboWyl);
        }

        /// <summary>
        /// Deletes the selected complaint after a Yes/No question. Only users flagged as boss or
        /// boss's helper get past the first check; everyone else sees an information box and
        /// nothing is run.
        /// </summary>
        private void btnUsunReklamacje_Click(object sender, EventArgs e)
        {
            if (czyUserSzef || czyUserPomocnikSzefa)
            {
                if (ComplaintsGrid.Rows.Count > 0)
                {
                    if (MessageBox.Show("Czy usunąć tą reklamację ??", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Column 0 of the current row holds the header id; it is parsed as int and
                        // widened to long, so an id above int.MaxValue would throw here.
                        long id = int.Parse(ComplaintsGrid.CurrentRow.Cells[0].Value.ToString());


                        obslugaKomorki okomorka = new obslugaKomorki();
                        // The current cell is recorded before the delete, because odswiezSql
                        // reloads the grid and loses the position.
                        okomorka.zapamietajCele(ComplaintsGrid);

                        string s = usunReklamacje(id);
                        if (s.Length == 0)
                        {
                            odswiezSql();
                            // After a successful delete the cursor moves one row up from the saved
                            // row and is restored only when that row was above 1; at rows 0 and 1
                            // the grid keeps whatever position the refresh left.
                            if (okomorka.wiersz > 1)
                            {
                                okomorka.wiersz--;
                                okomorka.przywrocCele(ComplaintsGrid);

                            }


                        }
                        else
                        {
                            MessageBox.Show("Wystąpił błąd usuwania reklamacji.\n" + s, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                    }
                }
            }
            else
            {
                MessageBox.Show("Tylko szef może usunąć reklamacje", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns an empty string on success or the helper's last error text on failure; the click
        /// handler treats only an empty string as success.
        /// </summary>
        string usunReklamacje(long id)
        {
            // All five deletes go in one batch keyed by the same id: header, lines, status
            // history, photos and notes. The batch is not wrapped in a transaction here, so an
            // error part-way can leave some of these rows in place.
            string sql = "delete from pelromex_rekl_nag where rekl_nag_id=" + id.ToString() + ";\r\n " +
            "delete from pelromex_rekl_dol where rekl_nag_id=" + id.ToString() + ";\r\n " +
            "delete from pelromex_rekl_status_zm where rekl_nag_id=" + id.ToString() + ";\r\n " +
            "delete from pelromex_rekl_zdjecia where rekl_zdj_nag_id=" + id.ToString() + ";\r\n " +
            "delete from pelromex_rekl_uwagi where rekl_uwaga_nag_id=" + id.ToString();
            SqlService.wykonajNonQuery(sql);
            if (!SqlService.czyBlad)
            {
                return "";
            }
            else
            {
                return SqlService.ostatniBladText;
            }
        }
        /// <summary>
        /// Re-login drops the boss flag first, so a cancelled or lower-rights login does not keep
        /// boss rights.
        /// </summary>
        private void btnPrzeloguj_Click(object sender, EventArgs e)
        {
            czyUserSzef = false;
            // The open Subiekt session belongs to the previous operator, so it is ended before the
            // dialog; a later sprawdzSfere call starts a new one.
            zakonczSfera();
            LoginForm f = new LoginForm(SqlService);
            f.ShowDialog();
            // Cancelling the login dialog closes the whole application; otherwise the chosen
            // user's name, decoded password, id, boss and helper flags and default warehouse are
            // handed to daneLogowania.
            if (f.DialogResult == DialogResult.Cancel)
            {
                Application.Exit();
            }
            else
            {
                daneLogowania(f.nazwaUsera, f.hasloRozkodowane, f.wybranyUserId, f.czySzef, f.magazynDomyslnyId, f.czyPomocnikSzefa);

            }




        }
        /// <summary>
        /// Zwraca lokalne Ip adresy
        /// </summary>
        /// <returns>Lokalny IP</returns>
        public static string GetLocalIPAddress()
        {
            // Resolves this machine's own host name and returns the first IPv4 address in the
            // order DNS lists them, so on a machine with several adapters the choice depends on
            // that order.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // IPv6 addresses are skipped, so a host with no IPv4 address ends here with an
            // exception, not an empty string.
            throw new Exception("Local IP Address Not Found!");
        }

        public static bool czyPrawaAdmina()
        {
            // Checks the current process token; under User Account Control an administrator
            // account running without elevation is reported as false.
            var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = principal.IsInRole(WindowsBuiltInRole.Administrator);
            return hasAdministrativeRight;
        }

        /// <summary>
        /// Sprawdza firewall windows i dodaje wyjątek dla telefonu
        /// </summary>
        public void sprawdzFirewall()
        {
            // Looks through all existing firewall rules for the application's rule and, when
            // running elevated and none is found, adds an inbound allow rule for the listening
            // port. Non-elevated runs only warn, and any COM failure while reading the policy is
            // shown in the outer message box.
            try
            {

                String ProgID = "HNetCfg.FwAuthorizedApplication";

                Type NetFwAppClass = Type.GetTypeFromProgID(ProgID);
                INetFwAuthorizedApplication auth = Activator.CreateInstance(NetFwAppClass) as INetFwAuthorizedApplication;

                Type tFwPolicy2 = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
                INetFwPolicy2 fireWallPolicy = (INetFwPolicy2)Activator.CreateInstance(tFwPolicy2);
                var currentProfiles = fireWallPolicy.CurrentProfileTypes;

                bool czyMamyReguleJuz = false;
                foreach (INetFwRule rule in fireWallPolicy.Rules)
                {
                    // Any rule whose name contains "ReklamacjeBRALEFEN" counts as present. The check is
                    // a substring match, not an exact one.
                    if (rule.Name.IndexOf("ReklamacjeBRALEFEN") != -1)
                    {
                        czyMamyReguleJuz = true;
                    }
                }

                // The rule is added only with administrator rights; an elevated run that already
                // finds a rule does nothing and shows no message.
                if (czyPrawaAdmina())
                {
                    if (!czyMamyReguleJuz)
                    {
                        

                        try
                        {
                            // The rule is built through the HNetCfg.FWRule COM class and added to
                            // a freshly created policy object.
                            INetFwRule2 objFWrule = (INetFwRule2)
                                 Activator.CreateInstance(Type.GetTypeFromProgID(
                                       "HNetCfg.FWRule"));

                            objFWrule.Name = "ReklamacjeBRALEFEN";
                            objFWrule.Enabled = true;
                            objFWrule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
                            // Protocol 6 is TCP in the IANA protocol numbers the firewall API
                            // uses; LocalPorts takes the listening port as text, for example
                            // "8080" when _portNasluchu is 8080.
                            objFWrule.Protocol = 6;
                            objFWrule.LocalPorts = _portNasluchu.ToString();
                            objFWrule.Direction = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
                            // The program path is the current working directory joined with the
                            // app domain's friendly name, so the rule is tied to that path as it
                            // is at run time.
                            objFWrule.ApplicationName = Environment.CurrentDirectory + "\\" + AppDomain.CurrentDomain.FriendlyName;
                            objFWrule.InterfaceTypes = "All";
                            objFWrule.Description = "Reguła pozwala na komunikację Reklamacji z PhotoMaker dla Androida";
                            // int.MaxValue sets every profile bit, so the rule applies to the
                            // domain, private and public profiles at once.
                            objFWrule.Profiles = int.MaxValue;

                            INetFwPolicy2 fPolicy2 = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
                            fPolicy2.Rules.Add(objFWrule);

                            MessageBox.Show("Poprawnie dodano regułę do Windows Firewall. Obsługa przesyłania zdjęć (android) będzie działać", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        catch (Exception ex)
                        {
                            // The error is told apart by its English message text. An
                            // access-denied failure ends the process at once with exit code 20
                            // after the message; other failures only show the message and let the
                            // program continue.
                            if (ex.Message.Contains("Access is denied"))
                            {
                                MessageBox.Show("Nie udało się dodać reguły do Windows Firewall.\n\nUruchom ponownie Reklamacje jako administrator.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                              Environment.Exit(20);

                            }
                            else
                            {
                                MessageBox.Show("Nie udało się dodać reguły do Windows Firewall.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else if (!czyMamyReguleJuz)
                {
                    // Reached only without administrator rights and with no rule yet; with a rule
                    // in place a non-elevated run is silent.
                    MessageBox.Show("Uwaga! Program potrzebuje dodać regułę do zapory sieci windows. Żeby to uczynić, musisz uruchomić Reklamacje jako administrator (jednorazowo). Wyjdź z aplikacji i uruchom jako administrator, żeby dodać regułę.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd dostępu do firewalla windows.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            

        }

        /// <summary>
        /// Returns true when the current profile's firewall was already on. When it was off, the
        /// method switches it on and still returns false, so false means "was off" rather than "is
        /// off now".
        /// </summary>
        bool sprawdzCzyFirewallWlaczony()
        {
            bool r = false;
            INetFwMgr fwMgr = GetFirewallManager();
            bool enabled = fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;
            if (enabled==false)
            {
                fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled = true;
                r = false;
            }
            else
            {
                r = true;
            }
            return r;
        }

        /// <summary>
        /// Get the INetFwMgr using the CLSID of the object.
        /// </summary>
        /// <returns>INetFwMgr object.</returns>
        private static INetFwMgr GetFirewallManager()
        {
            // Creates the older firewall manager from the CLSID_FIREWALL_MANAGER constant; the
            // "as" cast yields null, not an exception, if the object lacks the interface.
            Type objectType = Type.GetTypeFromCLSID(new Guid(CLSID_FIREWALL_MANAGER));
            return Activator.CreateInstance(objectType) as NetFwTypeLib.INetFwMgr;
        }

        /// <summary>
        /// Authorize an application to use the Windows Firewall.
        /// </summary>
        /// <param name="title">The title of the application to authorize.</param>
        /// <param name="applicationPath">The full path to the executable.</param>
        /// <param name="scope">The NET_FW_SCOPE_ of the service to authorize.</param>
        /// <param name="ipVersion">The NET_FW_IP_VERSION_ of the service to authorize.</param>
        /// <returns>Returns true if successful, else returns false.</returns>
        public bool AuthorizeApplication(string title, string applicationPath, NET_FW_SCOPE_ scope, NET_FW_IP_VERSION_ ipVersion)
        {
            // Create the type from prog id
            String ProgID = "HNetCfg.FwAuthorizedApplication";

            // Uses the older authorised-applications list of the current profile, not the
            // rule-based policy used in sprawdzFirewall.
            Type NetFwAppClass = Type.GetTypeFromProgID(ProgID);
            INetFwAuthorizedApplication auth = Activator.CreateInstance(NetFwAppClass) as INetFwAuthorizedApplication;

            auth.Name = title;
            auth.ProcessImageFileName = applicationPath;
            auth.IpVersion = ipVersion;
            auth.Enabled = true;
            // The scope is always set to the custom scope, whatever value is passed in.
            auth.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_CUSTOM;

            INetFwMgr fwMgr = GetFirewallManager();

            // Add the application to the authorized applications collection
            try
            {
                // Any failure while adding is turned into false, so callers cannot tell a denied
                // write from another COM error.
                fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(auth);

            }
            catch (Exception)
            {
                // Occurs when the set has been denied
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts a hidden Subiekt GT instance through Sfera and keeps it in SubiektSession.
        /// Returns true on success; a COM failure releases both COM objects and returns false, with
        /// an optional message box. Exceptions of other types are not caught here.
        /// </summary>
        public bool sprawdzSfere(bool pokazKomunikat)
        {
          
            int nErrorCode = 0;
            int nOptions = 6;

            try
            {
                GtSession = null;
                // Every call makes a new GT object, so an earlier session should be closed with
                // zakonczSfera before calling again.
                GtSession = new InsERT.GT();
                GtSession.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                GtSession.Serwer = aut_serwer;
                GtSession.Baza = aut_baza;
                // Only the value 1 selects mixed authentication with SQL user and password; any
                // other value uses Windows authentication and passes just the user name.
                if (_autentykacjaMieszana == 1)
                {
                    GtSession.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                    GtSession.Uzytkownik = aut_user;
                    GtSession.UzytkownikHaslo = aut_haslo;
                }
                else
                {
                    GtSession.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                    GtSession.Uzytkownik = aut_user;
                }
                GtSession.Operator = operatorSubiekt;
                GtSession.OperatorHaslo = operatorSubiektHaslo;
                // The error-code argument is passed by value as 0 and the options value is 6; the
                // result is cast to the Subiekt interface.
                SubiektSession = (InsERT.Subiekt)GtSession.Uruchom(nErrorCode, nOptions);
                SubiektSession.Okno.Widoczne = false;
                // The process id is saved so that zakonczSfera can kill this exact Subiekt process
                // later.
                PID_SUBIEKTA = SubiektSession.IdentyfikatorProcesu;
                // A warehouse id of 0 means none was chosen and is replaced by 1 before it is
                // assigned, and the field itself keeps the 1.
                if (_wybranyMagazynId == 0)
                {
                    _wybranyMagazynId = 1;
                }
                SubiektSession.MagazynId = _wybranyMagazynId;

                return true;
            }
            catch (System.Runtime.InteropServices.COMException COMex)
            {

                // Each object is released only if it is non-null and really a COM object; the
                // fields still refer to the released objects afterwards.
                if (SubiektSession != null && Marshal.IsComObject(SubiektSession)) Marshal.ReleaseComObject(SubiektSession);
                if (GtSession != null && Marshal.IsComObject(GtSession)) Marshal.ReleaseComObject(GtSession);


                if (pokazKomunikat)
                {
                    // The code shown to the user is also the absolute value, so it reads the same
                    // as the case labels in sferaGTblad below int.MaxValue.
                    MessageBox.Show("Nie mogę podłączyć się do Subiekta GT.\nKod błędu: " + Math.Abs(COMex.ErrorCode).ToString() + "\n" + sferaGTblad(COMex.ErrorCode) + "\n\n" + COMex.Message, "Błąd podczas uruchamiania Sfery", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }


                return false;
            }
        }

        /// <summary>
        /// Logs in to Navireo with mixed authentication for both the SQL server and the operator,
        /// then brings its window to the front. Any exception releases nav, optionally shows the
        /// message, and returns false.
        /// </summary>
        public bool sprawdzSfereNavireo(bool pokazKomunikat)
        {
            bool r = true;
            try
            {
                // The two null arguments sit between the database name and the second
                // authentication mode; the operator here is given by operatorSubiektID, not by
                // name as in sprawdzSfere.
                nav.Zaloguj(aut_serwer,
                            InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana,
                            aut_user,
                            aut_haslo,
                            aut_baza,
                            null,
                            null,
                            InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana,
                             
                            operatorSubiektID,
                            operatorSubiektHaslo);

                nav.Okno.Aktywuj();
                r = true;
            }
            catch (Exception exg)
            {
                r = false;
                if (nav != null && Marshal.IsComObject(nav)) Marshal.ReleaseComObject(nav);
                

                if (pokazKomunikat)
                {
                    MessageBox.Show("Uruchomienie 'Navireo' nie powiodło się z powodu: " + exg.Message);
                }
                return false;
            }
            return r;
        }


        /// <summary>
        /// Ends the Subiekt session by killing its saved process first and then calling Zakoncz
        /// three times. Every exception is ignored, and the first one skips the remaining calls, so
        /// after the kill the Zakoncz calls may do nothing.
        /// </summary>
        public void zakonczSfera()
        {
            try
            {
                KillProcess(PID_SUBIEKTA);
                SubiektSession.Zakoncz();
                SubiektSession.Zakoncz();
                SubiektSession.Zakoncz();
            }
            catch (Exception)
            {

             
            }
   
        }

 

        /// <summary>
        /// Calls Zakoncz on the Navireo object three times; the first exception stops the rest and
        /// is ignored, so the method never throws.
        /// </summary>
        public void zakonczSferaNavireo()
        {
            try
            {
                nav.Zakoncz();
                nav.Zakoncz();
                nav.Zakoncz();
            }
            catch (Exception)
            {


            }

        }


        public void KillProcess(int pid)
        {
            // Scans every running process for the given id; when none matches nothing happens.
            // Kill can still throw, for example without rights or when the process has just
            // exited.
            Process process = Process.GetProcesses().Where(pr => pr.Id == pid).FirstOrDefault();
            if (process != null)
                process.Kill();
        }



        /// <summary>
        /// Turns an InsERT GT COM error code into a Polish message for the user. The sign of the
        /// argument does not matter; a negative int HRESULT is also matched as its unsigned value.
        /// </summary>
        public static string sferaGTblad(Int64 numerBledu)
        {
            string blad = "";
            // COM failures arrive as negative HRESULTs, so the table is keyed by absolute value:
            // an ErrorCode of -2147216597 becomes 2147216597 and matches its case. Codes not
            // listed fall to the default text, never to an exception. Codes above int.MaxValue are
            // the unsigned form: -2147217664 is tried again as 2147749632.
            switch (Math.Abs(numerBledu))
            {
                case 2147749632:
                    blad = "Nieprawidłowa wersja serwera";
                    break;
                case 2147749633:
                    blad = "Nie znaleziono skryptu schematu";
                    break;
                case 2147216597:
                    blad = "Wybrany użytkownik nie znajduje się w bazie danych podmiotu";
                    break;
                case 2147750393:
                    blad = "Towar nie istnieje";
                    break;
                case 2147750394:
                    blad = "Stawka VAT nie istnieje";
                    break;
                case 2147750892:
                    blad = "Nie można uzyskać połączenia z serwerem, ponieważ jest on zatrzymany.";
                    break;
                case 2147750894:
                    blad = "Nie można uzyskać połączenia z serwerem.";
                    break;
                case 2147750896:
                    blad = "Nie można otworzyć danych podmiotu, ponieważ baza danych nie istnieje na serwerze.";
                    break;
                case 2147750899:
                    blad = "Podane hasło jest nieprawidłowe.";
                    break;
                case 2147216798:
                    blad = "Licencja sfery wygasła.";
                    break;
                case 2147216910:
                    blad = "Brak ważnej licencji SFERY";
                    break;
                case 2147216600:
                    blad = "Nie mogę podłączyć się do bazy";
                    break;
                case 2147216601:
                    blad = "Wersja bazy danych podmiotu jest starsza, niż wersja systemu InsERT GT. Należy przeprowadzić konwersję bazy danych";
                    break;
                case 2147217640:
                    blad = "Wersja bazy danych jest nowsza niż wersja programu.";
                    break;              
                default:
                    // For a negative code that matched nothing, the method calls itself once more
                    // with the value plus 2^32. The new value is positive, so the second call
                    // either matches a case or returns the fixed "not recognised" text, and the
                    // recursion is never deeper than one level.
                    blad = numerBledu < 0 && numerBledu >= int.MinValue ? sferaGTblad(numerBledu + 4294967296L) : "Nie rozpoznano kodu błędu";
                    break;
            }

            return blad;
        }

        /// <summary>
        /// Opens the contractor register without a modal loop, on the shared SQL connection, so the
        /// main form stays usable while it is open.
        /// </summary>
        private void btnKlienci_Click(object sender, EventArgs e)
        {
            fmEwidencjaKontrahentow f = new fmEwidencjaKontrahentow(SqlService.polaczenie);
            f.Show();
        }



        /// <summary>
        /// The column dialog gets rejestr and the grid; the layout is re-applied only when it
        /// closes with OK, so Cancel leaves the grid as it was.
        /// </summary>
        private void ustawieniaKolumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmKolumnyKonfig f = new fmKolumnyKonfig(rejestr,ComplaintsGrid);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                ustawKolumny();
            }


        }



        private void dg1_ColumnDividerWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            
        }

        private void dg1_ColumnMinimumWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
         

        }

        /// <summary>
        /// Updates the saved entry for the resized column and leaves all other entries as stored.
        /// Each event writes the key again, so dragging a divider produces several writes.
        /// </summary>
        private void dg1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // While juzOdswiezacKolumny is false the changes are not saved, so the widths set
            // while the grid is being built do not overwrite the stored layout.
            if (juzOdswiezacKolumny)
            {
                // The saved key is split into entries and each entry into its name, the part
                // before the first '~', so the column can be found by position.
                string[] s = rejestr.wartoscKlucza("kolumnyGlowne").Split(';');
                string[] p = new string[s.Length];
                for (int i = 0; i < s.Length; i++)
                {
                    p[i] = s[i].Split('~')[0];
                }

                // Array.IndexOf gives -1 for a column that is not in the saved list.
                int kom = Array.IndexOf(p, e.Column.Name);

                // Each entry in the saved key has the form name~1~width~displayIndex. A column
                // "colA" widened to 120 px at position 3 is stored as "colA~1~120~3". A column
                // that is not in the saved list (hidden at the next start) is left out.
                if (kom > -1) s[kom] = e.Column.Name + "~1~" + e.Column.Width.ToString() + "~" + e.Column.DisplayIndex.ToString();

                // The entries are joined back in their original order; only the matched entry
                // changes, so the saved display indexes of the other columns stay as they were.
                string ki = string.Join(";", s);
                rejestr.zapiszDoRejestru("kolumnyGlowne", ki);
            }
        }

        /// <summary>
        /// Rebuilds the whole saved layout from the grid whenever a column moves, instead of
        /// patching one entry as the width handler does.
        /// </summary>
        private void dg1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (juzOdswiezacKolumny)
            {
                string k = "";
                // Columns are written in collection order, not display order, and hidden columns
                // are left out. For example, visible colA (100 px, position 1) and colB (80 px,
                // position 0) give "colA~1~100~1;colB~1~80~0".
                for (int i = 0; i < ComplaintsGrid.Columns.Count; i++)
                {
                    if (ComplaintsGrid.Columns[i].Visible)
                    {
                        k += ComplaintsGrid.Columns[i].Name + "~1~" + ComplaintsGrid.Columns[i].Width + "~" + ComplaintsGrid.Columns[i].DisplayIndex.ToString() + ";";
                    }
                }
                // The trailing separator is removed; with no visible columns an empty string is
                // saved.
                k= k.TrimEnd(';');
                rejestr.zapiszDoRejestru("kolumnyGlowne", k);
            }


        }

        /// <summary>
        /// Copies the whole grid with header text to the clipboard, then clears the selection and
        /// returns the cursor to the cell it was on.
        /// </summary>
        private void kopiujCałośćDoSchowkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComplaintsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            obslugaKomorki oKom = new obslugaKomorki();
            oKom.zapamietajCele(ComplaintsGrid);
            ComplaintsGrid.SelectAll();
            // Passing true keeps the copied data on the clipboard after the application exits.
            Clipboard.SetDataObject(
                ComplaintsGrid.GetClipboardContent(), true);
            ComplaintsGrid.ClearSelection();
            oKom.przywrocCele(ComplaintsGrid);

            MessageBox.Show("Gotowe", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Copies only the current row, with headers. The grid is switched to full-row selection
        /// just long enough to select and copy that row, then set back to cell selection. With no
        /// current row, CurrentRow is null and this handler throws.
        /// </summary>
        private void kopiujWierszDoSchowkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComplaintsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            obslugaKomorki oKom = new obslugaKomorki();
            oKom.zapamietajCele(ComplaintsGrid);
            ComplaintsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ComplaintsGrid.Rows[ComplaintsGrid.CurrentRow.Index].Selected = true;
            Clipboard.SetDataObject(
                ComplaintsGrid.GetClipboardContent(), true);
            ComplaintsGrid.ClearSelection();
            ComplaintsGrid.SelectionMode= DataGridViewSelectionMode.CellSelect;
            oKom.przywrocCele(ComplaintsGrid);
            MessageBox.Show("Gotowe", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // A Tab keystroke is queued after the message box closes, and the saved cell is
            // restored again after it.
            SendKeys.Send("{TAB}");
            oKom.przywrocCele(ComplaintsGrid);
        }

        /// <summary>
        /// Changing the category filter re-runs the complaint query and returns focus to the grid;
        /// while juzOdswiezac is false the change is ignored and no query runs.
        /// </summary>
        private void cmKategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (juzOdswiezac)
            {
                odswiezSql();
                ComplaintsGrid.Focus();
            }
       
        }

        /// <summary>
        /// The contractor filter refreshes on SelectedValueChanged; its SelectedIndexChanged
        /// handler below does nothing.
        /// </summary>
        private void cmKontrahent_SelectedValueChanged(object sender, EventArgs e)
        {
            if (juzOdswiezac)
            {
                odswiezSql();
                ComplaintsGrid.Focus();
            }

        }

        private void cmKontrahent_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The caretaker filter follows the same rule as the other combos: it refreshes only when
        /// juzOdswiezac is true.
        /// </summary>
        private void cmOpiekun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (juzOdswiezac)
            {
                odswiezSql();
                ComplaintsGrid.Focus();
            }
        }

        /// <summary>
        /// Reports Subiekt as installed when this uninstall key can be opened read-only under the
        /// Wow6432Node branch of HKEY_LOCAL_MACHINE. The key's values are not read; a found key is
        /// only closed again.
        /// </summary>
        private bool sprawdzCzyJestSubiektZainstalowany()
        {
            bool r = false;
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{4BE4FEAC-3AD4-411C-A983-276644FE3D41}", false);
            if (key==null)
            {
                r = false;
            }
            else
            {
                r = true;
                key.Close();
            }
            return r;
        }
    }
}
