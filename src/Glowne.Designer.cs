namespace ReklamacjeBRALEFEN
{
    partial class Glowne
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Glowne));
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiujCałośćDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujWierszDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolPodlaczono = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolKontekst = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmKontrahent = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNowa = new VistaButtonTest.VistaButton();
            this.btnPokaz = new VistaButtonTest.VistaButton();
            this.btnFunkcjeSpecjalne = new VistaButtonTest.VistaButton();
            this.btnRaportowanie = new VistaButtonTest.VistaButton();
            this.btnLicencja = new VistaButtonTest.VistaButton();
            this.btnUsunReklamacje = new VistaButtonTest.VistaButton();
            this.btnPrzeloguj = new VistaButtonTest.VistaButton();
            this.btnKlienci = new VistaButtonTest.VistaButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ustawieniaKolumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nadajPaczkęKurieremToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźStatusPrzesyłkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmData = new System.Windows.Forms.ComboBox();
            this.lbOkres = new System.Windows.Forms.Label();
            this.cmKategoria = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmOpiekun = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkNiePokazujZamknietych = new System.Windows.Forms.CheckBox();
            this.picAboWl = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picAboWyl = new System.Windows.Forms.PictureBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.kurierTest = new VistaButtonTest.VistaButton();
            this.startupWorker = new System.ComponentModel.BackgroundWorker();
            this.refreshWorker = new System.ComponentModel.BackgroundWorker();
            this.cmMagazyn2 = new System.Windows.Forms.ComboBox();
            this.cmMagazyn = new System.Windows.Forms.ComboBox();
            this.btnImportWZ = new VistaButtonTest.VistaButton();
            this.ComplaintsGrid = new pl.pelromex.utils.DataGridViewSzukanie();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_kl_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_data_przyjecia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_numer_zgloszenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.klient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_st_nazwa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tw_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_data_rozpatrzenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dok_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_dokumentSGTid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_koszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opiekun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_kategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_opis_uwagipostanowienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusdok = new System.Windows.Forms.DataGridViewImageColumn();
            this.rekl_czyJuzDostarczono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_data_dost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tw_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.przekroczono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_data_wykonania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_podkategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_opis_niezgodnosci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wrtNettoReklamowanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dok_NrPelny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_wyslano_kurierem_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typkur = new System.Windows.Forms.DataGridViewImageColumn();
            this.data_kurier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kurier_nrnadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_zaimportowano_automatycznie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAboWl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAboWyl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiujCałośćDoSchowkaToolStripMenuItem,
            this.kopiujWierszDoSchowkaToolStripMenuItem});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(319, 48);
            // 
            // kopiujCałośćDoSchowkaToolStripMenuItem
            // 
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Name = "kopiujCałośćDoSchowkaToolStripMenuItem";
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Text = "Kopiuj całość do schowka";
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.kopiujCałośćDoSchowkaToolStripMenuItem_Click);
            // 
            // kopiujWierszDoSchowkaToolStripMenuItem
            // 
            this.kopiujWierszDoSchowkaToolStripMenuItem.Name = "kopiujWierszDoSchowkaToolStripMenuItem";
            this.kopiujWierszDoSchowkaToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.kopiujWierszDoSchowkaToolStripMenuItem.Text = "Kopiuj wiersz do schowka";
            this.kopiujWierszDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.kopiujWierszDoSchowkaToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolPodlaczono,
            this.toolKontekst,
            this.toolUser,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 623);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 30);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolPodlaczono
            // 
            this.toolPodlaczono.Name = "toolPodlaczono";
            this.toolPodlaczono.Size = new System.Drawing.Size(48, 25);
            this.toolPodlaczono.Text = "info1";
            // 
            // toolKontekst
            // 
            this.toolKontekst.Name = "toolKontekst";
            this.toolKontekst.Size = new System.Drawing.Size(48, 25);
            this.toolKontekst.Text = "info2";
            // 
            // toolUser
            // 
            this.toolUser.Name = "toolUser";
            this.toolUser.Size = new System.Drawing.Size(42, 25);
            this.toolUser.Text = "user";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(857, 25);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Image = global::ReklamacjeBRALEFEN.Properties.Resources.pelromex_lab;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(60, 25);
            this.toolStripStatusLabel1.Text = "          ";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.webCert_Click);
            this.toolStripStatusLabel1.MouseEnter += new System.EventHandler(this.toolStripStatusLabel1_MouseEnter);
            // 
            // cmKontrahent
            // 
            this.cmKontrahent.ItemHeight = 13;
            this.cmKontrahent.Location = new System.Drawing.Point(14, 148);
            this.cmKontrahent.Name = "cmKontrahent";
            this.cmKontrahent.Size = new System.Drawing.Size(169, 21);
            this.cmKontrahent.TabIndex = 0;
            this.cmKontrahent.SelectedIndexChanged += new System.EventHandler(this.cmKontrahent_SelectedIndexChanged);
            this.cmKontrahent.Click += new System.EventHandler(this.cmKontrahent_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Kontrahent";
            // 
            // cmStatus
            // 
            this.cmStatus.ItemHeight = 13;
            this.cmStatus.Location = new System.Drawing.Point(14, 109);
            this.cmStatus.Name = "cmStatus";
            this.cmStatus.Size = new System.Drawing.Size(169, 21);
            this.cmStatus.TabIndex = 0;
            this.cmStatus.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Status";
            // 
            // btnNowa
            // 
            this.btnNowa.BackColor = System.Drawing.Color.Transparent;
            this.btnNowa.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnNowa.Location = new System.Drawing.Point(896, 451);
            this.btnNowa.Name = "btnNowa";
            this.btnNowa.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnNowa.Size = new System.Drawing.Size(111, 41);
            this.btnNowa.TabIndex = 0;
            this.btnNowa.TabStop = false;
            this.btnNowa.Text = "           &Nowa&&";
            this.btnNowa.TwoColors = false;
            this.btnNowa.Click += new System.EventHandler(this.btnNowa_Click);
            // 
            // btnPokaz
            // 
            this.btnPokaz.BackColor = System.Drawing.Color.Transparent;
            this.btnPokaz.ForeColor = System.Drawing.Color.Black;
            this.btnPokaz.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnPokaz.Location = new System.Drawing.Point(896, 407);
            this.btnPokaz.Name = "btnPokaz";
            this.btnPokaz.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnPokaz.Size = new System.Drawing.Size(111, 40);
            this.btnPokaz.TabIndex = 1;
            this.btnPokaz.TabStop = false;
            this.btnPokaz.Text = "           Otwórz";
            this.btnPokaz.TwoColors = false;
            this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
            // 
            // btnFunkcjeSpecjalne
            // 
            this.btnFunkcjeSpecjalne.BackColor = System.Drawing.Color.Transparent;
            this.btnFunkcjeSpecjalne.ForeColor = System.Drawing.Color.Black;
            this.btnFunkcjeSpecjalne.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnFunkcjeSpecjalne.Location = new System.Drawing.Point(896, 189);
            this.btnFunkcjeSpecjalne.Name = "btnFunkcjeSpecjalne";
            this.btnFunkcjeSpecjalne.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnFunkcjeSpecjalne.Size = new System.Drawing.Size(111, 40);
            this.btnFunkcjeSpecjalne.TabIndex = 4;
            this.btnFunkcjeSpecjalne.TabStop = false;
            this.btnFunkcjeSpecjalne.Text = "           Ustawienia";
            this.btnFunkcjeSpecjalne.TwoColors = false;
            this.btnFunkcjeSpecjalne.Click += new System.EventHandler(this.btnFunkcjeSpecjalne_Click);
            // 
            // btnRaportowanie
            // 
            this.btnRaportowanie.BackColor = System.Drawing.Color.Transparent;
            this.btnRaportowanie.ForeColor = System.Drawing.Color.Black;
            this.btnRaportowanie.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnRaportowanie.Location = new System.Drawing.Point(896, 233);
            this.btnRaportowanie.Name = "btnRaportowanie";
            this.btnRaportowanie.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnRaportowanie.Size = new System.Drawing.Size(111, 41);
            this.btnRaportowanie.TabIndex = 5;
            this.btnRaportowanie.TabStop = false;
            this.btnRaportowanie.Text = "           Raportowanie";
            this.btnRaportowanie.TwoColors = false;
            this.btnRaportowanie.Click += new System.EventHandler(this.btnRaportowanie_Click);
            // 
            // btnLicencja
            // 
            this.btnLicencja.BackColor = System.Drawing.Color.Transparent;
            this.btnLicencja.ForeColor = System.Drawing.Color.Black;
            this.btnLicencja.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnLicencja.Location = new System.Drawing.Point(896, 496);
            this.btnLicencja.Name = "btnLicencja";
            this.btnLicencja.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnLicencja.Size = new System.Drawing.Size(111, 40);
            this.btnLicencja.TabIndex = 7;
            this.btnLicencja.TabStop = false;
            this.btnLicencja.Text = "           Licencja";
            this.btnLicencja.TwoColors = false;
            this.btnLicencja.Click += new System.EventHandler(this.btnLicencja_Click);
            // 
            // btnUsunReklamacje
            // 
            this.btnUsunReklamacje.BackColor = System.Drawing.Color.Transparent;
            this.btnUsunReklamacje.ForeColor = System.Drawing.Color.Black;
            this.btnUsunReklamacje.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnUsunReklamacje.Location = new System.Drawing.Point(896, 363);
            this.btnUsunReklamacje.Name = "btnUsunReklamacje";
            this.btnUsunReklamacje.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnUsunReklamacje.Size = new System.Drawing.Size(111, 40);
            this.btnUsunReklamacje.TabIndex = 8;
            this.btnUsunReklamacje.TabStop = false;
            this.btnUsunReklamacje.Text = "           Usuń";
            this.btnUsunReklamacje.TwoColors = false;
            this.btnUsunReklamacje.Click += new System.EventHandler(this.btnUsunReklamacje_Click);
            // 
            // btnPrzeloguj
            // 
            this.btnPrzeloguj.BackColor = System.Drawing.Color.Transparent;
            this.btnPrzeloguj.ForeColor = System.Drawing.Color.Black;
            this.btnPrzeloguj.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnPrzeloguj.Location = new System.Drawing.Point(896, 189);
            this.btnPrzeloguj.Name = "btnPrzeloguj";
            this.btnPrzeloguj.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnPrzeloguj.Size = new System.Drawing.Size(111, 40);
            this.btnPrzeloguj.TabIndex = 4;
            this.btnPrzeloguj.TabStop = false;
            this.btnPrzeloguj.Text = "           Przeloguj";
            this.btnPrzeloguj.TwoColors = false;
            this.btnPrzeloguj.Click += new System.EventHandler(this.btnPrzeloguj_Click);
            // 
            // btnKlienci
            // 
            this.btnKlienci.BackColor = System.Drawing.Color.Transparent;
            this.btnKlienci.ForeColor = System.Drawing.Color.Black;
            this.btnKlienci.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnKlienci.Location = new System.Drawing.Point(896, 277);
            this.btnKlienci.Name = "btnKlienci";
            this.btnKlienci.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnKlienci.Size = new System.Drawing.Size(111, 41);
            this.btnKlienci.TabIndex = 9;
            this.btnKlienci.TabStop = false;
            this.btnKlienci.Text = "           Klienci";
            this.btnKlienci.TwoColors = false;
            this.btnKlienci.Click += new System.EventHandler(this.btnKlienci_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawieniaKolumnToolStripMenuItem,
            this.nadajPaczkęKurieremToolStripMenuItem,
            this.sprawdźStatusPrzesyłkiToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 70);
            // 
            // ustawieniaKolumnToolStripMenuItem
            // 
            this.ustawieniaKolumnToolStripMenuItem.Name = "ustawieniaKolumnToolStripMenuItem";
            this.ustawieniaKolumnToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.ustawieniaKolumnToolStripMenuItem.Text = "Ustawienia kolumn";
            this.ustawieniaKolumnToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaKolumnToolStripMenuItem_Click);
            // 
            // nadajPaczkęKurieremToolStripMenuItem
            // 
            this.nadajPaczkęKurieremToolStripMenuItem.Name = "nadajPaczkęKurieremToolStripMenuItem";
            this.nadajPaczkęKurieremToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.nadajPaczkęKurieremToolStripMenuItem.Text = "Nadaj paczkę kurierem";
            this.nadajPaczkęKurieremToolStripMenuItem.Click += new System.EventHandler(this.wyslijMailaDoKurieraToolStripMenuItem_Click);
            // 
            // sprawdźStatusPrzesyłkiToolStripMenuItem
            // 
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Name = "sprawdźStatusPrzesyłkiToolStripMenuItem";
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Text = "Sprawdź status przesyłki";
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Click += new System.EventHandler(this.sprawdźStatusPrzesyłkiToolStripMenuItem_Click);
            // 
            // cmData
            // 
            this.cmData.ItemHeight = 13;
            this.cmData.Items.AddRange(new object[] {
            "dzienny",
            "bieżący tydzień",
            "miesięczny",
            "bieżący miesiąc",
            "kwartalny",
            "bieżący kwartał",
            "ostatnie tygodnie",
            "ostatnie miesiące",
            "ostatnie kwartały",
            "ostatnie lata",
            "roczny"});
            this.cmData.Location = new System.Drawing.Point(14, 71);
            this.cmData.Name = "cmData";
            this.cmData.Size = new System.Drawing.Size(112, 21);
            this.cmData.TabIndex = 11;
            this.cmData.SelectedIndexChanged += new System.EventHandler(this.cmData_SelectedIndexChanged);
            this.cmData.TextChanged += new System.EventHandler(this.cmData_TextChanged);
            // 
            // lbOkres
            // 
            this.lbOkres.AutoSize = true;
            this.lbOkres.Location = new System.Drawing.Point(18, 55);
            this.lbOkres.Name = "lbOkres";
            this.lbOkres.Size = new System.Drawing.Size(56, 13);
            this.lbOkres.TabIndex = 12;
            this.lbOkres.Text = "Data przyj";
            // 
            // cmKategoria
            // 
            this.cmKategoria.ItemHeight = 13;
            this.cmKategoria.Location = new System.Drawing.Point(14, 225);
            this.cmKategoria.Name = "cmKategoria";
            this.cmKategoria.Size = new System.Drawing.Size(169, 21);
            this.cmKategoria.TabIndex = 0;
            this.cmKategoria.SelectedIndexChanged += new System.EventHandler(this.cmKategoria_SelectedIndexChanged);
            this.cmKategoria.Click += new System.EventHandler(this.cmKategoria_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Kategoria";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 270);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Magazyn SPC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 309);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Magazyn FMD";
            // 
            // cmOpiekun
            // 
            this.cmOpiekun.ItemHeight = 13;
            this.cmOpiekun.Location = new System.Drawing.Point(14, 187);
            this.cmOpiekun.Name = "cmOpiekun";
            this.cmOpiekun.Size = new System.Drawing.Size(169, 21);
            this.cmOpiekun.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Opiekun";
            // 
            // chkNiePokazujZamknietych
            // 
            this.chkNiePokazujZamknietych.AutoSize = true;
            this.chkNiePokazujZamknietych.ForeColor = System.Drawing.Color.Black;
            this.chkNiePokazujZamknietych.Location = new System.Drawing.Point(34, 525);
            this.chkNiePokazujZamknietych.Name = "chkNiePokazujZamknietych";
            this.chkNiePokazujZamknietych.Size = new System.Drawing.Size(139, 17);
            this.chkNiePokazujZamknietych.TabIndex = 39;
            this.chkNiePokazujZamknietych.Text = "Nie pokazuj zamkniętych";
            this.chkNiePokazujZamknietych.UseVisualStyleBackColor = true;
            this.chkNiePokazujZamknietych.CheckedChanged += new System.EventHandler(this.chkNiePokazujZamknietych_CheckedChanged);
            // 
            // picAboWl
            // 
            this.picAboWl.Image = global::ReklamacjeBRALEFEN.Properties.Resources.abo;
            this.picAboWl.Location = new System.Drawing.Point(896, 575);
            this.picAboWl.Name = "picAboWl";
            this.picAboWl.Size = new System.Drawing.Size(111, 36);
            this.picAboWl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAboWl.TabIndex = 40;
            this.picAboWl.TabStop = false;
            this.toolTip1.SetToolTip(this.picAboWl, "Aplikacja jest aktywna w abonamencie.");
            // 
            // picAboWyl
            // 
            this.picAboWyl.Image = ((System.Drawing.Image)(resources.GetObject("picAboWyl.Image")));
            this.picAboWyl.Location = new System.Drawing.Point(896, 575);
            this.picAboWyl.Name = "picAboWyl";
            this.picAboWyl.Size = new System.Drawing.Size(111, 36);
            this.picAboWyl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAboWyl.TabIndex = 43;
            this.picAboWyl.TabStop = false;
            this.toolTip2.SetToolTip(this.picAboWyl, "Aplikacja uruchamiana w trybie Online - poza abonamentem.");
            // 
            // kurierTest
            // 
            this.kurierTest.BackColor = System.Drawing.Color.Transparent;
            this.kurierTest.ForeColor = System.Drawing.Color.Black;
            this.kurierTest.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.kurierTest.Location = new System.Drawing.Point(896, 536);
            this.kurierTest.Name = "kurierTest";
            this.kurierTest.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.kurierTest.Size = new System.Drawing.Size(111, 40);
            this.kurierTest.TabIndex = 44;
            this.kurierTest.TabStop = false;
            this.kurierTest.Text = "           Kurier";
            this.kurierTest.TwoColors = false;
            this.kurierTest.Click += new System.EventHandler(this.kurierTest_Click);
            // 
            // cmMagazyn2
            // 
            this.cmMagazyn2.ItemHeight = 13;
            this.cmMagazyn2.Location = new System.Drawing.Point(14, 324);
            this.cmMagazyn2.Name = "cmMagazyn2";
            this.cmMagazyn2.Size = new System.Drawing.Size(169, 21);
            this.cmMagazyn2.TabIndex = 0;
            this.cmMagazyn2.SelectedIndexChanged += new System.EventHandler(this.cmMagazyn2_SelectedIndexChanged);
            // 
            // cmMagazyn
            // 
            this.cmMagazyn.ItemHeight = 13;
            this.cmMagazyn.Location = new System.Drawing.Point(14, 286);
            this.cmMagazyn.Name = "cmMagazyn";
            this.cmMagazyn.Size = new System.Drawing.Size(169, 21);
            this.cmMagazyn.TabIndex = 0;
            this.cmMagazyn.SelectedIndexChanged += new System.EventHandler(this.cmMagazyn_SelectedIndexChanged);
            // 
            // btnImportWZ
            // 
            this.btnImportWZ.BackColor = System.Drawing.Color.Transparent;
            this.btnImportWZ.ForeColor = System.Drawing.Color.Black;
            this.btnImportWZ.Ksztalt = VistaButtonTest.VistaButton.TypPrzycisku.silnik;
            this.btnImportWZ.Location = new System.Drawing.Point(896, 318);
            this.btnImportWZ.Name = "btnImportWZ";
            this.btnImportWZ.Pozycja = VistaButtonTest.VistaButton.ImagePosition.Left;
            this.btnImportWZ.Size = new System.Drawing.Size(111, 41);
            this.btnImportWZ.TabIndex = 45;
            this.btnImportWZ.TabStop = false;
            this.btnImportWZ.Text = "           Import WZ";
            this.btnImportWZ.TwoColors = false;
            this.btnImportWZ.Visible = false;
            this.btnImportWZ.Click += new System.EventHandler(this.btnImportWZ_Click);
            // 
            // ComplaintsGrid
            // 
            this.ComplaintsGrid.AllowUserToAddRows = false;
            this.ComplaintsGrid.AllowUserToDeleteRows = false;
            this.ComplaintsGrid.AllowUserToOrderColumns = true;
            this.ComplaintsGrid.AutoSaveColumnsConfig = false;
            this.ComplaintsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(130)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ComplaintsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ComplaintsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ComplaintsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.baza,
            this.firma,
            this.rekl_kl_email,
            this.rekl_data_przyjecia,
            this.rekl_numer_zgloszenia,
            this.klient,
            this.rekl_st_nazwa,
            this.tw_nazwa,
            this.rekl_data_rozpatrzenia,
            this.statusID,
            this.dok_typ,
            this.rekl_dokumentSGTid,
            this.rekl_koszt,
            this.opiekun,
            this.rekl_kategoria,
            this.rekl_opis_uwagipostanowienia,
            this.statusdok,
            this.rekl_czyJuzDostarczono,
            this.rekl_data_dost,
            this.tw_symbol,
            this.przekroczono,
            this.rekl_data_wykonania,
            this.rekl_podkategoria,
            this.rekl_opis_niezgodnosci,
            this.wrtNettoReklamowanych,
            this.dok_NrPelny,
            this.rekl_wyslano_kurierem_id,
            this.typkur,
            this.data_kurier,
            this.kurier_nrnadania,
            this.rekl_zaimportowano_automatycznie});
            this.ComplaintsGrid.ConfigFile = "ReklamacjeGtUstawieniaKolumnTabeli.xml";
            this.ComplaintsGrid.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ComplaintsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ComplaintsGrid.Dlugosc = 738;
            this.ComplaintsGrid.Location = new System.Drawing.Point(10, 12);
            this.ComplaintsGrid.Name = "ComplaintsGrid";
            this.ComplaintsGrid.NazwaPliku = "Glowne";
            this.ComplaintsGrid.ReadOnly = true;
            this.ComplaintsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.ComplaintsGrid.Sciezka = ".";
            this.ComplaintsGrid.ShowCellErrors = false;
            this.ComplaintsGrid.ShowCellToolTips = false;
            this.ComplaintsGrid.ShowRowErrors = false;
            this.ComplaintsGrid.SortSchema = null;
            this.ComplaintsGrid.SzerokoscColExel = -1;
            this.ComplaintsGrid.SzerokoscSchowka = "70";
            this.ComplaintsGrid.TabIndex = 35;
            this.ComplaintsGrid.TabStop = false;
            this.ComplaintsGrid.UstawieniaKolumnButton = null;
            this.ComplaintsGrid.UstawieniaKolumnToolStripMenuItem = this.ustawieniaKolumnToolStripMenuItem;
            this.ComplaintsGrid.UzywajRejestru = false;
            this.ComplaintsGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg1_CurrentCellDirtyStateChanged);
            this.ComplaintsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellValueChanged);
            this.ComplaintsGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.dg1_Paint);
            this.ComplaintsGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg1_MouseClick);
            this.ComplaintsGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg1_MouseDoubleClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.Frozen = true;
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.ToolTipText = "ID";
            this.id.Visible = false;
            // 
            // baza
            // 
            this.baza.DataPropertyName = "baza";
            this.baza.Frozen = true;
            this.baza.HeaderText = "baza";
            this.baza.Name = "baza";
            this.baza.ReadOnly = true;
            this.baza.ToolTipText = "baza";
            this.baza.Visible = false;
            // 
            // firma
            // 
            this.firma.DataPropertyName = "firma";
            this.firma.Frozen = true;
            this.firma.HeaderText = "Firma";
            this.firma.Name = "firma";
            this.firma.ReadOnly = true;
            this.firma.ToolTipText = "firma";
            this.firma.Visible = false;
            this.firma.Width = 35;
            // 
            // rekl_kl_email
            // 
            this.rekl_kl_email.DataPropertyName = "rekl_kl_email";
            this.rekl_kl_email.HeaderText = "email klienta";
            this.rekl_kl_email.Name = "rekl_kl_email";
            this.rekl_kl_email.ReadOnly = true;
            this.rekl_kl_email.ToolTipText = "emial klienta";
            this.rekl_kl_email.Visible = false;
            this.rekl_kl_email.Width = 35;
            // 
            // rekl_data_przyjecia
            // 
            this.rekl_data_przyjecia.DataPropertyName = "rekl_data_przyjecia";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.rekl_data_przyjecia.DefaultCellStyle = dataGridViewCellStyle3;
            this.rekl_data_przyjecia.HeaderText = "Data przyj";
            this.rekl_data_przyjecia.Name = "rekl_data_przyjecia";
            this.rekl_data_przyjecia.ReadOnly = true;
            this.rekl_data_przyjecia.ToolTipText = "${Data przyjęcia reklamacji}";
            this.rekl_data_przyjecia.Width = 42;
            // 
            // rekl_numer_zgloszenia
            // 
            this.rekl_numer_zgloszenia.DataPropertyName = "rekl_numer_zgloszenia";
            this.rekl_numer_zgloszenia.HeaderText = "Nr zgł";
            this.rekl_numer_zgloszenia.Name = "rekl_numer_zgloszenia";
            this.rekl_numer_zgloszenia.ReadOnly = true;
            this.rekl_numer_zgloszenia.ToolTipText = "${Numer zgłoszenia}";
            this.rekl_numer_zgloszenia.Width = 35;
            // 
            // klient
            // 
            this.klient.DataPropertyName = "klient";
            this.klient.HeaderText = "Nazwa klienta";
            this.klient.Name = "klient";
            this.klient.ReadOnly = true;
            this.klient.ToolTipText = "${Nazwa klienta}";
            this.klient.Width = 35;
            // 
            // rekl_st_nazwa
            // 
            this.rekl_st_nazwa.DataPropertyName = "rekl_st_nazwa";
            this.rekl_st_nazwa.HeaderText = "Status";
            this.rekl_st_nazwa.Name = "rekl_st_nazwa";
            this.rekl_st_nazwa.ReadOnly = true;
            this.rekl_st_nazwa.ToolTipText = "${Status reklamacji - zastępczo, do zmiany!}";
            this.rekl_st_nazwa.UseColumnTextForButtonValue = true;
            this.rekl_st_nazwa.Width = 48;
            // 
            // tw_nazwa
            // 
            this.tw_nazwa.DataPropertyName = "tw_nazwa";
            this.tw_nazwa.HeaderText = "Nazwa towaru";
            this.tw_nazwa.Name = "tw_nazwa";
            this.tw_nazwa.ReadOnly = true;
            this.tw_nazwa.ToolTipText = "${Nazwa towaru}";
            this.tw_nazwa.Width = 55;
            // 
            // rekl_data_rozpatrzenia
            // 
            this.rekl_data_rozpatrzenia.DataPropertyName = "rekl_data_rozpatrzenia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rekl_data_rozpatrzenia.DefaultCellStyle = dataGridViewCellStyle4;
            this.rekl_data_rozpatrzenia.HeaderText = "Data rozp";
            this.rekl_data_rozpatrzenia.Name = "rekl_data_rozpatrzenia";
            this.rekl_data_rozpatrzenia.ReadOnly = true;
            this.rekl_data_rozpatrzenia.ToolTipText = "${Data rozpatrzenia zgłoszenia}";
            this.rekl_data_rozpatrzenia.Width = 42;
            // 
            // statusID
            // 
            this.statusID.DataPropertyName = "statusID";
            this.statusID.HeaderText = "statusID";
            this.statusID.Name = "statusID";
            this.statusID.ReadOnly = true;
            this.statusID.ToolTipText = "${Identyfikator statusu}";
            this.statusID.Visible = false;
            // 
            // dok_typ
            // 
            this.dok_typ.DataPropertyName = "dok_typ";
            this.dok_typ.HeaderText = "Typ dok.";
            this.dok_typ.Name = "dok_typ";
            this.dok_typ.ReadOnly = true;
            this.dok_typ.ToolTipText = "${Typ dokumentu Subiekta w którym wprowadzono kolumnę reklamacja}";
            this.dok_typ.Visible = false;
            // 
            // rekl_dokumentSGTid
            // 
            this.rekl_dokumentSGTid.DataPropertyName = "rekl_dokumentSGTid";
            this.rekl_dokumentSGTid.HeaderText = "dok. Spec";
            this.rekl_dokumentSGTid.Name = "rekl_dokumentSGTid";
            this.rekl_dokumentSGTid.ReadOnly = true;
            this.rekl_dokumentSGTid.ToolTipText = "${}";
            this.rekl_dokumentSGTid.Visible = false;
            // 
            // rekl_koszt
            // 
            this.rekl_koszt.DataPropertyName = "rekl_koszt";
            this.rekl_koszt.HeaderText = "Koszt";
            this.rekl_koszt.Name = "rekl_koszt";
            this.rekl_koszt.ReadOnly = true;
            this.rekl_koszt.ToolTipText = "${Koszt naprawy}";
            this.rekl_koszt.Visible = false;
            // 
            // opiekun
            // 
            this.opiekun.DataPropertyName = "opiekun";
            this.opiekun.HeaderText = "Opiekun";
            this.opiekun.Name = "opiekun";
            this.opiekun.ReadOnly = true;
            this.opiekun.ToolTipText = "${Handlowiec prowadzący dokument Subiekta w którym wprowadzono kolumnę reklamacja" +
    "}";
            this.opiekun.Width = 35;
            // 
            // rekl_kategoria
            // 
            this.rekl_kategoria.DataPropertyName = "rekl_kategoria";
            this.rekl_kategoria.HeaderText = "Kategoria";
            this.rekl_kategoria.Name = "rekl_kategoria";
            this.rekl_kategoria.ReadOnly = true;
            this.rekl_kategoria.ToolTipText = "${Kategoria}";
            this.rekl_kategoria.Width = 40;
            // 
            // rekl_opis_uwagipostanowienia
            // 
            this.rekl_opis_uwagipostanowienia.DataPropertyName = "rekl_opis_uwagipostanowienia";
            this.rekl_opis_uwagipostanowienia.HeaderText = "Uwagi i post.";
            this.rekl_opis_uwagipostanowienia.Name = "rekl_opis_uwagipostanowienia";
            this.rekl_opis_uwagipostanowienia.ReadOnly = true;
            this.rekl_opis_uwagipostanowienia.ToolTipText = "${Uwagi i postanowienia}";
            this.rekl_opis_uwagipostanowienia.Width = 65;
            // 
            // statusdok
            // 
            this.statusdok.DataPropertyName = "statusdok";
            this.statusdok.HeaderText = "s";
            this.statusdok.Name = "statusdok";
            this.statusdok.ReadOnly = true;
            this.statusdok.ToolTipText = "${Status dokumentu}";
            this.statusdok.Visible = false;
            // 
            // rekl_czyJuzDostarczono
            // 
            this.rekl_czyJuzDostarczono.DataPropertyName = "rekl_czyJuzDostarczono";
            this.rekl_czyJuzDostarczono.HeaderText = "czyJuzDost";
            this.rekl_czyJuzDostarczono.Name = "rekl_czyJuzDostarczono";
            this.rekl_czyJuzDostarczono.ReadOnly = true;
            this.rekl_czyJuzDostarczono.ToolTipText = "${Czy został dostarczony towar - zwrócony od klienta}";
            this.rekl_czyJuzDostarczono.Visible = false;
            // 
            // rekl_data_dost
            // 
            this.rekl_data_dost.DataPropertyName = "rekl_data_dost";
            this.rekl_data_dost.HeaderText = "Data zw.";
            this.rekl_data_dost.Name = "rekl_data_dost";
            this.rekl_data_dost.ReadOnly = true;
            this.rekl_data_dost.ToolTipText = "${Data zwrócenia reklamacji}";
            this.rekl_data_dost.Visible = false;
            // 
            // tw_symbol
            // 
            this.tw_symbol.DataPropertyName = "tw_symbol";
            this.tw_symbol.HeaderText = "Symbol towaru";
            this.tw_symbol.Name = "tw_symbol";
            this.tw_symbol.ReadOnly = true;
            this.tw_symbol.ToolTipText = "${Symbol towaru reklamowanego}";
            this.tw_symbol.Width = 35;
            // 
            // przekroczono
            // 
            this.przekroczono.DataPropertyName = "przekroczono";
            this.przekroczono.HeaderText = "przek.";
            this.przekroczono.Name = "przekroczono";
            this.przekroczono.ReadOnly = true;
            this.przekroczono.ToolTipText = "przekroczona data wykonania - kolor czerwony";
            this.przekroczono.Width = 35;
            // 
            // rekl_data_wykonania
            // 
            this.rekl_data_wykonania.DataPropertyName = "rekl_data_wykonania";
            this.rekl_data_wykonania.HeaderText = "Data wyk.";
            this.rekl_data_wykonania.Name = "rekl_data_wykonania";
            this.rekl_data_wykonania.ReadOnly = true;
            this.rekl_data_wykonania.ToolTipText = "${Data zakończenia reklamacji}";
            this.rekl_data_wykonania.Visible = false;
            // 
            // rekl_podkategoria
            // 
            this.rekl_podkategoria.DataPropertyName = "rekl_podkategoria";
            this.rekl_podkategoria.HeaderText = "Podkategoria";
            this.rekl_podkategoria.Name = "rekl_podkategoria";
            this.rekl_podkategoria.ReadOnly = true;
            this.rekl_podkategoria.ToolTipText = "${Podkategoria}";
            this.rekl_podkategoria.Visible = false;
            // 
            // rekl_opis_niezgodnosci
            // 
            this.rekl_opis_niezgodnosci.DataPropertyName = "rekl_opis_niezgodnosci";
            this.rekl_opis_niezgodnosci.HeaderText = "rekl_opis_niezgodnosci";
            this.rekl_opis_niezgodnosci.Name = "rekl_opis_niezgodnosci";
            this.rekl_opis_niezgodnosci.ReadOnly = true;
            this.rekl_opis_niezgodnosci.ToolTipText = "${Opis niezgodności}";
            this.rekl_opis_niezgodnosci.Visible = false;
            // 
            // wrtNettoReklamowanych
            // 
            this.wrtNettoReklamowanych.DataPropertyName = "wrtNettoReklamowanych";
            this.wrtNettoReklamowanych.HeaderText = "wrt.netto rekl.";
            this.wrtNettoReklamowanych.Name = "wrtNettoReklamowanych";
            this.wrtNettoReklamowanych.ReadOnly = true;
            this.wrtNettoReklamowanych.ToolTipText = "${wartość netto reklamowanych pozycji dokumentu}";
            this.wrtNettoReklamowanych.Width = 50;
            // 
            // dok_NrPelny
            // 
            this.dok_NrPelny.DataPropertyName = "dok_NrPelny";
            this.dok_NrPelny.HeaderText = "nr dok. sprzedaży";
            this.dok_NrPelny.Name = "dok_NrPelny";
            this.dok_NrPelny.ReadOnly = true;
            this.dok_NrPelny.ToolTipText = "${Pełny numer dokumentu sprzedaży}";
            this.dok_NrPelny.Width = 50;
            // 
            // rekl_wyslano_kurierem_id
            // 
            this.rekl_wyslano_kurierem_id.DataPropertyName = "rekl_wyslano_kurierem_id";
            this.rekl_wyslano_kurierem_id.HeaderText = "wys.kurier(id)";
            this.rekl_wyslano_kurierem_id.Name = "rekl_wyslano_kurierem_id";
            this.rekl_wyslano_kurierem_id.ReadOnly = true;
            this.rekl_wyslano_kurierem_id.ToolTipText = "${Czy paczka została wysłana kurierem}";
            this.rekl_wyslano_kurierem_id.Visible = false;
            // 
            // typkur
            // 
            this.typkur.DataPropertyName = "typkur";
            this.typkur.HeaderText = "Kurier";
            this.typkur.Name = "typkur";
            this.typkur.ReadOnly = true;
            this.typkur.ToolTipText = "${Paczka wysłana przez portal TaldeRa (ikona piorunka), paczka nadana w celu za" +
    "adresowania (ikona ptaczka)}";
            this.typkur.Width = 38;
            // 
            // data_kurier
            // 
            this.data_kurier.DataPropertyName = "data_kurier";
            this.data_kurier.HeaderText = "data_kurier";
            this.data_kurier.Name = "data_kurier";
            this.data_kurier.ReadOnly = true;
            this.data_kurier.ToolTipText = "${Data wysyłki kurierskiej}";
            this.data_kurier.Visible = false;
            this.data_kurier.Width = 35;
            // 
            // kurier_nrnadania
            // 
            this.kurier_nrnadania.DataPropertyName = "kurier_nrnadania";
            this.kurier_nrnadania.HeaderText = "kurier_nrnadania";
            this.kurier_nrnadania.Name = "kurier_nrnadania";
            this.kurier_nrnadania.ReadOnly = true;
            this.kurier_nrnadania.ToolTipText = "${Numer nadania paczki kurierskiej}";
            this.kurier_nrnadania.Visible = false;
            this.kurier_nrnadania.Width = 35;
            // 
            // rekl_zaimportowano_automatycznie
            // 
            this.rekl_zaimportowano_automatycznie.DataPropertyName = "rekl_zaimportowano_automatycznie";
            this.rekl_zaimportowano_automatycznie.HeaderText = "Zaimp. automat.";
            this.rekl_zaimportowano_automatycznie.Name = "rekl_zaimportowano_automatycznie";
            this.rekl_zaimportowano_automatycznie.ReadOnly = true;
            this.rekl_zaimportowano_automatycznie.ToolTipText = "${Czy zgłoszenie zaimportowano automatycznie}";
            this.rekl_zaimportowano_automatycznie.Visible = false;
            // 
            // Glowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 653);
            this.Controls.Add(this.btnImportWZ);
            this.Controls.Add(this.kurierTest);
            this.Controls.Add(this.picAboWyl);
            this.Controls.Add(this.picAboWl);
            this.Controls.Add(this.chkNiePokazujZamknietych);
            this.Controls.Add(this.cmOpiekun);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmMagazyn);
            this.Controls.Add(this.cmMagazyn2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmKategoria);
            this.Controls.Add(this.lbOkres);
            this.Controls.Add(this.cmData);
            this.Controls.Add(this.btnKlienci);
            this.Controls.Add(this.btnUsunReklamacje);
            this.Controls.Add(this.btnLicencja);
            this.Controls.Add(this.btnRaportowanie);
            this.Controls.Add(this.btnFunkcjeSpecjalne);
            this.Controls.Add(this.btnPokaz);
            this.Controls.Add(this.btnPrzeloguj);
            this.Controls.Add(this.btnNowa);
            this.Controls.Add(this.ComplaintsGrid);
            this.Controls.Add(this.cmKontrahent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmStatus);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::ReklamacjeBRALEFEN.Properties.Resources.reklamacje1;
            this.MaximizeBox = false;
            this.Name = "Glowne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReklamacjeGT  w.2.5.3.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Glowne_FormClosing);
            this.SizeChanged += new System.EventHandler(this.Glowne_SizeChanged);
            this.menu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAboWl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAboWyl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolPodlaczono;
        private pl.pelromex.utils.DataGridViewSzukanie ComplaintsGrid;
        private System.Windows.Forms.ComboBox cmStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel toolUser;
        private VistaButtonTest.VistaButton btnNowa;
        private VistaButtonTest.VistaButton btnPokaz;
        private VistaButtonTest.VistaButton btnFunkcjeSpecjalne;
        private VistaButtonTest.VistaButton btnRaportowanie;
        private System.Windows.Forms.ToolStripMenuItem kopiujCałośćDoSchowkaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiujWierszDoSchowkaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ComboBox cmData;
        private System.Windows.Forms.Label lbOkres;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_nag_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_prz;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_nr_zgloszenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_kl_klient;
        private System.Windows.Forms.DataGridViewComboBoxColumn rekl_status_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_rozp;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_status_id;
        private VistaButtonTest.VistaButton btnLicencja;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private VistaButtonTest.VistaButton btnUsunReklamacje;
        private VistaButtonTest.VistaButton btnPrzeloguj;
        private VistaButtonTest.VistaButton btnKlienci;
        private System.Windows.Forms.ComboBox cmKontrahent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmOpiekun;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cmMagazyn;
        private System.Windows.Forms.ComboBox cmMagazyn2;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaKolumnToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmKategoria;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn baza;
        private System.Windows.Forms.DataGridViewTextBoxColumn firma;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_kl_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_przyjecia;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_numer_zgloszenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn klient;
        private System.Windows.Forms.DataGridViewButtonColumn rekl_st_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn tw_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_rozpatrzenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dok_typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_dokumentSGTid;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_koszt;
        private System.Windows.Forms.DataGridViewTextBoxColumn opiekun;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_kategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_opis_uwagipostanowienia;
        private System.Windows.Forms.DataGridViewImageColumn statusdok;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_czyJuzDostarczono;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_dost;
        private System.Windows.Forms.DataGridViewTextBoxColumn tw_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn przekroczono;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_data_wykonania;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_podkategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_opis_niezgodnosci;
        private System.Windows.Forms.DataGridViewTextBoxColumn wrtNettoReklamowanych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dok_NrPelny;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_wyslano_kurierem_id;
        private System.Windows.Forms.DataGridViewImageColumn typkur;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_kurier;
        private System.Windows.Forms.DataGridViewTextBoxColumn kurier_nrnadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_zaimportowano_automatycznie;
        private System.Windows.Forms.CheckBox chkNiePokazujZamknietych;
        private System.Windows.Forms.PictureBox picAboWl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picAboWyl;
        private System.Windows.Forms.ToolTip toolTip2;
        private VistaButtonTest.VistaButton kurierTest;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem nadajPaczkęKurieremToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sprawdźStatusPrzesyłkiToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker startupWorker;
        private System.ComponentModel.BackgroundWorker refreshWorker;
        private System.Windows.Forms.ToolStripStatusLabel toolKontekst;
        private VistaButtonTest.VistaButton btnImportWZ;
    }
}
