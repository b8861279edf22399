namespace ReklamacjeBRALEFEN
{
    partial class fmImportWz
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmImportWz));
            this.cmMagazyn = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPobierzZK = new VistaButtonTest.VistaButton();
            this.btnPobierzWZ = new VistaButtonTest.VistaButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmKategoria = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataDo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dataOd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.grDane = new System.Windows.Forms.GroupBox();
            this.dg1 = new pl.pelromex.utils.DataGridViewSzukanie();
            this.dok_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dok_nrpelny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adr_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wrttownetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dokwartnetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dok_odbiorcaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bg1 = new System.ComponentModel.BackgroundWorker();
            this.pg1 = new System.Windows.Forms.ProgressBar();
            this.lbProcent = new System.Windows.Forms.Label();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.btnWykonajWZ = new VistaButtonTest.VistaButton();
            this.vistaButton1 = new VistaButtonTest.VistaButton();
            this.groupBox1.SuspendLayout();
            this.grDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmMagazyn
            // 
            this.cmMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazyn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmMagazyn.FormattingEnabled = true;
            this.cmMagazyn.Location = new System.Drawing.Point(24, 34);
            this.cmMagazyn.Name = "cmMagazyn";
            this.cmMagazyn.Size = new System.Drawing.Size(213, 21);
            this.cmMagazyn.TabIndex = 0;
            this.cmMagazyn.SelectedIndexChanged += new System.EventHandler(this.cmMagazyn_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnPobierzZK);
            this.groupBox1.Controls.Add(this.btnPobierzWZ);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmKategoria);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dataDo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dataOd);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmMagazyn);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(0, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(908, 70);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "parametry importu";
            // 
            // btnPobierzZK
            // 
            this.btnPobierzZK.BackColor = System.Drawing.Color.Transparent;
            this.btnPobierzZK.ButtonColor = System.Drawing.SystemColors.Highlight;
            this.btnPobierzZK.ButtonText = "pobierz ZK";
            this.btnPobierzZK.CornerRadius = 0;
            this.btnPobierzZK.Location = new System.Drawing.Point(807, 28);
            this.btnPobierzZK.Name = "btnPobierzZK";
            this.btnPobierzZK.Size = new System.Drawing.Size(92, 27);
            this.btnPobierzZK.TabIndex = 9;
            this.btnPobierzZK.Click += new System.EventHandler(this.btnPobierzZK_Click);
            // 
            // btnPobierzWZ
            // 
            this.btnPobierzWZ.BackColor = System.Drawing.Color.Transparent;
            this.btnPobierzWZ.ButtonColor = System.Drawing.Color.Green;
            this.btnPobierzWZ.ButtonText = "pobierz WZ";
            this.btnPobierzWZ.CornerRadius = 0;
            this.btnPobierzWZ.Location = new System.Drawing.Point(713, 28);
            this.btnPobierzWZ.Name = "btnPobierzWZ";
            this.btnPobierzWZ.Size = new System.Drawing.Size(88, 27);
            this.btnPobierzWZ.TabIndex = 8;
            this.btnPobierzWZ.Click += new System.EventHandler(this.btnPobierz_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(516, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "kategoria";
            // 
            // cmKategoria
            // 
            this.cmKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmKategoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmKategoria.FormattingEnabled = true;
            this.cmKategoria.Location = new System.Drawing.Point(510, 33);
            this.cmKategoria.Name = "cmKategoria";
            this.cmKategoria.Size = new System.Drawing.Size(197, 21);
            this.cmKategoria.TabIndex = 6;
            this.cmKategoria.SelectedIndexChanged += new System.EventHandler(this.cmKategoria_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(393, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "data do";
            // 
            // dataDo
            // 
            this.dataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDo.Location = new System.Drawing.Point(396, 34);
            this.dataDo.Name = "dataDo";
            this.dataDo.Size = new System.Drawing.Size(108, 20);
            this.dataDo.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(260, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "data od";
            // 
            // dataOd
            // 
            this.dataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataOd.Location = new System.Drawing.Point(263, 34);
            this.dataOd.Name = "dataOd";
            this.dataOd.Size = new System.Drawing.Size(108, 20);
            this.dataOd.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(21, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "magazyn";
            // 
            // grDane
            // 
            this.grDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDane.Controls.Add(this.dg1);
            this.grDane.Location = new System.Drawing.Point(0, 88);
            this.grDane.Name = "grDane";
            this.grDane.Size = new System.Drawing.Size(911, 422);
            this.grDane.TabIndex = 2;
            this.grDane.TabStop = false;
            this.grDane.Text = "dane";
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dok_id,
            this.z,
            this.dok_nrpelny,
            this.adr_nazwa,
            this.wrttownetto,
            this.dokwartnetto,
            this.dok_odbiorcaid});
            this.dg1.DoubleBuffered = true;
            this.dg1.Location = new System.Drawing.Point(6, 19);
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.Size = new System.Drawing.Size(899, 386);
            this.dg1.TabIndex = 0;
            this.dg1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg1_KeyDown);
            // 
            // dok_id
            // 
            this.dok_id.DataPropertyName = "dok_id";
            this.dok_id.HeaderText = "dok_id";
            this.dok_id.Name = "dok_id";
            this.dok_id.Visible = false;
            // 
            // z
            // 
            this.z.DataPropertyName = "z";
            this.z.HeaderText = "z";
            this.z.Name = "z";
            this.z.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.z.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.z.Width = 40;
            // 
            // dok_nrpelny
            // 
            this.dok_nrpelny.DataPropertyName = "dok_nrpelny";
            this.dok_nrpelny.HeaderText = "numer";
            this.dok_nrpelny.Name = "dok_nrpelny";
            this.dok_nrpelny.ReadOnly = true;
            this.dok_nrpelny.Width = 130;
            // 
            // adr_nazwa
            // 
            this.adr_nazwa.DataPropertyName = "adr_nazwa";
            this.adr_nazwa.HeaderText = "kontrahent";
            this.adr_nazwa.Name = "adr_nazwa";
            this.adr_nazwa.ReadOnly = true;
            this.adr_nazwa.Width = 300;
            // 
            // wrttownetto
            // 
            this.wrttownetto.DataPropertyName = "wrttownetto";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.wrttownetto.DefaultCellStyle = dataGridViewCellStyle1;
            this.wrttownetto.HeaderText = "wrt.tow.netto";
            this.wrttownetto.Name = "wrttownetto";
            this.wrttownetto.ReadOnly = true;
            // 
            // dokwartnetto
            // 
            this.dokwartnetto.DataPropertyName = "dokwartnetto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dokwartnetto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dokwartnetto.HeaderText = "wart.netto dok.";
            this.dokwartnetto.Name = "dokwartnetto";
            this.dokwartnetto.ReadOnly = true;
            this.dokwartnetto.Width = 150;
            // 
            // dok_odbiorcaid
            // 
            this.dok_odbiorcaid.DataPropertyName = "dok_odbiorcaid";
            this.dok_odbiorcaid.HeaderText = "dok_odbiorcaid";
            this.dok_odbiorcaid.Name = "dok_odbiorcaid";
            this.dok_odbiorcaid.ReadOnly = true;
            this.dok_odbiorcaid.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 576);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(911, 24);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.LimeGreen;
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(164, 19);
            this.toolStripStatusLabel2.Text = "CTRL i SZARY PLUS - zaznacz";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(185, 19);
            this.toolStripStatusLabel1.Text = "CTRL i SZARY MINUS -odzaznacz";
            // 
            // bg1
            // 
            this.bg1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg1_DoWork);
            this.bg1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg1_ProgressChanged);
            this.bg1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg1_RunWorkerCompleted);
            // 
            // pg1
            // 
            this.pg1.Location = new System.Drawing.Point(6, 516);
            this.pg1.Name = "pg1";
            this.pg1.Size = new System.Drawing.Size(541, 23);
            this.pg1.TabIndex = 4;
            this.pg1.Visible = false;
            // 
            // lbProcent
            // 
            this.lbProcent.Location = new System.Drawing.Point(6, 539);
            this.lbProcent.Name = "lbProcent";
            this.lbProcent.Size = new System.Drawing.Size(541, 22);
            this.lbProcent.TabIndex = 5;
            this.lbProcent.Text = "0%";
            this.lbProcent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbProcent.Visible = false;
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.ButtonColor = System.Drawing.Color.Red;
            this.btnRezygnuj.ButtonText = "rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Location = new System.Drawing.Point(817, 516);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(88, 45);
            this.btnRezygnuj.TabIndex = 3;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // btnWykonajWZ
            // 
            this.btnWykonajWZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWykonajWZ.BackColor = System.Drawing.Color.Transparent;
            this.btnWykonajWZ.ButtonColor = System.Drawing.Color.SteelBlue;
            this.btnWykonajWZ.ButtonText = "wykonaj WZ";
            this.btnWykonajWZ.CornerRadius = 0;
            this.btnWykonajWZ.Location = new System.Drawing.Point(582, 516);
            this.btnWykonajWZ.Name = "btnWykonajWZ";
            this.btnWykonajWZ.Size = new System.Drawing.Size(88, 45);
            this.btnWykonajWZ.TabIndex = 1;
            this.btnWykonajWZ.Click += new System.EventHandler(this.btnWykonaj_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.ButtonColor = System.Drawing.Color.Teal;
            this.vistaButton1.ButtonText = "wykonaj ZK";
            this.vistaButton1.CornerRadius = 0;
            this.vistaButton1.Location = new System.Drawing.Point(676, 516);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(88, 45);
            this.vistaButton1.TabIndex = 6;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // fmImportWz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 600);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.lbProcent);
            this.Controls.Add(this.pg1);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grDane);
            this.Controls.Add(this.btnWykonajWZ);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmImportWz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "import WZ";
            this.Shown += new System.EventHandler(this.fmImportWz_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grDane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmMagazyn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grDane;
        private pl.pelromex.utils.DataGridViewSzukanie dg1;
        private VistaButtonTest.VistaButton btnPobierzWZ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmKategoria;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dataDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataOd;
        private System.Windows.Forms.Label label1;
        private VistaButtonTest.VistaButton btnWykonajWZ;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private VistaButtonTest.VistaButton btnRezygnuj;
        private System.ComponentModel.BackgroundWorker bg1;
        private System.Windows.Forms.ProgressBar pg1;
        private System.Windows.Forms.Label lbProcent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dok_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn z;
        private System.Windows.Forms.DataGridViewTextBoxColumn dok_nrpelny;
        private System.Windows.Forms.DataGridViewTextBoxColumn adr_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn wrttownetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dokwartnetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dok_odbiorcaid;
        private VistaButtonTest.VistaButton btnPobierzZK;
        private VistaButtonTest.VistaButton vistaButton1;
    }
}
