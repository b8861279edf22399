namespace ReklamacjeBRALEFEN
{
    partial class fmPrzyjmijReklamacjeSzczegoly
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmPrzyjmijReklamacjeSzczegoly));
            this.label1 = new System.Windows.Forms.Label();
            this.lbNr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txKlient = new System.Windows.Forms.TextBox();
            this.btnKlient = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txDokument = new System.Windows.Forms.TextBox();
            this.btnDokument = new System.Windows.Forms.Button();
            this.lbDokument = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPozycje = new System.Windows.Forms.Button();
            this.dgPozycje = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmMagazyn = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmOpiekun = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmKategoria = new System.Windows.Forms.ComboBox();
            this.btnDodajKategorie = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmPodkategoria = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtPrzyjecia = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtRozpatrzenia = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtDostarczenia = new System.Windows.Forms.DateTimePicker();
            this.chkDostarczono = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nmKoszt = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txOpisNiezgodnosci = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txOpisKiedy = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txOpisZadania = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txOpisUwagi = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lbUwagi = new System.Windows.Forms.ListBox();
            this.txUwaga = new System.Windows.Forms.TextBox();
            this.btnDodajUwage = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.lbZdjecia = new System.Windows.Forms.ListBox();
            this.pbZdjecie = new System.Windows.Forms.PictureBox();
            this.btnDodajZdjecie = new System.Windows.Forms.Button();
            this.btnUsunZdjecie = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnRezygnuj = new System.Windows.Forms.Button();
            this.colTowar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmZdjecie = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmKoszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZdjecie)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Nr zgłoszenia";
            // 
            // lbNr
            // 
            this.lbNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNr.Location = new System.Drawing.Point(130, 12);
            this.lbNr.Name = "lbNr";
            this.lbNr.Size = new System.Drawing.Size(260, 20);
            this.lbNr.TabIndex = 101;
            this.lbNr.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "Klient";
            // 
            // txKlient
            // 
            this.txKlient.Location = new System.Drawing.Point(130, 41);
            this.txKlient.Name = "txKlient";
            this.txKlient.ReadOnly = true;
            this.txKlient.Size = new System.Drawing.Size(260, 20);
            this.txKlient.TabIndex = 103;
            // 
            // btnKlient
            // 
            this.btnKlient.Location = new System.Drawing.Point(400, 39);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(90, 24);
            this.btnKlient.TabIndex = 0;
            this.btnKlient.Text = "wybierz...";
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 104;
            this.label3.Text = "Dokument sprzedaży";
            // 
            // txDokument
            // 
            this.txDokument.Location = new System.Drawing.Point(130, 73);
            this.txDokument.Name = "txDokument";
            this.txDokument.ReadOnly = true;
            this.txDokument.Size = new System.Drawing.Size(260, 20);
            this.txDokument.TabIndex = 105;
            // 
            // btnDokument
            // 
            this.btnDokument.Location = new System.Drawing.Point(400, 71);
            this.btnDokument.Name = "btnDokument";
            this.btnDokument.Size = new System.Drawing.Size(90, 24);
            this.btnDokument.TabIndex = 1;
            this.btnDokument.Text = "wybierz...";
            this.btnDokument.Click += new System.EventHandler(this.btnDokument_Click);
            // 
            // lbDokument
            // 
            this.lbDokument.Location = new System.Drawing.Point(130, 100);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Size = new System.Drawing.Size(360, 18);
            this.lbDokument.TabIndex = 106;
            this.lbDokument.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 13);
            this.label4.TabIndex = 107;
            this.label4.Text = "Reklamowane pozycje";
            // 
            // btnPozycje
            // 
            this.btnPozycje.Location = new System.Drawing.Point(400, 123);
            this.btnPozycje.Name = "btnPozycje";
            this.btnPozycje.Size = new System.Drawing.Size(90, 24);
            this.btnPozycje.TabIndex = 2;
            this.btnPozycje.Text = "pozycje...";
            this.btnPozycje.Click += new System.EventHandler(this.btnPozycje_Click);
            // 
            // dgPozycje
            // 
            this.dgPozycje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTowar,
            this.colIlosc,
            this.colWartosc});
            this.dgPozycje.AllowUserToAddRows = false;
            this.dgPozycje.AllowUserToDeleteRows = false;
            this.dgPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPozycje.Location = new System.Drawing.Point(12, 152);
            this.dgPozycje.Name = "dgPozycje";
            this.dgPozycje.ReadOnly = true;
            this.dgPozycje.RowHeadersVisible = false;
            this.dgPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPozycje.Size = new System.Drawing.Size(478, 128);
            this.dgPozycje.TabIndex = 108;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 295);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 109;
            this.label5.Text = "Magazyn";
            // 
            // cmMagazyn
            // 
            this.cmMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazyn.Location = new System.Drawing.Point(130, 292);
            this.cmMagazyn.Name = "cmMagazyn";
            this.cmMagazyn.Size = new System.Drawing.Size(260, 21);
            this.cmMagazyn.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 325);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Opiekun";
            // 
            // cmOpiekun
            // 
            this.cmOpiekun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmOpiekun.Location = new System.Drawing.Point(130, 322);
            this.cmOpiekun.Name = "cmOpiekun";
            this.cmOpiekun.Size = new System.Drawing.Size(260, 21);
            this.cmOpiekun.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 355);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 111;
            this.label7.Text = "Kategoria";
            // 
            // cmKategoria
            // 
            this.cmKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmKategoria.Location = new System.Drawing.Point(130, 352);
            this.cmKategoria.Name = "cmKategoria";
            this.cmKategoria.Size = new System.Drawing.Size(260, 21);
            this.cmKategoria.TabIndex = 5;
            // 
            // btnDodajKategorie
            // 
            this.btnDodajKategorie.Location = new System.Drawing.Point(400, 350);
            this.btnDodajKategorie.Name = "btnDodajKategorie";
            this.btnDodajKategorie.Size = new System.Drawing.Size(90, 24);
            this.btnDodajKategorie.TabIndex = 6;
            this.btnDodajKategorie.Text = "nowa...";
            this.btnDodajKategorie.Click += new System.EventHandler(this.btnDodajKategorie_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 385);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 112;
            this.label8.Text = "Podkategoria";
            // 
            // cmPodkategoria
            // 
            this.cmPodkategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmPodkategoria.Location = new System.Drawing.Point(130, 382);
            this.cmPodkategoria.Name = "cmPodkategoria";
            this.cmPodkategoria.Size = new System.Drawing.Size(260, 21);
            this.cmPodkategoria.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 418);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 113;
            this.label9.Text = "Data przyjęcia";
            // 
            // dtPrzyjecia
            // 
            this.dtPrzyjecia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrzyjecia.Location = new System.Drawing.Point(130, 415);
            this.dtPrzyjecia.Name = "dtPrzyjecia";
            this.dtPrzyjecia.Size = new System.Drawing.Size(150, 20);
            this.dtPrzyjecia.TabIndex = 8;
            this.dtPrzyjecia.ValueChanged += new System.EventHandler(this.dtPrzyjecia_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 448);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 13);
            this.label10.TabIndex = 114;
            this.label10.Text = "Data rozpatrzenia";
            // 
            // dtRozpatrzenia
            // 
            this.dtRozpatrzenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRozpatrzenia.Location = new System.Drawing.Point(130, 445);
            this.dtRozpatrzenia.Name = "dtRozpatrzenia";
            this.dtRozpatrzenia.Size = new System.Drawing.Size(150, 20);
            this.dtRozpatrzenia.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 478);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "Data dostarczenia";
            // 
            // dtDostarczenia
            // 
            this.dtDostarczenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDostarczenia.Location = new System.Drawing.Point(130, 475);
            this.dtDostarczenia.Name = "dtDostarczenia";
            this.dtDostarczenia.Size = new System.Drawing.Size(150, 20);
            this.dtDostarczenia.TabIndex = 10;
            // 
            // chkDostarczono
            // 
            this.chkDostarczono.Location = new System.Drawing.Point(290, 475);
            this.chkDostarczono.Name = "chkDostarczono";
            this.chkDostarczono.Size = new System.Drawing.Size(200, 20);
            this.chkDostarczono.TabIndex = 11;
            this.chkDostarczono.Text = "dostarczono do serwisu";
            this.chkDostarczono.CheckedChanged += new System.EventHandler(this.chkDostarczono_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 508);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 13);
            this.label12.TabIndex = 116;
            this.label12.Text = "Koszt";
            // 
            // nmKoszt
            // 
            this.nmKoszt.DecimalPlaces = 2;
            this.nmKoszt.Location = new System.Drawing.Point(130, 505);
            this.nmKoszt.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nmKoszt.Name = "nmKoszt";
            this.nmKoszt.Size = new System.Drawing.Size(150, 20);
            this.nmKoszt.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(510, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(200, 13);
            this.label13.TabIndex = 117;
            this.label13.Text = "Opis niezgodności";
            // 
            // txOpisNiezgodnosci
            // 
            this.txOpisNiezgodnosci.Location = new System.Drawing.Point(510, 29);
            this.txOpisNiezgodnosci.MaxLength = 1000;
            this.txOpisNiezgodnosci.Multiline = true;
            this.txOpisNiezgodnosci.Name = "txOpisNiezgodnosci";
            this.txOpisNiezgodnosci.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txOpisNiezgodnosci.Size = new System.Drawing.Size(478, 56);
            this.txOpisNiezgodnosci.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(510, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 13);
            this.label14.TabIndex = 118;
            this.label14.Text = "Kiedy wady stwierdzono";
            // 
            // txOpisKiedy
            // 
            this.txOpisKiedy.Location = new System.Drawing.Point(510, 107);
            this.txOpisKiedy.MaxLength = 1000;
            this.txOpisKiedy.Multiline = true;
            this.txOpisKiedy.Name = "txOpisKiedy";
            this.txOpisKiedy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txOpisKiedy.Size = new System.Drawing.Size(478, 56);
            this.txOpisKiedy.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(510, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 13);
            this.label15.TabIndex = 119;
            this.label15.Text = "Żądania nabywcy";
            // 
            // txOpisZadania
            // 
            this.txOpisZadania.Location = new System.Drawing.Point(510, 185);
            this.txOpisZadania.MaxLength = 1000;
            this.txOpisZadania.Multiline = true;
            this.txOpisZadania.Name = "txOpisZadania";
            this.txOpisZadania.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txOpisZadania.Size = new System.Drawing.Size(478, 56);
            this.txOpisZadania.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(510, 246);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 13);
            this.label16.TabIndex = 120;
            this.label16.Text = "Uwagi i postanowienia";
            // 
            // txOpisUwagi
            // 
            this.txOpisUwagi.Location = new System.Drawing.Point(510, 263);
            this.txOpisUwagi.MaxLength = 1000;
            this.txOpisUwagi.Multiline = true;
            this.txOpisUwagi.Name = "txOpisUwagi";
            this.txOpisUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txOpisUwagi.Size = new System.Drawing.Size(478, 56);
            this.txOpisUwagi.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(510, 326);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 13);
            this.label17.TabIndex = 121;
            this.label17.Text = "Notatki";
            // 
            // lbUwagi
            // 
            this.lbUwagi.HorizontalScrollbar = true;
            this.lbUwagi.Location = new System.Drawing.Point(510, 343);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(478, 82);
            this.lbUwagi.TabIndex = 122;
            // 
            // txUwaga
            // 
            this.txUwaga.Location = new System.Drawing.Point(510, 431);
            this.txUwaga.MaxLength = 2000;
            this.txUwaga.Name = "txUwaga";
            this.txUwaga.Size = new System.Drawing.Size(378, 20);
            this.txUwaga.TabIndex = 17;
            // 
            // btnDodajUwage
            // 
            this.btnDodajUwage.Location = new System.Drawing.Point(898, 429);
            this.btnDodajUwage.Name = "btnDodajUwage";
            this.btnDodajUwage.Size = new System.Drawing.Size(90, 24);
            this.btnDodajUwage.TabIndex = 18;
            this.btnDodajUwage.Text = "dodaj notatkę";
            this.btnDodajUwage.Click += new System.EventHandler(this.btnDodajUwage_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(510, 462);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(200, 13);
            this.label18.TabIndex = 123;
            this.label18.Text = "Zdjęcia";
            // 
            // lbZdjecia
            // 
            this.lbZdjecia.Location = new System.Drawing.Point(510, 479);
            this.lbZdjecia.Name = "lbZdjecia";
            this.lbZdjecia.Size = new System.Drawing.Size(160, 160);
            this.lbZdjecia.TabIndex = 19;
            this.lbZdjecia.SelectedIndexChanged += new System.EventHandler(this.lbZdjecia_SelectedIndexChanged);
            // 
            // pbZdjecie
            // 
            this.pbZdjecie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbZdjecie.Location = new System.Drawing.Point(680, 479);
            this.pbZdjecie.Name = "pbZdjecie";
            this.pbZdjecie.Size = new System.Drawing.Size(308, 160);
            this.pbZdjecie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbZdjecie.TabIndex = 124;
            this.pbZdjecie.TabStop = false;
            // 
            // btnDodajZdjecie
            // 
            this.btnDodajZdjecie.Location = new System.Drawing.Point(510, 645);
            this.btnDodajZdjecie.Name = "btnDodajZdjecie";
            this.btnDodajZdjecie.Size = new System.Drawing.Size(78, 24);
            this.btnDodajZdjecie.TabIndex = 20;
            this.btnDodajZdjecie.Text = "z pliku...";
            this.btnDodajZdjecie.Click += new System.EventHandler(this.btnDodajZdjecie_Click);
            // 
            // btnUsunZdjecie
            // 
            this.btnUsunZdjecie.Location = new System.Drawing.Point(592, 645);
            this.btnUsunZdjecie.Name = "btnUsunZdjecie";
            this.btnUsunZdjecie.Size = new System.Drawing.Size(78, 24);
            this.btnUsunZdjecie.TabIndex = 21;
            this.btnUsunZdjecie.Text = "usuń";
            this.btnUsunZdjecie.Click += new System.EventHandler(this.btnUsunZdjecie_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(778, 684);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.Location = new System.Drawing.Point(888, 684);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(100, 26);
            this.btnRezygnuj.TabIndex = 23;
            this.btnRezygnuj.Text = "Rezygnuj";
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // colTowar
            // 
            this.colTowar.HeaderText = "towar";
            this.colTowar.Name = "colTowar";
            this.colTowar.ReadOnly = true;
            this.colTowar.Width = 250;
            // 
            // colIlosc
            // 
            this.colIlosc.HeaderText = "ilość rekl.";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.ReadOnly = true;
            this.colIlosc.Width = 90;
            // 
            // colWartosc
            // 
            this.colWartosc.HeaderText = "wartość netto";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.ReadOnly = true;
            this.colWartosc.Width = 110;
            // 
            // tmZdjecie
            // 
            this.tmZdjecie.Interval = 1000;
            this.tmZdjecie.Tick += new System.EventHandler(this.tmZdjecie_Tick);
            // 
            // fmPrzyjmijReklamacjeSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRezygnuj;
            this.ClientSize = new System.Drawing.Size(1000, 722);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnUsunZdjecie);
            this.Controls.Add(this.btnDodajZdjecie);
            this.Controls.Add(this.pbZdjecie);
            this.Controls.Add(this.lbZdjecia);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btnDodajUwage);
            this.Controls.Add(this.txUwaga);
            this.Controls.Add(this.lbUwagi);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txOpisUwagi);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txOpisZadania);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txOpisKiedy);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txOpisNiezgodnosci);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.nmKoszt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chkDostarczono);
            this.Controls.Add(this.dtDostarczenia);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtRozpatrzenia);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtPrzyjecia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmPodkategoria);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnDodajKategorie);
            this.Controls.Add(this.cmKategoria);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmOpiekun);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmMagazyn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgPozycje);
            this.Controls.Add(this.btnPozycje);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbDokument);
            this.Controls.Add(this.btnDokument);
            this.Controls.Add(this.txDokument);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.txKlient);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbNr);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmPrzyjmijReklamacjeSzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "przyjęcie reklamacji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fmPrzyjmijReklamacjeSzczegoly_FormClosed);
            this.Load += new System.EventHandler(this.fmPrzyjmijReklamacjeSzczegoly_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmKoszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZdjecie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbNr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txKlient;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txDokument;
        private System.Windows.Forms.Button btnDokument;
        private System.Windows.Forms.Label lbDokument;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPozycje;
        private System.Windows.Forms.DataGridView dgPozycje;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmMagazyn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmOpiekun;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmKategoria;
        private System.Windows.Forms.Button btnDodajKategorie;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmPodkategoria;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtPrzyjecia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtRozpatrzenia;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtDostarczenia;
        private System.Windows.Forms.CheckBox chkDostarczono;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nmKoszt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txOpisNiezgodnosci;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txOpisKiedy;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txOpisZadania;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txOpisUwagi;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ListBox lbUwagi;
        private System.Windows.Forms.TextBox txUwaga;
        private System.Windows.Forms.Button btnDodajUwage;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ListBox lbZdjecia;
        private System.Windows.Forms.PictureBox pbZdjecie;
        private System.Windows.Forms.Button btnDodajZdjecie;
        private System.Windows.Forms.Button btnUsunZdjecie;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnRezygnuj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTowar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartosc;
        private System.Windows.Forms.Timer tmZdjecie;
    }
}
