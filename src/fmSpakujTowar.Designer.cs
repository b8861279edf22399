namespace ReklamacjeBRALEFEN
{
    partial class fmSpakujTowar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSpakujTowar));
            this.grTowar = new System.Windows.Forms.GroupBox();
            this.txNazwaPrzesylki = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnZapiszUst = new VistaButtonTest.VistaButton();
            this.numIlePaczek = new System.Windows.Forms.NumericUpDown();
            this.grWszystkoWJednej = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txGlebokosc = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txMasa = new System.Windows.Forms.TextBox();
            this.txSzerokosc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txWysokosc = new System.Windows.Forms.TextBox();
            this.grOsobnePaczki = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.dg1 = new pl.pelromex.utils.DataGridViewSzukanie();
            this.rekl_dol_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_tw_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rekl_tw_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekl_tw_ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ce_masa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ce_wysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ce_szerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ce_glebokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.raWszystkoWJednej = new System.Windows.Forms.RadioButton();
            this.raOsobno = new System.Windows.Forms.RadioButton();
            this.grKurier = new System.Windows.Forms.GroupBox();
            this.picKurier = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmKurier = new System.Windows.Forms.ComboBox();
            this.grAdres = new System.Windows.Forms.GroupBox();
            this.txTelefon = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnPobierzDane = new VistaButtonTest.VistaButton();
            this.btnZapiszAdresDoWysylki = new VistaButtonTest.VistaButton();
            this.txNrLokalu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txNrDomu = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txUlica = new System.Windows.Forms.TextBox();
            this.txMiejscowosc = new System.Windows.Forms.TextBox();
            this.txKodPocztowy = new System.Windows.Forms.TextBox();
            this.txNazwisko = new System.Windows.Forms.TextBox();
            this.txImie = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.grUwagi = new System.Windows.Forms.GroupBox();
            this.txUwagiKurier = new System.Windows.Forms.TextBox();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.btnWyslij = new VistaButtonTest.VistaButton();
            this.bg1 = new System.ComponentModel.BackgroundWorker();
            this.grTowar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIlePaczek)).BeginInit();
            this.grWszystkoWJednej.SuspendLayout();
            this.grOsobnePaczki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.grKurier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKurier)).BeginInit();
            this.grAdres.SuspendLayout();
            this.grUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // grTowar
            // 
            this.grTowar.Controls.Add(this.txNazwaPrzesylki);
            this.grTowar.Controls.Add(this.label16);
            this.grTowar.Controls.Add(this.btnZapiszUst);
            this.grTowar.Controls.Add(this.numIlePaczek);
            this.grTowar.Controls.Add(this.grWszystkoWJednej);
            this.grTowar.Controls.Add(this.grOsobnePaczki);
            this.grTowar.Controls.Add(this.label1);
            this.grTowar.Controls.Add(this.raWszystkoWJednej);
            this.grTowar.Controls.Add(this.raOsobno);
            this.grTowar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grTowar.Location = new System.Drawing.Point(13, 13);
            this.grTowar.Margin = new System.Windows.Forms.Padding(4);
            this.grTowar.Name = "grTowar";
            this.grTowar.Padding = new System.Windows.Forms.Padding(4);
            this.grTowar.Size = new System.Drawing.Size(610, 427);
            this.grTowar.TabIndex = 0;
            this.grTowar.TabStop = false;
            this.grTowar.Text = "1. pakowanie towaru";
            // 
            // txNazwaPrzesylki
            // 
            this.txNazwaPrzesylki.Location = new System.Drawing.Point(131, 385);
            this.txNazwaPrzesylki.Name = "txNazwaPrzesylki";
            this.txNazwaPrzesylki.Size = new System.Drawing.Size(275, 22);
            this.txNazwaPrzesylki.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(7, 388);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(118, 16);
            this.label16.TabIndex = 8;
            this.label16.Text = "2. nazwa przesyłki";
            // 
            // btnZapiszUst
            // 
            this.btnZapiszUst.BackColor = System.Drawing.Color.Transparent;
            this.btnZapiszUst.ButtonText = "zapisz ustawienie";
            this.btnZapiszUst.CornerRadius = 0;
            this.btnZapiszUst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZapiszUst.Location = new System.Drawing.Point(468, 12);
            this.btnZapiszUst.Name = "btnZapiszUst";
            this.btnZapiszUst.Size = new System.Drawing.Size(129, 30);
            this.btnZapiszUst.TabIndex = 8;
            this.btnZapiszUst.Click += new System.EventHandler(this.btnZapiszUst_Click);
            // 
            // numIlePaczek
            // 
            this.numIlePaczek.Location = new System.Drawing.Point(552, 386);
            this.numIlePaczek.Name = "numIlePaczek";
            this.numIlePaczek.Size = new System.Drawing.Size(51, 22);
            this.numIlePaczek.TabIndex = 2;
            // 
            // grWszystkoWJednej
            // 
            this.grWszystkoWJednej.BackColor = System.Drawing.SystemColors.Control;
            this.grWszystkoWJednej.Controls.Add(this.label15);
            this.grWszystkoWJednej.Controls.Add(this.txGlebokosc);
            this.grWszystkoWJednej.Controls.Add(this.label10);
            this.grWszystkoWJednej.Controls.Add(this.label13);
            this.grWszystkoWJednej.Controls.Add(this.txMasa);
            this.grWszystkoWJednej.Controls.Add(this.txSzerokosc);
            this.grWszystkoWJednej.Controls.Add(this.label11);
            this.grWszystkoWJednej.Controls.Add(this.label12);
            this.grWszystkoWJednej.Controls.Add(this.txWysokosc);
            this.grWszystkoWJednej.Location = new System.Drawing.Point(7, 273);
            this.grWszystkoWJednej.Name = "grWszystkoWJednej";
            this.grWszystkoWJednej.Size = new System.Drawing.Size(596, 100);
            this.grWszystkoWJednej.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(5, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(141, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "pakowane zbiorczo";
            // 
            // txGlebokosc
            // 
            this.txGlebokosc.Location = new System.Drawing.Point(237, 63);
            this.txGlebokosc.Name = "txGlebokosc";
            this.txGlebokosc.Size = new System.Drawing.Size(60, 22);
            this.txGlebokosc.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(14, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "masa (kg)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(170, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 16);
            this.label13.TabIndex = 6;
            this.label13.Text = "gł. (cm)";
            // 
            // txMasa
            // 
            this.txMasa.Location = new System.Drawing.Point(88, 38);
            this.txMasa.Name = "txMasa";
            this.txMasa.Size = new System.Drawing.Size(61, 22);
            this.txMasa.TabIndex = 0;
            // 
            // txSzerokosc
            // 
            this.txSzerokosc.Location = new System.Drawing.Point(88, 63);
            this.txSzerokosc.Name = "txSzerokosc";
            this.txSzerokosc.Size = new System.Drawing.Size(61, 22);
            this.txSzerokosc.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(170, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "wys. (cm)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(14, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "szer. (cm)";
            // 
            // txWysokosc
            // 
            this.txWysokosc.Location = new System.Drawing.Point(237, 38);
            this.txWysokosc.Name = "txWysokosc";
            this.txWysokosc.Size = new System.Drawing.Size(60, 22);
            this.txWysokosc.TabIndex = 3;
            // 
            // grOsobnePaczki
            // 
            this.grOsobnePaczki.BackColor = System.Drawing.SystemColors.Control;
            this.grOsobnePaczki.Controls.Add(this.label14);
            this.grOsobnePaczki.Controls.Add(this.dg1);
            this.grOsobnePaczki.Location = new System.Drawing.Point(7, 48);
            this.grOsobnePaczki.Name = "grOsobnePaczki";
            this.grOsobnePaczki.Size = new System.Drawing.Size(596, 214);
            this.grOsobnePaczki.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(14, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(135, 16);
            this.label14.TabIndex = 1;
            this.label14.Text = "pakowane osobno";
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rekl_dol_id,
            this.rekl_tw_id,
            this.z,
            this.rekl_tw_nazwa,
            this.rekl_tw_ilosc,
            this.ce_masa,
            this.ce_wysokosc,
            this.ce_szerokosc,
            this.ce_glebokosc});
            this.dg1.DoubleBuffered = true;
            this.dg1.Location = new System.Drawing.Point(0, 25);
            this.dg1.Margin = new System.Windows.Forms.Padding(4);
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.Size = new System.Drawing.Size(596, 174);
            this.dg1.TabIndex = 0;
            this.dg1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg1_CellBeginEdit);
            this.dg1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellClick);
            this.dg1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellContentClick);
            this.dg1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEndEdit);
            this.dg1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg1_CellFormatting);
            this.dg1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellValueChanged);
            this.dg1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg1_CurrentCellDirtyStateChanged);
            // 
            // rekl_dol_id
            // 
            this.rekl_dol_id.DataPropertyName = "rekl_dol_id";
            this.rekl_dol_id.HeaderText = "rekl_dol_id";
            this.rekl_dol_id.Name = "rekl_dol_id";
            this.rekl_dol_id.ReadOnly = true;
            this.rekl_dol_id.Visible = false;
            // 
            // rekl_tw_id
            // 
            this.rekl_tw_id.DataPropertyName = "rekl_tw_id";
            this.rekl_tw_id.HeaderText = "rekl_tw_id";
            this.rekl_tw_id.Name = "rekl_tw_id";
            this.rekl_tw_id.ReadOnly = true;
            this.rekl_tw_id.Visible = false;
            // 
            // z
            // 
            this.z.DataPropertyName = "z";
            this.z.HeaderText = "z";
            this.z.Name = "z";
            this.z.ReadOnly = true;
            this.z.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.z.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.z.Width = 35;
            // 
            // rekl_tw_nazwa
            // 
            this.rekl_tw_nazwa.DataPropertyName = "rekl_tw_nazwa";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rekl_tw_nazwa.DefaultCellStyle = dataGridViewCellStyle1;
            this.rekl_tw_nazwa.HeaderText = "nazwa ";
            this.rekl_tw_nazwa.Name = "rekl_tw_nazwa";
            this.rekl_tw_nazwa.ReadOnly = true;
            this.rekl_tw_nazwa.Width = 227;
            // 
            // rekl_tw_ilosc
            // 
            this.rekl_tw_ilosc.DataPropertyName = "rekl_tw_ilosc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.rekl_tw_ilosc.DefaultCellStyle = dataGridViewCellStyle2;
            this.rekl_tw_ilosc.HeaderText = "ilość ";
            this.rekl_tw_ilosc.Name = "rekl_tw_ilosc";
            this.rekl_tw_ilosc.ReadOnly = true;
            this.rekl_tw_ilosc.Width = 65;
            // 
            // ce_masa
            // 
            this.ce_masa.DataPropertyName = "ce_masa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.ce_masa.DefaultCellStyle = dataGridViewCellStyle3;
            this.ce_masa.HeaderText = "masa szt. (kg)";
            this.ce_masa.Name = "ce_masa";
            this.ce_masa.Width = 65;
            // 
            // ce_wysokosc
            // 
            this.ce_wysokosc.DataPropertyName = "ce_wysokosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ce_wysokosc.DefaultCellStyle = dataGridViewCellStyle4;
            this.ce_wysokosc.HeaderText = "wys.(cm)";
            this.ce_wysokosc.Name = "ce_wysokosc";
            this.ce_wysokosc.Width = 65;
            // 
            // ce_szerokosc
            // 
            this.ce_szerokosc.DataPropertyName = "ce_szerokosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ce_szerokosc.DefaultCellStyle = dataGridViewCellStyle5;
            this.ce_szerokosc.HeaderText = "szer.(cm)";
            this.ce_szerokosc.Name = "ce_szerokosc";
            this.ce_szerokosc.Width = 65;
            // 
            // ce_glebokosc
            // 
            this.ce_glebokosc.DataPropertyName = "ce_glebokosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.ce_glebokosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.ce_glebokosc.HeaderText = "gł.(cm)";
            this.ce_glebokosc.Name = "ce_glebokosc";
            this.ce_glebokosc.Width = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.DarkCyan;
            this.label1.Location = new System.Drawing.Point(450, 388);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "ilośc paczek";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // raWszystkoWJednej
            // 
            this.raWszystkoWJednej.AutoSize = true;
            this.raWszystkoWJednej.ForeColor = System.Drawing.Color.Black;
            this.raWszystkoWJednej.Location = new System.Drawing.Point(261, 21);
            this.raWszystkoWJednej.Name = "raWszystkoWJednej";
            this.raWszystkoWJednej.Size = new System.Drawing.Size(179, 20);
            this.raWszystkoWJednej.TabIndex = 6;
            this.raWszystkoWJednej.Text = "wszystko w jednej paczce";
            this.raWszystkoWJednej.UseVisualStyleBackColor = true;
            this.raWszystkoWJednej.CheckedChanged += new System.EventHandler(this.raWszystkoWJednej_CheckedChanged);
            // 
            // raOsobno
            // 
            this.raOsobno.AutoSize = true;
            this.raOsobno.Checked = true;
            this.raOsobno.ForeColor = System.Drawing.Color.Black;
            this.raOsobno.Location = new System.Drawing.Point(33, 20);
            this.raOsobno.Name = "raOsobno";
            this.raOsobno.Size = new System.Drawing.Size(207, 20);
            this.raOsobno.TabIndex = 3;
            this.raOsobno.TabStop = true;
            this.raOsobno.Text = "każdy towar to osobna paczka";
            this.raOsobno.UseVisualStyleBackColor = true;
            this.raOsobno.CheckedChanged += new System.EventHandler(this.raOsobno_CheckedChanged);
            // 
            // grKurier
            // 
            this.grKurier.Controls.Add(this.picKurier);
            this.grKurier.Controls.Add(this.label2);
            this.grKurier.Controls.Add(this.cmKurier);
            this.grKurier.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grKurier.Location = new System.Drawing.Point(630, 13);
            this.grKurier.Name = "grKurier";
            this.grKurier.Size = new System.Drawing.Size(284, 262);
            this.grKurier.TabIndex = 1;
            this.grKurier.TabStop = false;
            this.grKurier.Text = "4. opcje kuriera";
            // 
            // picKurier
            // 
            this.picKurier.Location = new System.Drawing.Point(20, 80);
            this.picKurier.Name = "picKurier";
            this.picKurier.Size = new System.Drawing.Size(94, 84);
            this.picKurier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picKurier.TabIndex = 2;
            this.picKurier.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "wybierz kuriera";
            // 
            // cmKurier
            // 
            this.cmKurier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmKurier.FormattingEnabled = true;
            this.cmKurier.Location = new System.Drawing.Point(20, 50);
            this.cmKurier.Name = "cmKurier";
            this.cmKurier.Size = new System.Drawing.Size(196, 24);
            this.cmKurier.TabIndex = 0;
            // 
            // grAdres
            // 
            this.grAdres.Controls.Add(this.txTelefon);
            this.grAdres.Controls.Add(this.label17);
            this.grAdres.Controls.Add(this.btnPobierzDane);
            this.grAdres.Controls.Add(this.btnZapiszAdresDoWysylki);
            this.grAdres.Controls.Add(this.txNrLokalu);
            this.grAdres.Controls.Add(this.label9);
            this.grAdres.Controls.Add(this.txNrDomu);
            this.grAdres.Controls.Add(this.label8);
            this.grAdres.Controls.Add(this.txUlica);
            this.grAdres.Controls.Add(this.txMiejscowosc);
            this.grAdres.Controls.Add(this.txKodPocztowy);
            this.grAdres.Controls.Add(this.txNazwisko);
            this.grAdres.Controls.Add(this.txImie);
            this.grAdres.Controls.Add(this.label7);
            this.grAdres.Controls.Add(this.label6);
            this.grAdres.Controls.Add(this.label5);
            this.grAdres.Controls.Add(this.label4);
            this.grAdres.Controls.Add(this.label3);
            this.grAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grAdres.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grAdres.Location = new System.Drawing.Point(13, 447);
            this.grAdres.Name = "grAdres";
            this.grAdres.Size = new System.Drawing.Size(611, 199);
            this.grAdres.TabIndex = 2;
            this.grAdres.TabStop = false;
            this.grAdres.Text = "3. adres wysyłki";
            // 
            // txTelefon
            // 
            this.txTelefon.Location = new System.Drawing.Point(68, 129);
            this.txTelefon.Name = "txTelefon";
            this.txTelefon.Size = new System.Drawing.Size(123, 22);
            this.txTelefon.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(30, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 16);
            this.label17.TabIndex = 16;
            this.label17.Text = "tel.";
            // 
            // btnPobierzDane
            // 
            this.btnPobierzDane.BackColor = System.Drawing.Color.Transparent;
            this.btnPobierzDane.ButtonColor = System.Drawing.Color.MediumOrchid;
            this.btnPobierzDane.ButtonText = "pobierz dane z kartoteki";
            this.btnPobierzDane.CornerRadius = 0;
            this.btnPobierzDane.Location = new System.Drawing.Point(24, 161);
            this.btnPobierzDane.Name = "btnPobierzDane";
            this.btnPobierzDane.Size = new System.Drawing.Size(179, 32);
            this.btnPobierzDane.TabIndex = 15;
            this.btnPobierzDane.Click += new System.EventHandler(this.btnPobierzDane_Click);
            // 
            // btnZapiszAdresDoWysylki
            // 
            this.btnZapiszAdresDoWysylki.BackColor = System.Drawing.Color.Transparent;
            this.btnZapiszAdresDoWysylki.ButtonColor = System.Drawing.Color.LightSeaGreen;
            this.btnZapiszAdresDoWysylki.ButtonText = "zapisz adres do wysyłki w kartotece";
            this.btnZapiszAdresDoWysylki.CornerRadius = 0;
            this.btnZapiszAdresDoWysylki.Location = new System.Drawing.Point(359, 161);
            this.btnZapiszAdresDoWysylki.Name = "btnZapiszAdresDoWysylki";
            this.btnZapiszAdresDoWysylki.Size = new System.Drawing.Size(236, 32);
            this.btnZapiszAdresDoWysylki.TabIndex = 14;
            this.btnZapiszAdresDoWysylki.Click += new System.EventHandler(this.btnZapiszAdresDoWysylki_Click);
            // 
            // txNrLokalu
            // 
            this.txNrLokalu.Location = new System.Drawing.Point(551, 96);
            this.txNrLokalu.Name = "txNrLokalu";
            this.txNrLokalu.Size = new System.Drawing.Size(46, 22);
            this.txNrLokalu.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(487, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 16);
            this.label9.TabIndex = 12;
            this.label9.Text = "nr lokalu";
            // 
            // txNrDomu
            // 
            this.txNrDomu.Location = new System.Drawing.Point(428, 96);
            this.txNrDomu.Name = "txNrDomu";
            this.txNrDomu.Size = new System.Drawing.Size(46, 22);
            this.txNrDomu.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(366, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 16);
            this.label8.TabIndex = 10;
            this.label8.Text = "nr domu";
            // 
            // txUlica
            // 
            this.txUlica.Location = new System.Drawing.Point(68, 96);
            this.txUlica.Name = "txUlica";
            this.txUlica.Size = new System.Drawing.Size(276, 22);
            this.txUlica.TabIndex = 9;
            // 
            // txMiejscowosc
            // 
            this.txMiejscowosc.Location = new System.Drawing.Point(269, 62);
            this.txMiejscowosc.Name = "txMiejscowosc";
            this.txMiejscowosc.Size = new System.Drawing.Size(159, 22);
            this.txMiejscowosc.TabIndex = 8;
            // 
            // txKodPocztowy
            // 
            this.txKodPocztowy.Location = new System.Drawing.Point(119, 62);
            this.txKodPocztowy.Name = "txKodPocztowy";
            this.txKodPocztowy.Size = new System.Drawing.Size(52, 22);
            this.txKodPocztowy.TabIndex = 7;
            // 
            // txNazwisko
            // 
            this.txNazwisko.Location = new System.Drawing.Point(369, 30);
            this.txNazwisko.Name = "txNazwisko";
            this.txNazwisko.Size = new System.Drawing.Size(226, 22);
            this.txNazwisko.TabIndex = 6;
            // 
            // txImie
            // 
            this.txImie.Location = new System.Drawing.Point(65, 30);
            this.txImie.Name = "txImie";
            this.txImie.Size = new System.Drawing.Size(170, 22);
            this.txImie.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(26, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "ulica";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(177, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "miejscowość";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(26, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "kod pocztowy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(300, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "nazwisko";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(26, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "imię";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 649);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(926, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // grUwagi
            // 
            this.grUwagi.Controls.Add(this.txUwagiKurier);
            this.grUwagi.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grUwagi.Location = new System.Drawing.Point(630, 286);
            this.grUwagi.Name = "grUwagi";
            this.grUwagi.Size = new System.Drawing.Size(284, 100);
            this.grUwagi.TabIndex = 4;
            this.grUwagi.TabStop = false;
            this.grUwagi.Text = "5. uwagi dla kuriera";
            // 
            // txUwagiKurier
            // 
            this.txUwagiKurier.Location = new System.Drawing.Point(14, 21);
            this.txUwagiKurier.MaxLength = 50;
            this.txUwagiKurier.Multiline = true;
            this.txUwagiKurier.Name = "txUwagiKurier";
            this.txUwagiKurier.Size = new System.Drawing.Size(264, 68);
            this.txUwagiKurier.TabIndex = 0;
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.BaseColor = System.Drawing.Color.Red;
            this.btnRezygnuj.ButtonText = "6. rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Location = new System.Drawing.Point(788, 589);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(126, 51);
            this.btnRezygnuj.TabIndex = 1;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // btnWyslij
            // 
            this.btnWyslij.BackColor = System.Drawing.Color.Transparent;
            this.btnWyslij.BaseColor = System.Drawing.Color.Lime;
            this.btnWyslij.ButtonText = "6. wyślij ";
            this.btnWyslij.CornerRadius = 0;
            this.btnWyslij.Location = new System.Drawing.Point(644, 589);
            this.btnWyslij.Name = "btnWyslij";
            this.btnWyslij.Size = new System.Drawing.Size(126, 51);
            this.btnWyslij.TabIndex = 0;
            this.btnWyslij.Click += new System.EventHandler(this.btnWyslij_Click);
            // 
            // bg1
            // 
            this.bg1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg1_DoWork);
            this.bg1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg1_RunWorkerCompleted);
            // 
            // fmSpakujTowar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 671);
            this.Controls.Add(this.grUwagi);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.grAdres);
            this.Controls.Add(this.grKurier);
            this.Controls.Add(this.btnWyslij);
            this.Controls.Add(this.grTowar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "fmSpakujTowar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pakowanie towaru";
            this.Shown += new System.EventHandler(this.fmSpakujTowar_Shown);
            this.grTowar.ResumeLayout(false);
            this.grTowar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIlePaczek)).EndInit();
            this.grWszystkoWJednej.ResumeLayout(false);
            this.grWszystkoWJednej.PerformLayout();
            this.grOsobnePaczki.ResumeLayout(false);
            this.grOsobnePaczki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.grKurier.ResumeLayout(false);
            this.grKurier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKurier)).EndInit();
            this.grAdres.ResumeLayout(false);
            this.grAdres.PerformLayout();
            this.grUwagi.ResumeLayout(false);
            this.grUwagi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grTowar;
        private System.Windows.Forms.NumericUpDown numIlePaczek;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grKurier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmKurier;
        private System.Windows.Forms.GroupBox grAdres;
        private System.Windows.Forms.TextBox txNrLokalu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txNrDomu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txUlica;
        private System.Windows.Forms.TextBox txMiejscowosc;
        private System.Windows.Forms.TextBox txKodPocztowy;
        private System.Windows.Forms.TextBox txNazwisko;
        private System.Windows.Forms.TextBox txImie;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picKurier;
        private System.Windows.Forms.RadioButton raWszystkoWJednej;
        private System.Windows.Forms.RadioButton raOsobno;
        private System.Windows.Forms.TextBox txGlebokosc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txSzerokosc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txWysokosc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txMasa;
        private System.Windows.Forms.Panel grOsobnePaczki;
        private pl.pelromex.utils.DataGridViewSzukanie dg1;
        private System.Windows.Forms.Panel grWszystkoWJednej;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private VistaButtonTest.VistaButton btnZapiszUst;
        private VistaButtonTest.VistaButton btnWyslij;
        private VistaButtonTest.VistaButton btnRezygnuj;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox txNazwaPrzesylki;
        private System.Windows.Forms.Label label16;
        private VistaButtonTest.VistaButton btnZapiszAdresDoWysylki;
        private VistaButtonTest.VistaButton btnPobierzDane;
        private System.Windows.Forms.TextBox txTelefon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox grUwagi;
        private System.Windows.Forms.TextBox txUwagiKurier;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_dol_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_tw_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn z;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_tw_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn rekl_tw_ilosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ce_masa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ce_wysokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ce_szerokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ce_glebokosc;
        private System.ComponentModel.BackgroundWorker bg1;
    }
}
