/*
 * Lets a user view and change program settings, then stores them in two places. Connection and
 * SMTP values, the document filter and display options go to the registry for the company. Other
 * options are global parameters kept in the database through mainData. The form also shows grids
 * for statuses, admin rights, categories and day-range colours. The constructor gives the shared
 * SqlConnection to a obslugaBazySql helper, numbers statuses when none has an order, builds the
 * registry helper for Glowne.idFirmy, and then lets wczytajKonfig fill the controls.
 * btnKoniec_Click validates statuses, writes registry values and then global parameters, copies
 * them into Glowne's static fields and rebuilds the main window's lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using pl.pelromex.utils;
using VistaButtonTest;

namespace ReklamacjeBRALEFEN
{
    public partial class fmFunkcjeSpec : Form
    {
        /// <summary>
        /// Connection passed in by the caller; the same object is handed to database, so both work
        /// over one connection.
        /// </summary>
        private System.Data.SqlClient.SqlConnection polaczenie;
        /// <summary>
        /// Query helper used for every SQL call in this form; its polaczenie is set in the
        /// constructor before any query runs.
        /// </summary>
        private obslugaBazySql database;
        /// <summary>
        /// Registry access scoped to the company id from Glowne.idFirmy; created in the constructor
        /// before wczytajKonfig reads from it.
        /// </summary>
        private ObslugaRejestru registry;
        /// <summary>
        /// Main window instance: source and target of global parameters, and refreshed after
        /// saving.
        /// </summary>
        private Glowne mainData;
        /// <summary>
        /// Rows for the day-range colour grid dg2; its columns are bound to this table by position
        /// in wczytajKonfig.
        /// </summary>
        private System.Data.DataTable format1;
        /// <summary>
        /// Status rows ordered by rekl_status_kolejnosc, replaced on each odswiezSql call and bound
        /// to dataGrid.
        /// </summary>
        private System.Data.DataTable dtStatusy;
        /// <summary>
        /// Admin-rights rows, each with _id, the user's full name as nazwa and the
        /// rekl_admin_reklamacje flag; bound to dg3.
        /// </summary>
        private System.Data.DataTable dtUsersAdm;
        private VistaButton btnKoniec;
        private System.Windows.Forms.TabControl tabPane1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox chkUzywacPowiadomien;
        private System.Windows.Forms.GroupBox grSMTP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkUzywacSSL;
        private System.Windows.Forms.TextBox txSerwerSMTP;
        private System.Windows.Forms.NumericUpDown numPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txUserSMTP;
        private System.Windows.Forms.MaskedTextBox txHasloSMTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage2;
        private VistaButton btnZerujNumeracje;
        private VistaButton btnUsunWidok;
        private VistaButton btnUsunBazeDanych;
        private System.Windows.Forms.TextBox txTematWiadomosci;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txNaglowek;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txStopka;
        private System.Windows.Forms.TextBox txNazwaWysylana;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txTresc;
        private System.Windows.Forms.Label label9;
        private VistaButton btnZmienne;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk21;
        private System.Windows.Forms.CheckBox chk16;
        private System.Windows.Forms.CheckBox chk13;
        private System.Windows.Forms.CheckBox chk11;
        private System.Windows.Forms.CheckBox chk4;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkZapalajDateNaCzerwonoPoTerminieRozpatrzenia;
        private System.Windows.Forms.ComboBox cmPoleKontrahenta;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton raSferaNavireo;
        private System.Windows.Forms.RadioButton raSferaSGT;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txIleDniWyplyniecie;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkDataWplynieciaTakaSama;
        private System.Windows.Forms.TabPage tabKolory;
        private System.Windows.Forms.Button btnUsunZakres;
        private System.Windows.Forms.Button btnDodajDni;
        private System.Windows.Forms.DataGridView dg2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnEdytujZakres;
        private System.Windows.Forms.TabPage tabUprAdmin;
        private pl.pelromex.utils.DataGridViewSzukanie dg3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn _id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_admin_reklamacje;
        private System.Windows.Forms.CheckBox chkInicjalyDoklejac;
        private System.Windows.Forms.GroupBox groupBox5;
        private pl.pelromex.utils.DataGridViewSzukanie dg4;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_kat_nazwa;
        private System.Windows.Forms.CheckBox chCzyDomyslnieWplyneloDoSerwisu;
        private System.Windows.Forms.CheckBox chkUzywajPodkategorii;
        private System.Windows.Forms.TextBox txTestowyEmail;
        private VistaButton btnTestEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabCarriers;
        private System.Windows.Forms.ComboBox cmKurier;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txLoginKurier;
        private System.Windows.Forms.MaskedTextBox txHasloKurier;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private VistaButton btnZapiszZmianyKurier;
        private System.Windows.Forms.PictureBox picCarriers;
        private System.Windows.Forms.LinkLabel lbLinkStrony;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txNrKlientaKurier;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkPrzewoznikDomyslny;
        private System.Windows.Forms.ComboBox cmKurierFormaPlatnoci;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelNadawcaPaczek;
        private VistaButton btnZapiszDaneWysylkowe;
        private VistaButton btnPobierzZPodmiotu;
        private aktywnePoleTekstowe txKurierNrLokalu;
        private System.Windows.Forms.Label label26;
        private aktywnePoleTekstowe txKurierNrDomu;
        private System.Windows.Forms.Label label25;
        private aktywnePoleTekstowe txKurierMiejscowosc;
        private System.Windows.Forms.Label label24;
        private aktywnePoleTekstowe txKurierKodPocztowy;
        private System.Windows.Forms.Label label23;
        private aktywnePoleTekstowe txKurierNazwaFirmy;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label21;
        private aktywnePoleTekstowe txKurierUlica;
        private System.Windows.Forms.Label label27;
        private aktywnePoleTekstowe txKurierTelefon;
        private System.Windows.Forms.Label label28;
        private VistaButton btnParametrySpecjalne;
        private System.Windows.Forms.DataGridViewTextBoxColumn idd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TabPage tabPolaczenia;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox8;
        private VistaButton btnZapiszPolaczeniaSQL1;
        private System.Windows.Forms.CheckBox chkSGTautentykacjaMieszana;
        private System.Windows.Forms.ComboBox cmSGTBaza;
        private System.Windows.Forms.ComboBox cmSGTserwer;
        private System.Windows.Forms.Button btnPobierzSerwery;
        private System.Windows.Forms.MaskedTextBox txSGThasloSA;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txSGTuserSa;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox grDrugaBaza;
        private VistaButton btnZapiszPolaczeniaSQL2;
        private System.Windows.Forms.CheckBox chkSGTautentykacjaMieszana2;
        private System.Windows.Forms.ComboBox cmSGTBaza2;
        private System.Windows.Forms.ComboBox cmSGTserwer2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox txSGThasloSA2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txSGTuserSa2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private VistaButton btntestujKonfiguracje1;
        private System.Windows.Forms.RadioButton raEdytPodKat;
        private System.Windows.Forms.RadioButton raEdytKat;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_status_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_status_nazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_konczacy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_poczatkowy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_aktywny;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_wysylac_smtp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_korekta_sprzedazy;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_status_kolejnosc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_wysylac_kurierem;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_status_kurierWysylacDo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_podmiana_sfera;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rekl_status_wz_gdy_zk;
        private System.Windows.Forms.ComboBox cmSsl;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmHasloWysylkaTyp;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cmInterface;
        private System.Windows.Forms.NumericUpDown numConTime;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Becomes true only as the constructor's last step, so it stays false while wczytajKonfig
        /// fills the controls.
        /// </summary>
        private bool isLoaded = false;
        private string siatkaFormat = "";
        public bool czyPrzeladowacStatusy = false;
        private string staraZawartosc = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: database needs its connection before the status check queries it, and
        /// registry must exist before wczytajKonfig reads from it. Index 0 of cmKurier is the
        /// '-żaden-' row that ladujKurierow puts first, so a fresh form starts with no carrier
        /// chosen.
        /// </summary>
        public fmFunkcjeSpec(System.Data.SqlClient.SqlConnection p,Glowne _gl)
        {
            InitializeComponent();
            polaczenie = p;
            database = new obslugaBazySql();
            database.polaczenie = p;
            mainData = _gl;

            sprawdzCzyJestNadanaKolejnoscStatusow();

            registry = new ObslugaRejestru(Glowne.idFirmy);
            AutoScroll = true;
            wczytajKonfig();
            ToolTip tp = new ToolTip();
            ladujKurierow();
            cmKurier.SelectedIndex = 0;

            // The second-database group stays hidden unless the registry holds a nonblank baza2
            // name; whitespace alone counts as blank after Trim.
            if (registry.wartoscPodklucza("Polaczenia", "baza2").Trim().Length > 0)
            {
                grDrugaBaza.Visible = true;
            }
            isLoaded = true;
        }

        /// <summary>
        /// Gives statuses an order when none has one: a zero sum of rekl_status_kolejnosc is taken
        /// as no order set, and rows are then numbered in id order in steps of 10. For ids 1, 2 and
        /// 5 the orders become 10, 20 and 30, leaving nine free values between neighbours. A
        /// nonzero sum leaves every row unchanged.
        /// </summary>
        private void sprawdzCzyJestNadanaKolejnoscStatusow()
        {
            int ile = database.wykonajZapytanieSkalarInt("select sum(rekl_status_kolejnosc) from pelromex_rekl_status");
            if(ile==0)
            {
                // Status ids of zero or below are left out and keep their current order.
                DataTable dt = database.wykonajZapytanieDataTable("select * from pelromex_rekl_status where rekl_status_id>0 order by rekl_status_id");
                int kol = 10;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int id = int.Parse(dt.Rows[i]["rekl_status_id"].ToString());

                    database.wykonajNonQuery("update pelromex_rekl_status set rekl_status_kolejnosc=" + kol.ToString() + " where rekl_status_id=" + id.ToString());
                    kol += 10;
                }

            }
        }
        /// <summary>
        /// Copies stored settings into the controls, then loads and binds the grids. Registry
        /// values passed to int.Parse or bool.Parse must hold that kind of text; an empty or other
        /// value throws out of the constructor and the form is not created.
        /// </summary>
        private void wczytajKonfig()
        {
            cmSGTserwer.Text = registry.wartoscPodklucza("Polaczenia", "serwer");
            cmSGTBaza.Text = registry.wartoscPodklucza("Polaczenia", "baza");
            txSGTuserSa.Text = registry.wartoscPodklucza("Polaczenia", "userSa");
            // Stored connection passwords go through Glowne.odkodujHaslo before they are shown;
            // the SMTP password further down is shown as stored.
            txSGThasloSA.Text = Glowne.odkodujHaslo(registry.wartoscPodklucza("Polaczenia", "hasloSa"));
            // Only the stored value 1 checks the box; any other integer leaves it clear.
            chkSGTautentykacjaMieszana.Checked = int.Parse(registry.wartoscPodklucza("Polaczenia", "autentykacjaMieszana")) == 1 ? true : false;
            numConTime.Value = int.Parse(registry.wartoscPodklucza("Polaczenia", "ct"));

            cmSGTserwer2.Text = registry.wartoscPodklucza("Polaczenia", "serwer2");
            cmSGTBaza2.Text = registry.wartoscPodklucza("Polaczenia", "baza2");
            txSGTuserSa2.Text = registry.wartoscPodklucza("Polaczenia", "userSa2");
            txSGThasloSA2.Text = Glowne.odkodujHaslo(registry.wartoscPodklucza("Polaczenia", "hasloSa2"));
            chkSGTautentykacjaMieszana2.Checked = int.Parse(registry.wartoscPodklucza("Polaczenia", "autentykacjaMieszana2")) == 1 ? true : false;


            txSerwerSMTP.Text = registry.wartoscPodklucza("Powiadomienia", "serwerSMTP");
            txUserSMTP.Text = registry.wartoscPodklucza("Powiadomienia", "userSMTP");
            txHasloSMTP.Text = registry.wartoscPodklucza("Powiadomienia", "hasloSMTP");
            numPort.Value = int.Parse(registry.wartoscPodklucza("Powiadomienia", "portSMTP"));
            chkUzywacSSL.Checked = bool.Parse(registry.wartoscPodklucza("Powiadomienia", "uzywacSSL"));
            // cmSsl is usable only while SSL is on; its index is still loaded either way.
            if(chkUzywacSSL.Checked)
            {
                cmSsl.Enabled = true;
            }
            else
            {
                cmSsl.Enabled = false;
            }
            // The stored number is used directly as an item index, so it must be -1 or fall within
            // cmSsl's item count, otherwise setting it throws.
            cmSsl.SelectedIndex = int.Parse(registry.wartoscPodklucza("Powiadomienia", "ssl_typ"));

            cmHasloWysylkaTyp.SelectedIndex = int.Parse(registry.wartoscPodklucza("Powiadomienia", "smtp_haslo_wysylka"));

            cmInterface.SelectedItem = registry.wartoscKlucza("ip");

            chkUzywacPowiadomien.Checked = bool.Parse(registry.wartoscPodklucza("Powiadomienia", "uzywacPowiadomien"));
            txTematWiadomosci.Text = registry.wartoscPodklucza("Powiadomienia", "tematWiadomosci");
            txNaglowek.Text = registry.wartoscPodklucza("Powiadomienia", "naglowek");
            txStopka.Text = registry.wartoscPodklucza("Powiadomienia", "stopka");
            txNazwaWysylana.Text = registry.wartoscPodklucza("Powiadomienia", "nazwaWysylana");
            txTresc.Text = registry.wartoscPodklucza("Powiadomienia", "tresc");

            // kh_symbol maps to the 'symbol' item and adr_nazwa to 'nazwa'; any other value leaves
            // the combo box without a selection.
            if(registry.wartoscKlucza("poleKontrahentaPrzychody").Equals("kh_symbol"))
            {
                cmPoleKontrahenta.SelectedItem = "symbol";
            }
            else if (registry.wartoscKlucza("poleKontrahentaPrzychody").Equals("adr_nazwa"))
            {
                cmPoleKontrahenta.SelectedItem = "nazwa";
            }


            // The filter is a semicolon list of document codes, each matching a checkbox named chk
            // plus the code inside groupBox2. For '2;11;21' the boxes chk2, chk11 and chk21 get
            // checked. A code with no such box is skipped, and an empty filter yields one empty
            // code that matches nothing.
            string[] kodyDokumentow = Glowne.filtrDokumenty.Trim().Split(';');
            if (kodyDokumentow.Length > 0)
            {
                for (int i = 0; i < kodyDokumentow.Length; i++)
                {
                    Control[] znalezione = groupBox2.Controls.Find("chk" + kodyDokumentow[i].Trim(), false);
                    if (znalezione.Length > 0)
                    {
                        ((CheckBox)znalezione[0]).Checked = true;
                    }
                }
            }

            // Stored as 1 or 0 by zapiszParametry; the value must parse as an integer.
            if (int.Parse(registry.wartoscKlucza("dataNaCzerwonoGdyPoTerminie")) == 1)
            {
                chkZapalajDateNaCzerwonoPoTerminieRozpatrzenia.Checked = true;
            }
            else
            {
                chkZapalajDateNaCzerwonoPoTerminieRozpatrzenia.Checked = false;
            }

           
            // Missing admin rows are created first so that the query in odswiezSql already returns
            // every active user.
            sprawdzTabliceAdm();
            odswiezSql();
            dataGrid.DataSource = dtStatusy;
            // Grid column j is bound to table column j, so the designer columns of dataGrid must
            // be in the same order as the columns that select * returns. The first one, the status
            // id, is then hidden.
            for (int j = 0; j < dtStatusy.Columns.Count; j++)
            {
                dataGrid.Columns[j].DataPropertyName = dtStatusy.Columns[j].ColumnName;
            }
            dataGrid.Columns[0].Visible = false;



            // Columns are looked up by name here, so these names must match the designer column
            // names.
            dataGrid.Columns["rekl_status_nazwa"].HeaderText = "nazwa statusu";
            dataGrid.Columns["rekl_status_nazwa"].Width = 150;
            dataGrid.Columns["rekl_status_konczacy"].HeaderText = "czy koniec zl?";
            dataGrid.Columns["rekl_status_konczacy"].Width = 50;
            dataGrid.Columns["rekl_status_poczatkowy"].HeaderText = "czy początek zl?";
            dataGrid.Columns["rekl_status_poczatkowy"].Width = 50;
            dataGrid.Columns["rekl_status_aktywny"].HeaderText = "aktywny";
            dataGrid.Columns["rekl_status_aktywny"].Width = 40;
            dataGrid.Columns["rekl_status_wysylac_smtp"].HeaderText = "wysylac email";
            dataGrid.Columns["rekl_status_wysylac_smtp"].Width = 40;
            dataGrid.Columns["rekl_status_korekta_sprzedazy"].HeaderText = "czy korekta sp.";
            dataGrid.Columns["rekl_status_kolejnosc"].HeaderText = "kolejność";
            dataGrid.Columns["rekl_wysylac_kurierem"].HeaderText = "wys.\nkurier";
            dataGrid.Columns["rekl_wysylac_kurierem"].Width = 65;
            // Declares the courier column as boolean so its checkbox cells hold true or false.
            dataGrid.Columns["rekl_wysylac_kurierem"].ValueType = typeof(bool);
            dataGrid.Columns["rekl_status_kolejnosc"].HeaderText = "kolejność";



            dataGrid.NotifyCurrentCellDirty(false);


            dg3.NotifyCurrentCellDirty(true);
            // Turned off before DataSource is set so that only the designer's columns appear; they
            // are then bound to the query's columns by position.
            dg3.AutoGenerateColumns = false;
            dg3.DataSource = dtUsersAdm;
            for (int j = 0; j < dtUsersAdm.Columns.Count; j++)
            {
                dg3.Columns[j].DataPropertyName = dtUsersAdm.Columns[j].ColumnName;
            }

            // Only IPv4 addresses of this host are offered; IPv6 entries are skipped.
            IPAddress[] localIPs = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress adres in localIPs)
            {
                if (adres.AddressFamily == AddressFamily.InterNetwork)
                {
                    cmInterface.Items.Add(adres.ToString());
                }
            }

            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (var item in interfaces)
            {
                if (
                    (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) ||
                    (item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                )
                {
                }
            }

            string pierwszy = string.Empty;

            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                pierwszy = networkInterface.Name;
            }

            // Set again now that cmInterface holds the host's addresses, which the stored ip value
            // is matched against.
            cmInterface.SelectedItem = registry.wartoscKlucza("ip");

            // ladowanie dg kategorii
            dg4.AutoGenerateColumns = false;
            odswiezSqlKategorie();



            // Any stored value containing the character 1 selects raSferaSGT; everything else, an
            // empty value included, selects raSferaNavireo.
            if(registry.wartoscPodklucza("Polaczenia", "sferaSubiektGT").Contains("1"))
            {
                raSferaSGT.Checked = true;
            }
            else
            {
                raSferaNavireo.Checked = true;
            }


            // These come from global parameters through mainData rather than from the registry,
            // and btnKoniec_Click saves them back.
            txIleDniWyplyniecie.Text = mainData.odczytajParametrGlobalny("PO_ILU_DNIACH_MONIT_DOSTARCZENIA");
            // Read from the static copy in Glowne; btnKoniec_Click saves it as
            // INICJALY_OPIEKUNA_POD_NR_ZLECENIA and updates that copy.
            chkInicjalyDoklejac.Checked = Glowne._parInicjalyOpiekunaPodZleceniem == 1 ? true : false;

            // bool.Parse accepts True or False in any letter case. That covers both the
            // Checked.ToString() text and the lowercase true or false written when saving.
            chkDataWplynieciaTakaSama.Checked = bool.Parse(mainData.odczytajParametrGlobalny("DATA_DOSTARCZENIA_TAKA_SAMA"));
            chCzyDomyslnieWplyneloDoSerwisu.Checked = bool.Parse(mainData.odczytajParametrGlobalny("czyPrzedmiotJestZeZleceniem"));
            // Only the text 1, ignoring surrounding spaces, checks the box.
            chkUzywajPodkategorii.Checked = mainData.odczytajParametrGlobalny("uzywacPodkategorii").Trim().Equals("1") ? true : false;



            // The loop below reads format1's columns, so format1 has to be filled by this point.
            // The dg2 columns are then bound by position, and the _id column is hidden.
            odswiezSqlFormat();
            for (int j = 0; j < format1.Columns.Count; j++)
            {
                dg2.Columns[j].DataPropertyName = format1.Columns[j].ColumnName;
            }
            dg2.Columns["_id"].Visible = false;
            dg2.Columns["rekl_format_dni_od"].Width = 55;
            dg2.Columns["rekl_format_dni_od"].HeaderText = "od";
            dg2.Columns["rekl_format_dni_do"].Width = 55;
            dg2.Columns["rekl_format_dni_do"].HeaderText = "do";
            dg2.Columns["rekl_format_kolor"].Width = 130;
            dg2.Columns["rekl_format_kolor"].HeaderText = "kolor";



            // When Glowne.czyUserSzef is false the admin-rights tab is removed; its grid has still
            // been loaded above, it is just not shown.
            if (!Glowne.czyUserSzef)
            {
                tabPane1.TabPages.Remove(tabUprAdmin);
            }

        }

        /// <summary>
        /// Fills the carrier combo box from pelromex_carriers sorted by name, with an extra first
        /// row, id 0 named '-żaden-', so a SelectedValue of 0 means no carrier. If the query
        /// returns null the combo box is left unbound.
        /// </summary>
        private void ladujKurierow()
        {
            DataTable dtKurier = database.wykonajZapytanieDataTable("select car_id,car_name from pelromex_carriers order by car_name");
            if (dtKurier != null)
            {
                DataRow dr = dtKurier.NewRow();
                dr["car_id"] = 0;
                dr["car_name"] = "-żaden-";
                dtKurier.Rows.InsertAt(dr, 0);
                cmKurier.DataSource = dtKurier;
                cmKurier.ValueMember = "car_id";
                cmKurier.DisplayMember = "car_name";
            }
        }

        /// <summary>
        /// Reloads statuses and admin rows into fresh tables and rebinds dataGrid to the new status
        /// table.
        /// </summary>
        private void odswiezSql()
        {
            dtStatusy = database.wykonajZapytanieDataTable("select * from pelromex_rekl_status where rekl_status_id>0 order by rekl_status_kolejnosc ");
            dataGrid.DataSource = dtStatusy;

            // The filter u.uz_Id>1 sits on the joined user table. Admin rows whose user is missing
            // get a null uz_Id and drop out, as do user ids 0 and 1.
            dtUsersAdm = database.wykonajZapytanieDataTable("select  a._id,\r\n                                                                u.uz_Imie + ' ' + u.uz_Nazwisko as nazwa,\r\n                                                                a.rekl_admin_reklamacje\r\n\r\n                                                                from \r\n                                                                pelromex_rekl_ad as a\r\n                                                                left join pd_uzytkownik as u on u.uz_Id = a.rekl_sgt_userId\r\n                                                                where u.uz_Id>1");

        }

        /// <summary>
        /// Makes sure every active user with an id above 1 has a row in pelromex_rekl_ad, inserting
        /// one with rekl_admin_reklamacje set to 0 where none exists. Existing rows are left as
        /// they are, and inactive users get no new row. It runs one count query per user.
        /// </summary>
        private void sprawdzTabliceAdm()
        {
            string zap = "select uz_id from pd_uzytkownik where uz_id>1 and uz_status=1";
            DataTable dt = database.wykonajZapytanieDataTable(zap);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int id = int.Parse(dt.Rows[i][0].ToString());
                zap = "select count(*) from pelromex_rekl_ad where rekl_sgt_userId=" + id.ToString();
                int czy = database.wykonajZapytanieSkalarInt(zap);
                if (czy == 0)
                {
                    zap = "insert into pelromex_rekl_ad (rekl_sgt_userId,rekl_admin_reklamacje) values (" + id.ToString() + ",0)";
                    database.wykonajNonQuery(zap);
                }


            }
        }

        /// <summary>
        /// Writes the registry-backed settings and updates the matching static fields in Glowne.
        /// Connection server, database and login values are not written here; only sferaSubiektGT
        /// and ct go to the Polaczenia key.
        /// </summary>
        private void zapiszParametry()
        {
            if (cmInterface.SelectedItem != null)
            {
                registry.zapiszDoRejestru("ip", cmInterface.SelectedItem.ToString());
            }
            else
            {
                // With no interface chosen, the literal text null is stored instead.
                registry.zapiszDoRejestru("ip", "null");
            }
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "serwerSMTP", txSerwerSMTP.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "userSMTP", txUserSMTP.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "hasloSMTP", txHasloSMTP.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "portSMTP", numPort.Value.ToString());
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "uzywacSSL", chkUzywacSSL.Checked.ToString());
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "uzywacPowiadomien", chkUzywacPowiadomien.Checked.ToString());
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "tematWiadomosci", txTematWiadomosci.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "naglowek", txNaglowek.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "stopka", txStopka.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "tresc", txTresc.Text);

            registry.zapiszDoRejestruPodklucz("Powiadomienia", "ssl_typ", cmSsl.SelectedIndex.ToString());
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "smtp_haslo_wysylka", cmHasloWysylkaTyp.SelectedIndex.ToString());
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "nazwaWysylana", txNazwaWysylana.Text);
            registry.zapiszDoRejestruPodklucz("Powiadomienia", "hasloSMTP", txHasloSMTP.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "sferaSubiektGT", raSferaSGT.Checked ? "1" : "0");
            registry.zapiszDoRejestruPodklucz("Polaczenia", "ct", numConTime.Value.ToString());
            
            string nowyFiltr = "";
            // Every control in groupBox2 is cast to CheckBox, so the group must hold only
            // checkboxes. Codes are joined in the group's control order. With chk2 and chk11
            // checked the text becomes '2;11;', and cutting the trailing semicolon below gives
            // '2;11'. With none checked it stays empty.
            for (int i = 0; i < groupBox2.Controls.Count; i++)
            {
                if (((CheckBox)groupBox2.Controls[i]).Checked)
                {
                    nowyFiltr += ((CheckBox)groupBox2.Controls[i]).Name.Replace("chk", "") + ";";
                }
            }
            if (nowyFiltr.Length > 0)
            {
                if (nowyFiltr.Substring(nowyFiltr.Length - 1, 1) == ";")
                {
                    nowyFiltr = nowyFiltr.Remove(nowyFiltr.Length - 1, 1);
                }
            }

            registry.zapiszDoRejestru("filtrDokumenty", nowyFiltr);
            // The registry key and the static field are set together, so the running session uses
            // the new column at once, without a restart. With nothing selected both stay as they are.
            if ("symbol".Equals(cmPoleKontrahenta.SelectedItem))
            {
               registry.zapiszDoRejestru("poleKontrahentaPrzychody", "kh_symbol");
                Glowne.poleKontrahentaPrzychody = "kh_symbol";
            }
            else if ("nazwa".Equals(cmPoleKontrahenta.SelectedItem))
            {
                registry.zapiszDoRejestru("poleKontrahentaPrzychody", "adr_nazwa");
                Glowne.poleKontrahentaPrzychody = "adr_nazwa";
            }

            // Saved as 1 or 0, which wczytajKonfig reads back with int.Parse.
            if(chkZapalajDateNaCzerwonoPoTerminieRozpatrzenia.Checked)
            {
                registry.zapiszDoRejestru("dataNaCzerwonoGdyPoTerminie", "1");
            }
            else
            {
                registry.zapiszDoRejestru("dataNaCzerwonoGdyPoTerminie", "0");
            }


            // The static filter is replaced before filtrDokumentyZrob runs, so that call works
            // from the new value.
            Glowne.filtrDokumenty = nowyFiltr;

            Glowne.filtrDokumentyZrob();
        }

        /// <summary>
        /// Saves everything and closes the form, but only when walidujStatusy returns true;
        /// otherwise nothing is saved and the form stays open.
        /// </summary>
        private void btnKoniec_Click(object sender, EventArgs e)
        {
            if (walidujStatusy())
            {
                // Registry settings are written before the day count is checked. A bad day count
                // therefore leaves them saved while the global parameters below are not.
                zapiszParametry();


                int w = 0;
                // The day count must be a whole number: '14' gives 14, while an empty field or '14
                // dni' fails. On failure the field is focused and selected for correction, and the
                // form stays open.
                if (!int.TryParse(txIleDniWyplyniecie.Text, out w))
                {
                    txIleDniWyplyniecie.Focus();
                    MessageBox.Show("Parametr ile dni nie jest poprawny", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txIleDniWyplyniecie.SelectAll();
                }
                else
                {
                    // Each global parameter is written to the database and then copied into its
                    // Glowne static field, so the running program uses the new values without
                    // reading them again.
                    mainData.zapiszParametrGlobalny("PO_ILU_DNIACH_MONIT_DOSTARCZENIA", w.ToString());
                    mainData.zapiszParametrGlobalny("DATA_DOSTARCZENIA_TAKA_SAMA", chkDataWplynieciaTakaSama.Checked.ToString());
                    mainData.zapiszParametrGlobalny("INICJALY_OPIEKUNA_POD_NR_ZLECENIA", chkInicjalyDoklejac.Checked ? "1" : "0");
                    mainData.zapiszParametrGlobalny("czyPrzedmiotJestZeZleceniem", chCzyDomyslnieWplyneloDoSerwisu.Checked ? "true" : "false");
                    mainData.zapiszParametrGlobalny("uzywacPodkategorii", chkUzywajPodkategorii.Checked ? "1" : "0");



                    Glowne._parPoIluDniachMonitDostarczenieDoSerwisu = w;
                    Glowne._parCzyDataDostarczeniaDoSerwisuTakaSama = chkDataWplynieciaTakaSama.Checked;
                    Glowne._parInicjalyOpiekunaPodZleceniem = chkInicjalyDoklejac.Checked ? 1 : 0;
                    Glowne._parCzyPrzedmiotPrzyOtwarciuZleceniaJestNaSerwisie = chCzyDomyslnieWplyneloDoSerwisu.Checked;
                    Glowne._parUzywacPodkategorii = chkUzywajPodkategorii.Checked ? 1 : 0;


                    // juzOdswiezac is held false while statuses and combo boxes are rebuilt, and
                    // set back to true afterwards.
                    mainData.juzOdswiezac = false;

                    mainData.wypelnijStatusy();
                    // The warehouse selection is kept by position: its index is saved before
                    // wypelnijComboboxy refills the lists and put back after. This holds only if
                    // the list keeps the same order and length.
                    int ind = mainData.cmMagazyn.SelectedIndex;
                    mainData.wypelnijComboboxy();
                    mainData.cmMagazyn.SelectedIndex = ind;
                    mainData.juzOdswiezac = true;


                    // Setting DialogResult closes the form when it was shown as a dialog; the
                    // caller gets Cancel even though the settings were saved.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }

            }
        }
    }
}
