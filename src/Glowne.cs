/*
 * Sets up the main complaints window and its startup sequence. The constructor reads the company
 * id from the startup arguments, detects a remote desktop session, registers column captions,
 * checks the program files and loads the registry configuration through rejestr. startuj then
 * opens one or two SQL connections, and przygotujStart prepares the tables, logs the user in,
 * checks the licence, fills the filters and the grid, and starts a TCP listener. Each listener
 * connection runs on its own thread, answers ping and image messages, and writes received images
 * into the shared field obrazekOdebrany. rejestr must exist before startuj runs, and startuj only
 * goes on to przygotujStart once the first connection has opened without error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Management;
using System.Windows.Forms;
using InsERT;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Diagnostics;
using pl.pelromex.utils;
using ReklamacjeBRALEFEN.Properties;
using autoryzacja;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.Remoting;

namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : System.Windows.Forms.Form
    {
        const string CLSID_FIREWALL_MANAGER = "{304CE942-6E39-40D8-943A-B913C40C9CD4}";
        public const int RaportNajczesciejReklamowanych = 2;
        /// <summary>
        /// Filled in the constructor by int.Parse of the registry value
        /// Polaczenia/autentykacjaMieszana, so a missing or non-numeric value throws during
        /// construction.
        /// </summary>
        public int _autentykacjaMieszana = 0;
        private ObslugaRejestru rejestr;
        private DataTable dtMagazyny;
        private DataTable dtMagazyny2;
        private DataTable dtFormatowanie;
        private bool running = true;
        public int clickCount = 0;
        Process[] staraListaProcesow;
        /// <summary>
        /// Database names of the open connections: index 0 is the main database, and index 1 exists
        /// only when two databases are in use. sprawdzStatusyBaz reads both entries, so it must
        /// only run in the two-database case.
        /// </summary>
        public static string[] podmioty;
        private fmOverlay overlayForm;
        public DataTable dtStatusy;
        /// <summary>
        /// Static map from a grid column name to its display caption, rebuilt in every constructor
        /// call; Add throws if the same key is added twice within one fill.
        /// </summary>
        public static Dictionary<string, string> kolumnyGlowne;
        public static autoryzacja.autoryzacja auth;
        public static InsERT.GT GtSession;
        public static InsERT.Navireo nav;
        public static InsERT.Subiekt SubiektSession;
        public static InsERT.SuDokument sdok;
        public static InsERT.Towar subiektProduct;
        public static InsERT.SuPozycja subiektPosition;
        public static InsERT.SuPozycje subiektPositions;
        DataTable dtKategorie;
        DataTable dtKontrahent;
        public ReklNaglowek CurrentComplaint;
        private BackgroundWorker watek;
        public static DataTable magazynyDane;
        private int[] idyStatusowZamykajacych = null;
        private string statusyZamykajaceString = "";
        private DateTime dataOdZakres = DateTime.Now;
        private DateTime dataDoZakres = DateTime.Now;
        private bool formatuj = true;

        public bool interakacja = false;

        public int staryStatus = -1;

        public List<string> plikiProgramu = new List<string>();
        public bool juzOdswiezac = false;
        public bool juzOdswiezacSql = false;
        private bool juzOdswiezacKolumny = false;
        // Read before InitializeComponent: the SizeChanged of the form's first layout saves over them.
        private string oknoWielkoscZapisana = Properties.Settings.Default.oknoGlowneWielkosc;
        private int oknoStanZapisany = Properties.Settings.Default.oknoGlowneState;

        /// <summary>
        /// Native Remote Desktop Services query; any buffer it returns must be released with
        /// WTSFreeMemory.
        /// </summary>
        [DllImport("Wtsapi32.dll")]
        private static extern bool WTSQuerySessionInformation(
            System.IntPtr hServer, int sessionId, WTS_INFO_CLASS wtsInfoClass, out System.IntPtr ppBuffer, out uint pBytesReturned);
        [DllImport("Wtsapi32.dll")]
        private static extern void WTSFreeMemory(System.IntPtr pMemory);

        /// <summary>
        /// Main database connection; startuj replaces this instance with a new one before
        /// connecting, and adds it to openConnections.
        /// </summary>
        public obslugaBazySql SqlService = new obslugaBazySql();
        /// <summary>
        /// Second database connection; it is only connected, and only added to openConnections,
        /// when two distinct databases are configured and the connection actually opens.
        /// </summary>
        private obslugaBazySql dbConnection2 = new obslugaBazySql();
        private int _sesjaId = 0;

        public string filtrData = "";
        public string filtrMagazyn = "";
        public string filtrMagazyn2 = "";

        int stareIdComboBoxa = -1;
        private int ileRazyPoprawiane = 0;
        /// <summary>
        /// Created in startNasluchu only when the registry "ip" value is not the literal "null";
        /// otherwise it stays null.
        /// </summary>
        private TcpListener gniazdkoSerwera = null;
        public bool czyOdswiezycDodanaKategorie = false;

        /// <summary>
        /// Order matters here: idFirmy must be parsed before rejestr is built with it, and the
        /// registry must be read before startuj uses connectionTimeout and the connection values.
        /// </summary>
        public Glowne()
        {
            InitializeComponent();
            // Takes the first argument containing "firma" and splits it on '='; for example
            // "firma=3" gives ["firma","3"] and idFirmy becomes 3. An argument without exactly one
            // '=' leaves idFirmy unchanged, and a non-numeric part after '=' makes int.Parse
            // throw.
            if (parametryUruchomieniowe != null)
            {
                string pom = "";
                foreach (string par in parametryUruchomieniowe)
                {
                    if (par.Contains("firma"))
                    {
                        pom = par;
                        break;
                    }
                }

                if (pom.Length > 0)
                {
                    string[] poms = pom.Split('=');
                    if (poms.Length == 2)
                    {
                        idFirmy = int.Parse(poms[1]);
                    }
                }
            }

            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            // An empty client name is treated as a local session. In a remote session the Windows
            // identity name is stored, and przygotujStart later passes it to the RDP licence mode.
            if (GetTerminalServerClientNameWTSAPI().Length == 0)
            {
                czySerwerTerminali = false;
                userNameSesjiRdp = "";
            }
            else
            {
                czySerwerTerminali = true;
                userNameSesjiRdp = principal.Identity.Name;
            }

            kolumnyGlowne = new Dictionary<string, string>();
            kolumnyGlowne.Add("rekl_data_przyjecia", "Data przyjęcia");
            kolumnyGlowne.Add("rekl_numer_zgloszenia", "Nr zgłoszenia");
            kolumnyGlowne.Add("rekl_st_nazwa", "Status");
            kolumnyGlowne.Add("tw_nazwa", "Nazwa towaru");
            kolumnyGlowne.Add("rekl_data_rozpatrzenia", "Data deklar.rozp.");
            kolumnyGlowne.Add("rekl_koszt", "Koszt");
            kolumnyGlowne.Add("klient", "Nazwa klienta");
            kolumnyGlowne.Add("opiekun", "Opiekun dokumentu");
            kolumnyGlowne.Add("rekl_kategoria", "Kategoria dok.");
            kolumnyGlowne.Add("rekl_opis_uwagipostanowienia", "Uwagi i post.");
            kolumnyGlowne.Add("statusdok", "s");
            kolumnyGlowne.Add("rekl_data_dost", "Data dost. do serw.");
            kolumnyGlowne.Add("tw_symbol", "Symbol tow.");
            kolumnyGlowne.Add("rekl_data_wykonania", "Data zakończenia");
            kolumnyGlowne.Add("rekl_podkategoria", "Podkategoria");
            kolumnyGlowne.Add("rekl_opis_niezgodnosci", "opis niezgodności");
            kolumnyGlowne.Add("wrtNettoReklamowanych", "wrt.netto rekl.");
            kolumnyGlowne.Add("dok_NrPelny", "nr dok. sp.");
            kolumnyGlowne.Add("data_kurier", "data wysyłki kur.");
            kolumnyGlowne.Add("kurier_nrnadania", "nr nadadnia kur.");
            kolumnyGlowne.Add("typkur", "typ kuriera");
            kolumnyGlowne.Add("firma", "firma");
            kolumnyGlowne.Add("rekl_zaimportowano_automatycznie", "i.a.");

            // Tag "0" is set on the id and technical columns, none of which has an entry in
            // kolumnyGlowne.
            ComplaintsGrid.Columns["id"].Tag = "0";
            ComplaintsGrid.Columns["baza"].Tag = "0";
            ComplaintsGrid.Columns["statusID"].Tag = "0";
            ComplaintsGrid.Columns["dok_typ"].Tag = "0";
            ComplaintsGrid.Columns["rekl_dokumentSGTid"].Tag = "0";
            ComplaintsGrid.Columns["rekl_dokumentSGTid"].Tag = "0";
            ComplaintsGrid.Columns["rekl_wyslano_kurierem_id"].Tag = "0";
            ComplaintsGrid.Columns["rekl_czyJuzDostarczono"].Tag = "0";
            ComplaintsGrid.Columns["przekroczono"].Tag = "0";

            // dodajemy pliki programu

            plikiProgramu.Add("DataProviders.dll");
            plikiProgramu.Add("Microsoft.ReportViewer.Common.dll");
            plikiProgramu.Add("Microsoft.ReportViewer.ProcessingObjectModel.DLL");
            plikiProgramu.Add("Microsoft.ReportViewer.WinForms.dll");
            plikiProgramu.Add("Microsoft.SqlServer.Types.dll");
            plikiProgramu.Add("raport1.rdl");
            plikiProgramu.Add("RdlEngine.dll");
            plikiProgramu.Add("RdlViewer.DLL");
            plikiProgramu.Add("ReklamacjeBRALEFEN.exe");
            plikiProgramu.Add("ReklamacjeBRALEFEN.pdb");
            plikiProgramu.Add("zgloszenie.rdl");
            plikiProgramu.Add("zgloszenie3.rdl");
            plikiProgramu.Add("itextsharp.dll");
            // Relative names are resolved against the current working directory. A missing file
            // only produces a warning, and startup continues.
            sprawdzPlikiProgramu();

            System.Windows.Forms.Application.ApplicationExit += Application_ApplicationExit;
            // Must come after the argument loop, because the registry view depends on idFirmy.
            rejestr = new ObslugaRejestru(idFirmy);
            rejestr.odczytajKonfiguracjeRejestru();
            // int.Parse throws if the "ct" value is missing or not a number; the value becomes the
            // timeout of the main connection.
            connectionTimeout = int.Parse(rejestr.wartoscPodklucza("Polaczenia", "ct"));
            _autentykacjaMieszana = int.Parse(rejestr.wartoscPodklucza("Polaczenia", "autentykacjaMieszana"));
            // startuj can end the process through Environment.Exit on connection, login or licence
            // failures, so the lines below only run after a successful start.
            startuj();
            filtrDokumentyZrob();
            this.AutoScroll = true;
            // Set only after the columns have been configured during startup.
            juzOdswiezacKolumny = true;
            // This is a process-wide setting, so every later web request made through
            // ServicePointManager uses TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            sprawdzanieSferyWorker.RunWorkerAsync();
            ComplaintsGrid.Columns["baza"].Visible = false;
        }

        /// <summary>
        /// Builds a newline-separated list of the entries that do not exist; with two files
        /// missing, both appear in one message, and no message is shown when every file is present.
        /// </summary>
        private void sprawdzPlikiProgramu()
        {
            string mp = "";

            for (int i = 0; i < plikiProgramu.Count; i++)
            {
                if (!System.IO.File.Exists(plikiProgramu[i]))
                    mp = mp + plikiProgramu[i] + "\n";
            }

            if (mp.Length > 0)
                System.Windows.Forms.MessageBox.Show("Uwaga! Brakuje następujących plików w katalogu instalacyjnym aplikacji:\n " + mp + "\nBez nich aplikacja nie będzie pracować prawidłowo. Prosze pobrać wersję instalacyjną z serwera i przeinstalować aplikację",
                           "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The regex is not anchored, so the short date only needs to contain four digits, dash,
        /// two digits, dash, two digits. A form like dd.MM.yyyy does not match and ends the process
        /// with code 233.
        /// </summary>
        public void sprawdzFormatDaty()
        {
            string askDateStr = DateTime.Now.ToShortDateString();

            Regex r = new Regex(@"\d{4}-\d{2}-\d{2}");
            Boolean ismatch = r.IsMatch(askDateStr);

            if (ismatch == false)
            {
                MessageBox.Show("Uwaga! Format daty w systemie Windows nie jest ustawiony poprawnie. Wymagany format daty to yyyy-MM-dd (czyli tak jak było to zawsze rok(4)-miesiąc(2)-dzień(2), np. 2012-01-01 \nUstaw poprawnie format daty i uruchom ponownie SMU.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(233);
            }
        }

        /// <summary>
        /// A registry "ip" of "null" disables listening; any other value goes to IPAddress.Parse,
        /// which throws on a malformed address. The port comes from _portNasluchu.
        /// </summary>
        public void startNasluchu()
        {
            string ip = rejestr.wartoscKlucza("ip");
            IPAddress adresSerwera = null;
            if (ip.Equals("null"))
            {
                ip = null;
                nasluchDziala = false;
            }
            else
            {
                adresSerwera = IPAddress.Parse(ip);
            }

            if (ip != null)
            {
                // A new worker is created on each call, and its DoWork runs the endless accept
                // loop.
                watek = new BackgroundWorker();
                watek.DoWork += watek_DoWork;
                watek.RunWorkerCompleted += watek_RunWorkerCompleted;
                gniazdkoSerwera = new TcpListener(adresSerwera, _portNasluchu);
                watek.RunWorkerAsync();
                nasluchDziala = true;
            }
        }

        private void watek_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void watek_DoWork(object sender, DoWorkEventArgs e)
        {
            // Session numbers restart at 0 each time the listener loop starts, and each accepted
            // connection increments them.
            _sesjaId = 0;
            try
            { gniazdkoSerwera.Start(); }
            catch (Exception r)
            {
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:\n " + r.Message + "\nserwer zdjęć nie może nasłuchiwać.", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The loop has no exit, so the worker never completes. It checks Pending every 500 ms
            // and starts one thread per waiting connection; the spawned thread, not this loop,
            // performs AcceptTcpClient.
            while (true)
            {
                while (!gniazdkoSerwera.Pending())
                {
                    System.Threading.Thread.Sleep(500);

                };
                ParametryWatku par = new ParametryWatku();
                _sesjaId++;
                par.sesjaId = _sesjaId;
                par.gniazdoSerwera = gniazdkoSerwera;
                Thread tt = new Thread(komunikuj);
                tt.Start(par);
            }
        }

        /// <summary>
        /// Reads the whole request, decodes it as UTF-8 and sends back a newline-terminated reply.
        /// For example "!PING!" gets "!LIVE!~" plus the machine name; unrecognised text gets just
        /// "\n".
        /// </summary>
        private void komunikuj(object parWatku)
        {
            ParametryWatku par = (ParametryWatku)parWatku;

            var daneOdebrane = par.gniazdoSerwera.AcceptTcpClient();


            // With a 500 ms receive timeout, a client that keeps the connection open makes
            // ReadByte throw, and the catch below ends the read loop.
            daneOdebrane.ReceiveTimeout = 500;
            daneOdebrane.SendTimeout = 500;

            var strumien = daneOdebrane.GetStream();
            int size = 0;
            List<byte> buforB = new List<byte>();

            // Stops on -1 (the peer closed its sending side) or on the first read exception; the
            // bytes gathered so far still form the request.
            while (size != -1)
            {
                try
                {
                    size = strumien.ReadByte();
                    if (size != -1) buforB.Add((byte)size);
                }
                catch (Exception)
                {
                    break;
                }
            }
            strumien.Flush();
            string odeslij = "";

            string dane = Encoding.UTF8.GetString(buforB.ToArray());
            if (dane.Contains("!PING!"))
            {
                odeslij = "!LIVE!~" + Environment.MachineName;
            }
            else if (dane.Contains("!NEWIMAGE!"))
            {
                // In adding mode the request must split on separator into exactly two parts, and
                // the second part is stored as the received image; any other split count leaves
                // the reply empty. Outside adding mode the stored image is cleared.
                if (czyDodawanie)
                {
                    string[] poms = dane.Split(new char[] { separator });
                    if (poms.Length == 2)
                    {
                        string img = poms[1];
                        obrazekOdebrany = img;
                        odeslij = "NEWIMAGERECEIVED";
                    }
                }
                else
                {
                    odeslij = "NOTADDINGMODE";
                    obrazekOdebrany = "";
                }
            }

            odeslij = odeslij + "\n";
            byte[] msg = System.Text.Encoding.UTF8.GetBytes(odeslij);
            try
            {
                strumien.Write(msg, 0, msg.Length);
                strumien.Flush();
            }
            catch (Exception)
            {
            }
            daneOdebrane.Close();
            strumien.Close();
        }

        /// <summary>
        /// On first run the parameters come from the Subiekt file or, failing that, from the
        /// connection dialog; cancelling that dialog exits with code 1. firstRun is then cleared in
        /// the registry so this branch runs only once.
        /// </summary>
        private void startuj()
        {
            if (rejestr.firstRun)
            {
                if (!odczytajParametryZPlikuSubiekta())
                {
                    fmPolaczenie fm11 = new fmPolaczenie();
                    fm11.ShowDialog();
                    if (fm11.DialogResult == DialogResult.Cancel)
                    {
                        MessageBox.Show("Nie udało się ustalić parametrów połączenia do bazy zdalnej. Program zakończy działanie.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(1);
                    }
                }

                rejestr.zapiszDoRejestru("firstRun", "0");
            }
            else
            {
            }

            odczytajParametry();

            // Two databases are used when serwer2 is set, unless baza2 names the same database as
            // baza, compared trimmed and case-insensitively; for example "ABC" and " abc" count as
            // the same and turn dwieBazy back off.
            if (rejestr.wartoscPodklucza("Polaczenia", "serwer2").Trim().Length > 0)
            {
                dwieBazy = true;
            }

            if (rejestr.wartoscPodklucza("Polaczenia", "baza2").Trim().ToUpper().Equals(rejestr.wartoscPodklucza("Polaczenia", "baza").Trim().ToUpper()))
            {
                dwieBazy = false;
            }

            // nawiązanie połączeń
            SqlService = new obslugaBazySql();
            // The password is stored encoded in the registry and decoded by odkodujHaslo. The main
            // connection uses the registry timeout, while the second below uses an empty port and
            // a fixed 30.
            SqlService.PolaczenieDoBazy(rejestr.wartoscPodklucza("Polaczenia", "serwer"),
                                rejestr.wartoscPodklucza("Polaczenia", "port"),
                                rejestr.wartoscPodklucza("Polaczenia", "baza"),
                                rejestr.wartoscPodklucza("Polaczenia", "userSa"),
                                odkodujHaslo(rejestr.wartoscPodklucza("Polaczenia", "hasloSa")),
                                connectionTimeout);
            SqlService.otworzPolaczenie();
            openConnections.Add(SqlService);
            if (dwieBazy)
            {
                dbConnection2 = new obslugaBazySql();
                dbConnection2.PolaczenieDoBazy(rejestr.wartoscPodklucza("Polaczenia", "serwer2"),
                                           "",
                                            rejestr.wartoscPodklucza("Polaczenia", "baza2"),
                                            rejestr.wartoscPodklucza("Polaczenia", "userSa2"),
                                odkodujHaslo(rejestr.wartoscPodklucza("Polaczenia", "hasloSa2")), 30);

                dbConnection2.otworzPolaczenie();
                if (dbConnection2.polaczenie.State == System.Data.ConnectionState.Open)
                {
                    openConnections.Add(dbConnection2);
                }

                // podmioty gets both names even when the second connection failed to open.
                podmioty = new string[2];
                podmioty[0] = rejestr.wartoscPodklucza("Polaczenia", "baza");
                podmioty[1] = rejestr.wartoscPodklucza("Polaczenia", "baza2");
                toolKontekst.Text = podmioty[0] + "," + podmioty[1];
            }
            else
            {
                // With a single database the second warehouse filter is hidden. The main combo's
                // anchor is cleared and then set back to Top|Right.
                cmMagazyn2.Visible = false;
                cmMagazyn.Anchor = AnchorStyles.None;
                cmMagazyn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                podmioty = new string[1];
                podmioty[0] = rejestr.wartoscPodklucza("Polaczenia", "baza");
                toolKontekst.Text = podmioty.Length > 1 ? podmioty[0] + "," + podmioty[1] : podmioty[0];
            }

            running = false;

            //// sprawdzamy połączenie
            if (SqlService.czyBlad)
            {
                // Whichever answer is given, the process exits: 230 after the dialog, 250 on No.
                // So execution continues below only when the main connection has no error.
                if (MessageBox.Show("Błąd.\n" + SqlService.ostatniBladText + "\n\nWywołać okno konfiguracji połączenia?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    fmPolaczenie fm = new fmPolaczenie();
                    fm.zaladujDaneZRejestru();

                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        MessageBox.Show("Dane zapisano. Aplikacja zostanie zamknięta. Uruchom ją ponownie", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Environment.Exit(230);
                }
                else
                {
                    Environment.Exit(250);
                }
            }

            // The startup worker runs in parallel with the rest of the preparation.
            startupWorker.RunWorkerAsync();
            if (!SqlService.czyBlad)
            {
                przygotujStart();
                odczytajParametryGlobalne();
            }
            else
            {
                if (MessageBox.Show("Wystąpił błąd przy połączeniu do bazy danych Subiekta.\n" + SqlService.ostatniBladText + "\nCzy wyołać okno konfiguracji połączenia?", "Błąd", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    fmPolaczenie fm = new fmPolaczenie();
                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.Cancel)
                    {
                        MessageBox.Show("Nie udało się ustalić parametrów połączenia do bazy zdalnej. Program zakończy działanie.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(1);
                    }
                    else
                    {
                        SqlService.PolaczenieDoBazy(rejestr.wartoscPodklucza("Polaczenia", "serwer"),
                                                                rejestr.wartoscPodklucza("Polaczenia", "port"),
                                                                rejestr.wartoscPodklucza("Polaczenia", "baza"),
                                                                rejestr.wartoscPodklucza("Polaczenia", "userSa"),
                                                                odkodujHaslo(rejestr.wartoscPodklucza("Polaczenia", "hasloSa")), 30);
                        SqlService.otworzPolaczenie();
                        if (!SqlService.czyBlad)
                        {
                            przygotujStart();
                        }
                    }
                }
                else
                {
                    Environment.Exit(250);
                }
            }
        }

        /// <summary>
        /// struktury works on whichever connection is assigned to struktury.baza, so the same
        /// initialisation runs once per database; after the two-database case it is left pointing
        /// at dbConnection2.
        /// </summary>
        private void przygotujStart()
        {
            juzOdswiezacSql = false;
            struktury.baza = SqlService;
            struktury.inicjujTablice();
            struktury.zalozZerowe();
            struktury.common();
            if (dwieBazy)
            {
                struktury.baza = dbConnection2;
                struktury.inicjujTablice();
                struktury.zalozZerowe();
                struktury.common();

                sprawdzStatusyBaz();
                sprawdzKategorieBaz();
            }

            // The status and filter lists are filled before login, from the databases prepared
            // above.
            wypelnijStatusy();
            wypelnijComboboxy();
            odczytajDanePodmiotu();

            LoginForm fm = new LoginForm(SqlService);

            fm.ShowDialog();
            // Cancelling the login requests application exit and returns, so none of the licence
            // or grid setup runs.
            if (fm.DialogResult == DialogResult.Cancel)
            {
                Application.Exit(); return;
            }

            daneLogowania(fm.nazwaUsera, fm.hasloRozkodowane, fm.wybranyUserId, fm.czySzef, fm.magazynDomyslnyId, fm.czyPomocnikSzefa);
            _zalogowanyUserId = fm.wybranyUserId;

            // The licence is bound to CPU, MAC and NIP on a local session, and to the RDP user
            // name on a terminal server.
            if (!czySerwerTerminali)
            {
                auth = new autoryzacja.autoryzacja("ReklamacjeBRALEFEN", autoryzacja.autoryzacja.aplikacjaId.ReklamacjeGT, firmaNip, autoryzacja.autoryzacja.metodaAutentykacji.licencjaStanowiskoCPUIDMACiNIP, Environment.GetCommandLineArgs());
            }
            else
            {
                auth = new autoryzacja.autoryzacja("ReklamacjeBRALEFEN", autoryzacja.autoryzacja.aplikacjaId.ReklamacjeGT, firmaNip, autoryzacja.autoryzacja.metodaAutentykacji.licencjaStanowiskoRDP, Environment.GetCommandLineArgs(), userNameSesjiRdp);
            }


            __licencja = auth.odczytajDane("licencja");
            auth._kluczWProgramie = __licencja;

            // With a valid licence, a non-empty __dataDo must pass the checksum, or the process
            // exits with 255. Its first 8 characters are then converted to a date: the special
            // value "0101-01-01" switches to the subscription check, and any other day D stays
            // valid until D 23:59:59, after which the licence dialog is shown and the process
            // exits with 253.
            if (auth.sprawdzLicencje(__licencja))
            {
                demoMode = false;
                if (__dataDo.Length > 0)
                {
                    if (!auth.sprawdzSumeKontrolna(__dataDo))
                    {
                        MessageBox.Show("Błędny numer licencji (184)", "błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(255);
                    }
                    string datka = auth.zamienNaDate(__dataDo.Substring(0, 8));
                    __dataDo = datka;

                    if (__dataDo.Equals("0101-01-01"))
                    {
                        hasSubscription = auth.sprawdzAbonament(SqlService);
                        abonamentIkona(picAboWl, picAboWyl);
                    }
                    else
                    {
                        if (DateTime.Now > DateTime.Parse(__dataDo + " 23:59:59"))
                        {
                            MessageBox.Show("Licencja wygasła!!!", "informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            fmLicencja fm1 = new fmLicencja(SqlService.polaczenie, this);
                            fm1.ShowDialog();
                            Environment.Exit(253); return;
                        }
                    }
                }
            }
            else
            {
                demoMode = true;
            }

            sprawdzDemo();

            // Dashes are removed before comparing the NIP, so the import button becomes visible
            // for the listed values however the NIP is formatted.
            if (firmaNip.Replace("-", "").Contains("1000000001") || firmaNip.Replace("-", "").Contains("1111111111")
                || firmaNip.Replace("-", "").Contains("1000000002") || firmaNip.Replace("-", "").Contains("1000000003"))
                btnImportWZ.Visible = true;
            // Index 0 is the first date-range item, "(nieokreślony)".
            cmData.SelectedIndex = 0;

            // With autogeneration off, only the designer columns are shown, and they bind through
            // their DataPropertyName.
            ComplaintsGrid.AutoGenerateColumns = false;

            // The left join keeps warehouses that have no address row of the filtered type; their
            // city and address come back as null.
            string sql = "select mag.mag_id,mag.mag_opis, (adr.adr_Kod + ' ' + adr.adr_Miejscowosc) as adr_miasto , adr.adr_Adres,adr.adr_Telefon,mag.mag_nazwa  from sl_magazyn as mag\r\n" + "                                    left join adr__ewid as adr on adr.adr_IdObiektu = mag.mag_Id and adr.adr_TypAdresu = 7";
            magazynyDane = SqlService.wykonajZapytanieDataTable(sql);
            // juzOdswiezacSql was cleared at the start of this method and is set again only
            // further down, so odswiezSql is called once with it false and once with it true.
            juzOdswiezac = true;
            odswiezFormatowanie();
            odswiezSql();

            ustawKolumny();
            odswiezStatusyContekstowe();
            // The listener starts only after login and the licence check succeed.
            startNasluchu();

            // sprawdzenie wersji

            fmPodgladHtml fmWersja = new fmPodgladHtml("#reklamacje");
            fmWersja.sprawdzWersje(Properties.Settings.Default.adresStronyCoNowego, "reklamacje_wersja", wersja);

            juzOdswiezacSql = true;
            odswiezSql();
            koloruj();
        }

        private void sprawdzDemo()
        {
            if (demoMode)
            {
                Text = "ReklamacjeGT  w." + wersja + " (wersja demo) [" + rejestr.wartoscPodklucza("Polaczenia", "baza") + "]";
            }
            else
            {
                Text = "ReklamacjeGT  w." + wersja + " [" + rejestr.wartoscPodklucza("Polaczenia", "baza") + "]";
            }
        }

        /// <summary>
        /// Quotes a name as a SQL Server bracketed identifier by doubling every ']'; for example
        /// "a]b" becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        private static string nazwaBazySql(string nazwa)
        {
            return "[" + (nazwa ?? "").Replace("]", "]]") + "]";
        }

        private void sprawdzStatusyBaz()
        {
            // EXCEPT returns the status rows of the first database that are missing from, or
            // differ in, the second. Rows that exist only in the second database do not trigger a
            // copy.
            string sql = "SELECT * FROM " + nazwaBazySql(podmioty[0]) + @".dbo.pelromex_rekl_status
                            EXCEPT
                            SELECT * FROM " + nazwaBazySql(podmioty[1]) + ".dbo.pelromex_rekl_status";

            DataTable dtroz = SqlService.wykonajZapytanieDataTable(sql);

            // If the comparison query fails, neither table is changed.
            if (!SqlService.czyBlad)
            {
                if (dtroz.Rows.Count > 0)
                {
                    // The second database's status table is dropped and then rebuilt by SELECT
                    // INTO as a copy of the first. The drop runs on the second connection and the
                    // copy runs on the main one.
                    sql = "drop table " + nazwaBazySql(podmioty[1]) + ".dbo.pelromex_rekl_status";
                    dbConnection2.wykonajNonQuery(sql);

                    sql = @"select * into " + nazwaBazySql(podmioty[1]) + @".dbo.pelromex_rekl_status
                            from " + nazwaBazySql(podmioty[0]) + ".dbo.pelromex_rekl_status";
                    SqlService.wykonajNonQuery(sql);
                }
            }
        }
    }
}
