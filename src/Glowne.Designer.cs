namespace ReklamacjeBRALEFEN
{
    partial class Glowne
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Glowne));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolPodlaczono = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolKontekst = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmMagazyn = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ustawieniaKolumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujWierszDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujCałośćDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nadajPaczkęKurieremToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźStatusPrzesyłkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmData = new System.Windows.Forms.ComboBox();
            this.lbOkres = new System.Windows.Forms.Label();
            this.rekl_nag_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_data_prz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_nr_zgloszenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_kl_klient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_status_nazwa = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.rekl_data_rozp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_status_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmKategoria = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmKontrahent = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmOpiekun = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkNiePokazujZamknietych = new System.Windows.Forms.CheckBox();
            this.picAboWl = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picAboWyl = new System.Windows.Forms.PictureBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.startupWorker = new System.ComponentModel.BackgroundWorker();
            this.sprawdzanieSferyWorker = new System.ComponentModel.BackgroundWorker();
            this.cmMagazyn2 = new System.Windows.Forms.ComboBox();
            this.btnImportWZ = new VistaButtonTest.VistaButton();
            this.kurierTest = new VistaButtonTest.VistaButton();
            this.btnKlienci = new VistaButtonTest.VistaButton();
            this.btnPrzeloguj = new VistaButtonTest.VistaButton();
            this.btnUsunReklamacje = new VistaButtonTest.VistaButton();
            this.btnLicencja = new VistaButtonTest.VistaButton();
            this.btnRaportowanie = new VistaButtonTest.VistaButton();
            this.btnFunkcjeSpecjalne = new VistaButtonTest.VistaButton();
            this.btnPokaz = new VistaButtonTest.VistaButton();
            this.btnNowa = new VistaButtonTest.VistaButton();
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
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAboWl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAboWyl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolPodlaczono,
            this.toolUser,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolKontekst});
            this.statusStrip1.Location = new System.Drawing.Point(0, 658);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1267, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolPodlaczono
            // 
            this.toolPodlaczono.Name = "toolPodlaczono";
            this.toolPodlaczono.Size = new System.Drawing.Size(12, 19);
            this.toolPodlaczono.Text = "-";
            // 
            // toolUser
            // 
            this.toolUser.BackColor = System.Drawing.Color.Gold;
            this.toolUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolUser.Name = "toolUser";
            this.toolUser.Size = new System.Drawing.Size(16, 19);
            this.toolUser.Text = "-";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Orange;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(161, 19);
            this.toolStripStatusLabel1.Text = " [SPACE]~szukaj w kolumnie";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(72, 19);
            this.toolStripStatusLabel2.Text = " co nowego ";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolKontekst
            // 
            this.toolKontekst.Name = "toolKontekst";
            this.toolKontekst.Size = new System.Drawing.Size(0, 19);
            // 
            // cmStatus
            // 
            this.cmStatus.BackColor = System.Drawing.SystemColors.Control;
            this.cmStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmStatus.FormattingEnabled = true;
            this.cmStatus.Location = new System.Drawing.Point(336, 7);
            this.cmStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmStatus.Name = "cmStatus";
            this.cmStatus.Size = new System.Drawing.Size(211, 28);
            this.cmStatus.TabIndex = 2;
            this.cmStatus.SelectedIndexChanged += new System.EventHandler(this.cmStatus_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(865, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "mag";
            // 
            // cmMagazyn
            // 
            this.cmMagazyn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmMagazyn.BackColor = System.Drawing.SystemColors.Control;
            this.cmMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazyn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmMagazyn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmMagazyn.FormattingEnabled = true;
            this.cmMagazyn.Location = new System.Drawing.Point(899, 3);
            this.cmMagazyn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmMagazyn.Name = "cmMagazyn";
            this.cmMagazyn.Size = new System.Drawing.Size(209, 28);
            this.cmMagazyn.TabIndex = 4;
            this.cmMagazyn.SelectedIndexChanged += new System.EventHandler(this.cmMagazyn_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawieniaKolumnToolStripMenuItem,
            this.kopiujWierszDoSchowkaToolStripMenuItem,
            this.kopiujCałośćDoSchowkaToolStripMenuItem,
            this.nadajPaczkęKurieremToolStripMenuItem,
            this.sprawdźStatusPrzesyłkiToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 114);
            // 
            // ustawieniaKolumnToolStripMenuItem
            // 
            this.ustawieniaKolumnToolStripMenuItem.Name = "ustawieniaKolumnToolStripMenuItem";
            this.ustawieniaKolumnToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ustawieniaKolumnToolStripMenuItem.Text = "Ustawienia kolumn";
            this.ustawieniaKolumnToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaKolumnToolStripMenuItem_Click);
            // 
            // kopiujWierszDoSchowkaToolStripMenuItem
            // 
            this.kopiujWierszDoSchowkaToolStripMenuItem.Name = "kopiujWierszDoSchowkaToolStripMenuItem";
            this.kopiujWierszDoSchowkaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.kopiujWierszDoSchowkaToolStripMenuItem.Text = "Kopiuj wiersz do schowka";
            this.kopiujWierszDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.kopiujWierszDoSchowkaToolStripMenuItem_Click);
            // 
            // kopiujCałośćDoSchowkaToolStripMenuItem
            // 
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Name = "kopiujCałośćDoSchowkaToolStripMenuItem";
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Text = "Kopiuj całość do schowka";
            this.kopiujCałośćDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.kopiujCałośćDoSchowkaToolStripMenuItem_Click);
            // 
            // nadajPaczkęKurieremToolStripMenuItem
            // 
            this.nadajPaczkęKurieremToolStripMenuItem.Name = "nadajPaczkęKurieremToolStripMenuItem";
            this.nadajPaczkęKurieremToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.nadajPaczkęKurieremToolStripMenuItem.Text = "Nadaj paczkę kurierem";
            this.nadajPaczkęKurieremToolStripMenuItem.Click += new System.EventHandler(this.nadajPaczkęKurieremToolStripMenuItem_Click);
            // 
            // sprawdźStatusPrzesyłkiToolStripMenuItem
            // 
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Enabled = false;
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Name = "sprawdźStatusPrzesyłkiToolStripMenuItem";
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Text = "Sprawdź status przesyłki";
            this.sprawdźStatusPrzesyłkiToolStripMenuItem.Click += new System.EventHandler(this.sprawdźStatusPrzesyłkiToolStripMenuItem_Click);
            // 
            // cmData
            // 
            this.cmData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmData.FormattingEnabled = true;
            this.cmData.Items.AddRange(new object[] {
            "(nieokreślony)",
            "bieżący dzień",
            "bieżący tydzień",
            "bieżący miesiąc",
            "bieżący kwartał",
            "bieżący rok",
            "ostatnie 7 dni",
            "ostatnie 30 dni",
            "dowolny miesiąc",
            "dowolny okres"});
            this.cmData.Location = new System.Drawing.Point(68, 7);
            this.cmData.Name = "cmData";
            this.cmData.Size = new System.Drawing.Size(201, 28);
            this.cmData.TabIndex = 9;
            this.cmData.SelectedIndexChanged += new System.EventHandler(this.cmData_SelectedIndexChanged);
            // 
            // lbOkres
            // 
            this.lbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOkres.Location = new System.Drawing.Point(275, 9);
            this.lbOkres.Name = "lbOkres";
            this.lbOkres.Size = new System.Drawing.Size(54, 26);
            this.lbOkres.TabIndex = 10;
            // 
            // rekl_nag_id
            // 
            this.rekl_nag_id.HeaderText = "Column1";
            this.rekl_nag_id.Name = "rekl_nag_id";
            this.rekl_nag_id.ReadOnly = true;
            this.rekl_nag_id.Visible = false;
            // 
            // rekl_data_prz
            // 
            this.rekl_data_prz.HeaderText = "Data przyjęcia";
            this.rekl_data_prz.Name = "rekl_data_prz";
            this.rekl_data_prz.ReadOnly = true;
            // 
            // rekl_nr_zgloszenia
            // 
            this.rekl_nr_zgloszenia.HeaderText = "Nr zgłoszenia";
            this.rekl_nr_zgloszenia.Name = "rekl_nr_zgloszenia";
            this.rekl_nr_zgloszenia.ReadOnly = true;
            // 
            // rekl_kl_klient
            // 
            this.rekl_kl_klient.HeaderText = "Klient";
            this.rekl_kl_klient.Name = "rekl_kl_klient";
            this.rekl_kl_klient.ReadOnly = true;
            this.rekl_kl_klient.Width = 200;
            // 
            // rekl_status_nazwa
            // 
            this.rekl_status_nazwa.HeaderText = "Status";
            this.rekl_status_nazwa.Name = "rekl_status_nazwa";
            this.rekl_status_nazwa.ReadOnly = true;
            this.rekl_status_nazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_status_nazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rekl_status_nazwa.Width = 130;
            // 
            // rekl_data_rozp
            // 
            this.rekl_data_rozp.HeaderText = "Data rozpatrzenia";
            this.rekl_data_rozp.Name = "rekl_data_rozp";
            this.rekl_data_rozp.ReadOnly = true;
            // 
            // rekl_status_id
            // 
            this.rekl_status_id.HeaderText = "rekl_status_id";
            this.rekl_status_id.Name = "rekl_status_id";
            this.rekl_status_id.ReadOnly = true;
            this.rekl_status_id.Visible = false;
            // 
            // cmKategoria
            // 
            this.cmKategoria.BackColor = System.Drawing.SystemColors.Control;
            this.cmKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmKategoria.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmKategoria.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmKategoria.FormattingEnabled = true;
            this.cmKategoria.Location = new System.Drawing.Point(68, 40);
            this.cmKategoria.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmKategoria.Name = "cmKategoria";
            this.cmKategoria.Size = new System.Drawing.Size(201, 28);
            this.cmKategoria.TabIndex = 16;
            this.cmKategoria.SelectedIndexChanged += new System.EventHandler(this.cmKategoria_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(13, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "kat.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(14, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 18;
            this.label3.Text = "zakres";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(286, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "status";
            // 
            // cmKontrahent
            // 
            this.cmKontrahent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmKontrahent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmKontrahent.FormattingEnabled = true;
            this.cmKontrahent.Location = new System.Drawing.Point(336, 40);
            this.cmKontrahent.Name = "cmKontrahent";
            this.cmKontrahent.Size = new System.Drawing.Size(326, 28);
            this.cmKontrahent.TabIndex = 20;
            this.cmKontrahent.SelectedIndexChanged += new System.EventHandler(this.cmKontrahent_SelectedIndexChanged);
            this.cmKontrahent.SelectedValueChanged += new System.EventHandler(this.cmKontrahent_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(286, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "klient";
            // 
            // cmOpiekun
            // 
            this.cmOpiekun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmOpiekun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmOpiekun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmOpiekun.FormattingEnabled = true;
            this.cmOpiekun.Items.AddRange(new object[] {
            "(nieokreślony)",
            "bieżący dzień",
            "bieżący tydzień",
            "bieżący miesiąc",
            "bieżący kwartał",
            "bieżący rok",
            "ostatnie 7 dni",
            "ostatnie 30 dni",
            "dowolny miesiąc",
            "dowolny okres"});
            this.cmOpiekun.Location = new System.Drawing.Point(900, 38);
            this.cmOpiekun.Name = "cmOpiekun";
            this.cmOpiekun.Size = new System.Drawing.Size(209, 28);
            this.cmOpiekun.TabIndex = 22;
            this.cmOpiekun.SelectedIndexChanged += new System.EventHandler(this.cmOpiekun_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(847, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "opiekun";
            // 
            // chkNiePokazujZamknietych
            // 
            this.chkNiePokazujZamknietych.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkNiePokazujZamknietych.Location = new System.Drawing.Point(580, 3);
            this.chkNiePokazujZamknietych.Name = "chkNiePokazujZamknietych";
            this.chkNiePokazujZamknietych.Size = new System.Drawing.Size(82, 30);
            this.chkNiePokazujZamknietych.TabIndex = 24;
            this.chkNiePokazujZamknietych.Text = "nie pokazuj zamkniętych";
            this.chkNiePokazujZamknietych.UseVisualStyleBackColor = true;
            this.chkNiePokazujZamknietych.CheckedChanged += new System.EventHandler(this.chkNiePokazujZamknietych_CheckedChanged);
            // 
            // picAboWl
            // 
            this.picAboWl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picAboWl.Image = global::ReklamacjeBRALEFEN.Properties.Resources.Actions_help_hint_icon24;
            this.picAboWl.Location = new System.Drawing.Point(1231, 607);
            this.picAboWl.Name = "picAboWl";
            this.picAboWl.Size = new System.Drawing.Size(24, 29);
            this.picAboWl.TabIndex = 25;
            this.picAboWl.TabStop = false;
            this.picAboWl.Visible = false;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Wsparcie techniczne";
            // 
            // picAboWyl
            // 
            this.picAboWyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picAboWyl.Image = global::ReklamacjeBRALEFEN.Properties.Resources.Actions_help_hint_icon24_szara;
            this.picAboWyl.Location = new System.Drawing.Point(1231, 607);
            this.picAboWyl.Name = "picAboWyl";
            this.picAboWyl.Size = new System.Drawing.Size(24, 29);
            this.picAboWyl.TabIndex = 26;
            this.picAboWyl.TabStop = false;
            this.picAboWyl.Visible = false;
            // 
            // startupWorker
            // 
            this.startupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg1_DoWork);
            this.startupWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg1_ProgressChanged);
            this.startupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg1_RunWorkerCompleted);
            // 
            // sprawdzanieSferyWorker
            // 
            this.sprawdzanieSferyWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sprawdzanieSferyWorker_DoWork);
            // 
            // cmMagazyn2
            // 
            this.cmMagazyn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmMagazyn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazyn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmMagazyn2.FormattingEnabled = true;
            this.cmMagazyn2.Location = new System.Drawing.Point(668, 40);
            this.cmMagazyn2.Name = "cmMagazyn2";
            this.cmMagazyn2.Size = new System.Drawing.Size(149, 28);
            this.cmMagazyn2.TabIndex = 28;
            this.cmMagazyn2.SelectedIndexChanged += new System.EventHandler(this.cmMagazyn2_SelectedIndexChanged);
            // 
            // btnImportWZ
            // 
            this.btnImportWZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportWZ.BackColor = System.Drawing.Color.Transparent;
            this.btnImportWZ.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnImportWZ.ButtonText = "import WZ i ZK";
            this.btnImportWZ.CornerRadius = 0;
            this.btnImportWZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnImportWZ.Location = new System.Drawing.Point(1132, 569);
            this.btnImportWZ.Name = "btnImportWZ";
            this.btnImportWZ.Size = new System.Drawing.Size(123, 32);
            this.btnImportWZ.TabIndex = 29;
            this.btnImportWZ.Visible = false;
            this.btnImportWZ.Click += new System.EventHandler(this.btnImportWZ_Click);
            // 
            // kurierTest
            // 
            this.kurierTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kurierTest.BackColor = System.Drawing.Color.Transparent;
            this.kurierTest.ButtonText = null;
            this.kurierTest.CornerRadius = 15;
            this.kurierTest.Location = new System.Drawing.Point(1132, 607);
            this.kurierTest.Name = "kurierTest";
            this.kurierTest.Size = new System.Drawing.Size(28, 28);
            this.kurierTest.TabIndex = 27;
            this.kurierTest.Visible = false;
            this.kurierTest.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // btnKlienci
            // 
            this.btnKlienci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKlienci.BackColor = System.Drawing.Color.Transparent;
            this.btnKlienci.BaseColor = System.Drawing.Color.SeaShell;
            this.btnKlienci.ButtonColor = System.Drawing.Color.Red;
            this.btnKlienci.ButtonText = "klienci";
            this.btnKlienci.CornerRadius = 0;
            this.btnKlienci.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKlienci.Location = new System.Drawing.Point(1132, 436);
            this.btnKlienci.Name = "btnKlienci";
            this.btnKlienci.Size = new System.Drawing.Size(123, 49);
            this.btnKlienci.TabIndex = 15;
            this.btnKlienci.Click += new System.EventHandler(this.btnKlienci_Click);
            // 
            // btnPrzeloguj
            // 
            this.btnPrzeloguj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrzeloguj.BackColor = System.Drawing.Color.Transparent;
            this.btnPrzeloguj.BaseColor = System.Drawing.Color.SeaShell;
            this.btnPrzeloguj.ButtonColor = System.Drawing.Color.MediumBlue;
            this.btnPrzeloguj.ButtonText = "przeloguj";
            this.btnPrzeloguj.CornerRadius = 0;
            this.btnPrzeloguj.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrzeloguj.Location = new System.Drawing.Point(1132, 381);
            this.btnPrzeloguj.Name = "btnPrzeloguj";
            this.btnPrzeloguj.Size = new System.Drawing.Size(123, 49);
            this.btnPrzeloguj.TabIndex = 14;
            this.btnPrzeloguj.Click += new System.EventHandler(this.btnPrzeloguj_Click);
            // 
            // btnUsunReklamacje
            // 
            this.btnUsunReklamacje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsunReklamacje.BackColor = System.Drawing.Color.Transparent;
            this.btnUsunReklamacje.BaseColor = System.Drawing.Color.Maroon;
            this.btnUsunReklamacje.ButtonColor = System.Drawing.Color.CadetBlue;
            this.btnUsunReklamacje.ButtonText = "usuń dokument";
            this.btnUsunReklamacje.CornerRadius = 0;
            this.btnUsunReklamacje.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUsunReklamacje.Location = new System.Drawing.Point(1132, 326);
            this.btnUsunReklamacje.Name = "btnUsunReklamacje";
            this.btnUsunReklamacje.Size = new System.Drawing.Size(123, 49);
            this.btnUsunReklamacje.TabIndex = 13;
            this.btnUsunReklamacje.Click += new System.EventHandler(this.btnUsunReklamacje_Click);
            // 
            // btnLicencja
            // 
            this.btnLicencja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLicencja.BackColor = System.Drawing.Color.Transparent;
            this.btnLicencja.BaseColor = System.Drawing.Color.RoyalBlue;
            this.btnLicencja.ButtonColor = System.Drawing.Color.CornflowerBlue;
            this.btnLicencja.ButtonText = "licencja";
            this.btnLicencja.CornerRadius = 0;
            this.btnLicencja.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLicencja.Location = new System.Drawing.Point(1132, 491);
            this.btnLicencja.Name = "btnLicencja";
            this.btnLicencja.Size = new System.Drawing.Size(123, 49);
            this.btnLicencja.TabIndex = 11;
            this.btnLicencja.Visible = false;
            this.btnLicencja.Click += new System.EventHandler(this.btnLicencja_Click);
            // 
            // btnRaportowanie
            // 
            this.btnRaportowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaportowanie.BackColor = System.Drawing.Color.Transparent;
            this.btnRaportowanie.BaseColor = System.Drawing.Color.Maroon;
            this.btnRaportowanie.ButtonColor = System.Drawing.Color.DodgerBlue;
            this.btnRaportowanie.ButtonText = "raportowanie";
            this.btnRaportowanie.CornerRadius = 0;
            this.btnRaportowanie.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRaportowanie.Location = new System.Drawing.Point(1132, 149);
            this.btnRaportowanie.Name = "btnRaportowanie";
            this.btnRaportowanie.Size = new System.Drawing.Size(123, 46);
            this.btnRaportowanie.TabIndex = 8;
            this.btnRaportowanie.Click += new System.EventHandler(this.btnRaportowanie_Click);
            // 
            // btnFunkcjeSpecjalne
            // 
            this.btnFunkcjeSpecjalne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFunkcjeSpecjalne.BackColor = System.Drawing.Color.Transparent;
            this.btnFunkcjeSpecjalne.BaseColor = System.Drawing.Color.Salmon;
            this.btnFunkcjeSpecjalne.ButtonColor = System.Drawing.Color.Yellow;
            this.btnFunkcjeSpecjalne.ButtonText = "Funkcje specjalne";
            this.btnFunkcjeSpecjalne.CornerRadius = 0;
            this.btnFunkcjeSpecjalne.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFunkcjeSpecjalne.Location = new System.Drawing.Point(1132, 253);
            this.btnFunkcjeSpecjalne.Name = "btnFunkcjeSpecjalne";
            this.btnFunkcjeSpecjalne.Size = new System.Drawing.Size(123, 67);
            this.btnFunkcjeSpecjalne.TabIndex = 7;
            this.btnFunkcjeSpecjalne.Visible = false;
            this.btnFunkcjeSpecjalne.Click += new System.EventHandler(this.btnFunkcjeSpecjalne_Click);
            // 
            // btnPokaz
            // 
            this.btnPokaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPokaz.BackColor = System.Drawing.Color.Transparent;
            this.btnPokaz.BaseColor = System.Drawing.Color.Red;
            this.btnPokaz.ButtonColor = System.Drawing.Color.Brown;
            this.btnPokaz.ButtonText = "pokaż/edytuj";
            this.btnPokaz.CornerRadius = 0;
            this.btnPokaz.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPokaz.Location = new System.Drawing.Point(1132, 76);
            this.btnPokaz.Name = "btnPokaz";
            this.btnPokaz.Size = new System.Drawing.Size(123, 46);
            this.btnPokaz.TabIndex = 6;
            this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
            // 
            // btnNowa
            // 
            this.btnNowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNowa.BackColor = System.Drawing.Color.Transparent;
            this.btnNowa.ButtonColor = System.Drawing.Color.Lime;
            this.btnNowa.ButtonText = "NOWA";
            this.btnNowa.CornerRadius = 0;
            this.btnNowa.Font = new System.Drawing.Font("Arial", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNowa.Location = new System.Drawing.Point(1132, 18);
            this.btnNowa.Name = "btnNowa";
            this.btnNowa.Size = new System.Drawing.Size(123, 46);
            this.btnNowa.TabIndex = 5;
            this.btnNowa.Click += new System.EventHandler(this.btnNowa_Click);
            // 
            // ComplaintsGrid
            // 
            this.ComplaintsGrid.AllowUserToAddRows = false;
            this.ComplaintsGrid.AllowUserToOrderColumns = true;
            this.ComplaintsGrid.AllowUserToResizeRows = false;
            this.ComplaintsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplaintsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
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
            this.ComplaintsGrid.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ComplaintsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ComplaintsGrid.DoubleBuffered = true;
            this.ComplaintsGrid.Location = new System.Drawing.Point(17, 76);
            this.ComplaintsGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComplaintsGrid.Name = "dg1";
            this.ComplaintsGrid.RowHeadersVisible = false;
            this.ComplaintsGrid.RowTemplate.Height = 29;
            this.ComplaintsGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ComplaintsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ComplaintsGrid.Size = new System.Drawing.Size(1091, 560);
            this.ComplaintsGrid.TabIndex = 1;
            this.ComplaintsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellClick);
            this.ComplaintsGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg1_CellFormatting);
            this.ComplaintsGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_CellMouseDown);
            this.ComplaintsGrid.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_CellMouseUp);
            this.ComplaintsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellValueChanged);
            this.ComplaintsGrid.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dg1_ColumnDisplayIndexChanged);
            this.ComplaintsGrid.ColumnDividerWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dg1_ColumnDividerWidthChanged);
            this.ComplaintsGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg1_ColumnHeaderMouseClick);
            this.ComplaintsGrid.ColumnMinimumWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dg1_ColumnMinimumWidthChanged);
            this.ComplaintsGrid.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dg1_ColumnSortModeChanged);
            this.ComplaintsGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dg1_ColumnWidthChanged);
            this.ComplaintsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg1_DataError_1);
            this.ComplaintsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg1_KeyDown);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "rekl_nag_id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // baza
            // 
            this.baza.DataPropertyName = "baza";
            this.baza.HeaderText = "baza";
            this.baza.Name = "baza";
            this.baza.ReadOnly = true;
            this.baza.Visible = false;
            // 
            // firma
            // 
            this.firma.DataPropertyName = "firma";
            this.firma.HeaderText = "firma";
            this.firma.Name = "firma";
            // 
            // rekl_kl_email
            // 
            this.rekl_kl_email.HeaderText = "email_klienta";
            this.rekl_kl_email.Name = "rekl_kl_email";
            this.rekl_kl_email.Visible = false;
            // 
            // rekl_data_przyjecia
            // 
            this.rekl_data_przyjecia.DataPropertyName = "rekl_data_przyjecia";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_data_przyjecia.DefaultCellStyle = dataGridViewCellStyle3;
            this.rekl_data_przyjecia.HeaderText = "Data przyjęcia";
            this.rekl_data_przyjecia.MinimumWidth = 2;
            this.rekl_data_przyjecia.Name = "rekl_data_przyjecia";
            this.rekl_data_przyjecia.ReadOnly = true;
            // 
            // rekl_numer_zgloszenia
            // 
            this.rekl_numer_zgloszenia.DataPropertyName = "rekl_numer_zgloszenia";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_numer_zgloszenia.DefaultCellStyle = dataGridViewCellStyle4;
            this.rekl_numer_zgloszenia.HeaderText = "Nr zgłoszenia";
            this.rekl_numer_zgloszenia.MinimumWidth = 2;
            this.rekl_numer_zgloszenia.Name = "rekl_numer_zgloszenia";
            this.rekl_numer_zgloszenia.ReadOnly = true;
            this.rekl_numer_zgloszenia.Width = 140;
            // 
            // klient
            // 
            this.klient.DataPropertyName = "klient";
            this.klient.HeaderText = "Klient";
            this.klient.Name = "klient";
            this.klient.ReadOnly = true;
            this.klient.Width = 200;
            // 
            // rekl_st_nazwa
            // 
            this.rekl_st_nazwa.DataPropertyName = "rekl_st_nazwa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_st_nazwa.DefaultCellStyle = dataGridViewCellStyle5;
            this.rekl_st_nazwa.HeaderText = "Status";
            this.rekl_st_nazwa.MinimumWidth = 2;
            this.rekl_st_nazwa.Name = "rekl_st_nazwa";
            this.rekl_st_nazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_st_nazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rekl_st_nazwa.Width = 200;
            // 
            // tw_nazwa
            // 
            this.tw_nazwa.DataPropertyName = "tw_nazwa";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tw_nazwa.DefaultCellStyle = dataGridViewCellStyle6;
            this.tw_nazwa.HeaderText = "Nazwa towaru";
            this.tw_nazwa.Name = "tw_nazwa";
            this.tw_nazwa.ReadOnly = true;
            this.tw_nazwa.Width = 230;
            // 
            // rekl_data_rozpatrzenia
            // 
            this.rekl_data_rozpatrzenia.DataPropertyName = "rekl_data_rozp";
            this.rekl_data_rozpatrzenia.HeaderText = "Data deklar.rozp.";
            this.rekl_data_rozpatrzenia.Name = "rekl_data_rozpatrzenia";
            this.rekl_data_rozpatrzenia.ReadOnly = true;
            // 
            // statusID
            // 
            this.statusID.HeaderText = "rekl_status_id";
            this.statusID.MinimumWidth = 2;
            this.statusID.Name = "statusID";
            this.statusID.Visible = false;
            this.statusID.Width = 2;
            // 
            // dok_typ
            // 
            this.dok_typ.DataPropertyName = "dok_typ";
            this.dok_typ.HeaderText = "dok_typ";
            this.dok_typ.Name = "dok_typ";
            this.dok_typ.ReadOnly = true;
            this.dok_typ.Visible = false;
            // 
            // rekl_dokumentSGTid
            // 
            this.rekl_dokumentSGTid.DataPropertyName = "rekl_dokumentSGTid";
            this.rekl_dokumentSGTid.HeaderText = "rekl_dokumentSGTid";
            this.rekl_dokumentSGTid.Name = "rekl_dokumentSGTid";
            this.rekl_dokumentSGTid.Visible = false;
            // 
            // rekl_koszt
            // 
            this.rekl_koszt.DataPropertyName = "rekl_koszt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.rekl_koszt.DefaultCellStyle = dataGridViewCellStyle7;
            this.rekl_koszt.HeaderText = "Koszt";
            this.rekl_koszt.Name = "rekl_koszt";
            this.rekl_koszt.ReadOnly = true;
            // 
            // opiekun
            // 
            this.opiekun.DataPropertyName = "opiekun";
            this.opiekun.HeaderText = "Opiekun dokumentu";
            this.opiekun.Name = "opiekun";
            this.opiekun.ReadOnly = true;
            // 
            // rekl_kategoria
            // 
            this.rekl_kategoria.DataPropertyName = "rekl_kategoria";
            this.rekl_kategoria.HeaderText = "Kategoria";
            this.rekl_kategoria.Name = "rekl_kategoria";
            this.rekl_kategoria.ReadOnly = true;
            // 
            // rekl_opis_uwagipostanowienia
            // 
            this.rekl_opis_uwagipostanowienia.DataPropertyName = "rekl_opis_uwagipostanowienia";
            this.rekl_opis_uwagipostanowienia.HeaderText = "Uwagi i post.";
            this.rekl_opis_uwagipostanowienia.Name = "rekl_opis_uwagipostanowienia";
            this.rekl_opis_uwagipostanowienia.ReadOnly = true;
            // 
            // statusdok
            // 
            this.statusdok.DataPropertyName = "statusdok";
            this.statusdok.HeaderText = "S";
            this.statusdok.MinimumWidth = 20;
            this.statusdok.Name = "statusdok";
            this.statusdok.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusdok.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusdok.Width = 20;
            // 
            // rekl_czyJuzDostarczono
            // 
            this.rekl_czyJuzDostarczono.DataPropertyName = "rekl_czyJuzDostarczono";
            this.rekl_czyJuzDostarczono.HeaderText = "rekl_czyJuzDostarczono";
            this.rekl_czyJuzDostarczono.Name = "rekl_czyJuzDostarczono";
            // 
            // rekl_data_dost
            // 
            this.rekl_data_dost.DataPropertyName = "rekl_data_dost";
            this.rekl_data_dost.HeaderText = "Data dost.do.serw.";
            this.rekl_data_dost.Name = "rekl_data_dost";
            // 
            // tw_symbol
            // 
            this.tw_symbol.DataPropertyName = "tw_symbol";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tw_symbol.DefaultCellStyle = dataGridViewCellStyle8;
            this.tw_symbol.HeaderText = "Symbol tow.";
            this.tw_symbol.Name = "tw_symbol";
            this.tw_symbol.ReadOnly = true;
            // 
            // przekroczono
            // 
            this.przekroczono.DataPropertyName = "przekroczono";
            this.przekroczono.HeaderText = "przekroczono";
            this.przekroczono.Name = "przekroczono";
            // 
            // rekl_data_wykonania
            // 
            this.rekl_data_wykonania.DataPropertyName = "rekl_data_wykonania";
            this.rekl_data_wykonania.HeaderText = "Data zakończenia";
            this.rekl_data_wykonania.Name = "rekl_data_wykonania";
            this.rekl_data_wykonania.ReadOnly = true;
            // 
            // rekl_podkategoria
            // 
            this.rekl_podkategoria.DataPropertyName = "rekl_podkat_nazwa";
            this.rekl_podkategoria.HeaderText = "Podkategoria";
            this.rekl_podkategoria.Name = "rekl_podkategoria";
            this.rekl_podkategoria.ReadOnly = true;
            // 
            // rekl_opis_niezgodnosci
            // 
            this.rekl_opis_niezgodnosci.DataPropertyName = "rekl_opis_niezgodnosci";
            this.rekl_opis_niezgodnosci.HeaderText = "opis niezgodności";
            this.rekl_opis_niezgodnosci.Name = "rekl_opis_niezgodnosci";
            this.rekl_opis_niezgodnosci.ReadOnly = true;
            // 
            // wrtNettoReklamowanych
            // 
            this.wrtNettoReklamowanych.DataPropertyName = "wrtNettoReklamowanych";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.wrtNettoReklamowanych.DefaultCellStyle = dataGridViewCellStyle9;
            this.wrtNettoReklamowanych.HeaderText = "wrt.netto rekl.";
            this.wrtNettoReklamowanych.Name = "wrtNettoReklamowanych";
            this.wrtNettoReklamowanych.ReadOnly = true;
            // 
            // dok_NrPelny
            // 
            this.dok_NrPelny.DataPropertyName = "dok_NrPelny";
            this.dok_NrPelny.HeaderText = "nr dok. sp.";
            this.dok_NrPelny.Name = "dok_NrPelny";
            this.dok_NrPelny.ReadOnly = true;
            // 
            // rekl_wyslano_kurierem_id
            // 
            this.rekl_wyslano_kurierem_id.DataPropertyName = "rekl_wyslano_kurierem_id";
            dataGridViewCellStyle10.NullValue = "0";
            this.rekl_wyslano_kurierem_id.DefaultCellStyle = dataGridViewCellStyle10;
            this.rekl_wyslano_kurierem_id.HeaderText = "wysł.kurier";
            this.rekl_wyslano_kurierem_id.Name = "rekl_wyslano_kurierem_id";
            this.rekl_wyslano_kurierem_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_wyslano_kurierem_id.Visible = false;
            // 
            // typkur
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = "null";
            this.typkur.DefaultCellStyle = dataGridViewCellStyle11;
            this.typkur.HeaderText = "kurier";
            this.typkur.Name = "typkur";
            this.typkur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.typkur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // data_kurier
            // 
            this.data_kurier.DataPropertyName = "data_kurier";
            this.data_kurier.HeaderText = "data wys.kur.";
            this.data_kurier.Name = "data_kurier";
            this.data_kurier.ReadOnly = true;
            // 
            // kurier_nrnadania
            // 
            this.kurier_nrnadania.DataPropertyName = "kurier_nrnadania";
            this.kurier_nrnadania.HeaderText = "kurier. nr nadania";
            this.kurier_nrnadania.Name = "kurier_nrnadania";
            this.kurier_nrnadania.ReadOnly = true;
            this.kurier_nrnadania.Width = 150;
            // 
            // rekl_zaimportowano_automatycznie
            // 
            this.rekl_zaimportowano_automatycznie.DataPropertyName = "rekl_zaimportowano_automatycznie";
            this.rekl_zaimportowano_automatycznie.HeaderText = "imp.aut.";
            this.rekl_zaimportowano_automatycznie.Name = "rekl_zaimportowano_automatycznie";
            this.rekl_zaimportowano_automatycznie.ReadOnly = true;
            this.rekl_zaimportowano_automatycznie.Visible = false;
            // 
            // Glowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1267, 682);
            this.Controls.Add(this.btnImportWZ);
            this.Controls.Add(this.cmMagazyn2);
            this.Controls.Add(this.kurierTest);
            this.Controls.Add(this.picAboWyl);
            this.Controls.Add(this.picAboWl);
            this.Controls.Add(this.chkNiePokazujZamknietych);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmOpiekun);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmKontrahent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmKategoria);
            this.Controls.Add(this.btnKlienci);
            this.Controls.Add(this.btnPrzeloguj);
            this.Controls.Add(this.btnUsunReklamacje);
            this.Controls.Add(this.btnLicencja);
            this.Controls.Add(this.lbOkres);
            this.Controls.Add(this.cmData);
            this.Controls.Add(this.btnRaportowanie);
            this.Controls.Add(this.btnFunkcjeSpecjalne);
            this.Controls.Add(this.btnPokaz);
            this.Controls.Add(this.btnNowa);
            this.Controls.Add(this.cmMagazyn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmStatus);
            this.Controls.Add(this.ComplaintsGrid);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Glowne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReklamacjeGT";
            this.Load += new System.EventHandler(this.Glowne_Load);
            this.Shown += new System.EventHandler(this.Glowne_Shown);
            this.SizeChanged += new System.EventHandler(this.Glowne_SizeChanged);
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
        private System.ComponentModel.BackgroundWorker sprawdzanieSferyWorker;
        private System.Windows.Forms.ToolStripStatusLabel toolKontekst;
        private VistaButtonTest.VistaButton btnImportWZ;
    }
}
