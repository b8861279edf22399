namespace ReklamacjeBRALEFEN
{
    partial class fmSzczegolyDokumentu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSzczegolyDokumentu));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbWrtNettoWybranych = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbWrtNetto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbKontrahent = new System.Windows.Forms.Label();
            this.lbWrtBrutto = new System.Windows.Forms.Label();
            this.lbWrtBruttoOpis = new System.Windows.Forms.Label();
            this.lbKontrahentOpis = new System.Windows.Forms.Label();
            this.lbZDnia = new System.Windows.Forms.Label();
            this.lbZDniaOpis = new System.Windows.Forms.Label();
            this.lbNrDokumentu = new System.Windows.Forms.Label();
            this.lbNrDokumentuOpis = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.btnZatwierdz = new VistaButtonTest.VistaButton();
            this.dg1 = new pl.pelromex.utils.DataGridViewSzukanie();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbWrtNettoWybranych);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbWrtNetto);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbKontrahent);
            this.groupBox1.Controls.Add(this.lbWrtBrutto);
            this.groupBox1.Controls.Add(this.lbWrtBruttoOpis);
            this.groupBox1.Controls.Add(this.lbKontrahentOpis);
            this.groupBox1.Controls.Add(this.lbZDnia);
            this.groupBox1.Controls.Add(this.lbZDniaOpis);
            this.groupBox1.Controls.Add(this.lbNrDokumentu);
            this.groupBox1.Controls.Add(this.lbNrDokumentuOpis);
            this.groupBox1.Location = new System.Drawing.Point(16, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(1125, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbWrtNettoWybranych
            // 
            this.lbWrtNettoWybranych.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWrtNettoWybranych.Location = new System.Drawing.Point(987, 18);
            this.lbWrtNettoWybranych.Name = "lbWrtNettoWybranych";
            this.lbWrtNettoWybranych.Size = new System.Drawing.Size(131, 47);
            this.lbWrtNettoWybranych.TabIndex = 11;
            this.lbWrtNettoWybranych.Text = "0";
            this.lbWrtNettoWybranych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(886, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 56);
            this.label2.TabIndex = 10;
            this.label2.Text = "wrt. netto wybranych do rekl.";
            // 
            // lbWrtNetto
            // 
            this.lbWrtNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWrtNetto.ForeColor = System.Drawing.Color.Black;
            this.lbWrtNetto.Location = new System.Drawing.Point(391, 45);
            this.lbWrtNetto.Name = "lbWrtNetto";
            this.lbWrtNetto.Size = new System.Drawing.Size(83, 20);
            this.lbWrtNetto.TabIndex = 9;
            this.lbWrtNetto.Text = "-";
            this.lbWrtNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label1.Location = new System.Drawing.Point(295, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "wartość netto";
            // 
            // lbKontrahent
            // 
            this.lbKontrahent.ForeColor = System.Drawing.Color.Black;
            this.lbKontrahent.Location = new System.Drawing.Point(383, 21);
            this.lbKontrahent.Name = "lbKontrahent";
            this.lbKontrahent.Size = new System.Drawing.Size(371, 16);
            this.lbKontrahent.TabIndex = 7;
            this.lbKontrahent.Text = "brak";
            // 
            // lbWrtBrutto
            // 
            this.lbWrtBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWrtBrutto.ForeColor = System.Drawing.Color.Black;
            this.lbWrtBrutto.Location = new System.Drawing.Point(629, 45);
            this.lbWrtBrutto.Name = "lbWrtBrutto";
            this.lbWrtBrutto.Size = new System.Drawing.Size(109, 20);
            this.lbWrtBrutto.TabIndex = 6;
            this.lbWrtBrutto.Text = "-";
            this.lbWrtBrutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbWrtBruttoOpis
            // 
            this.lbWrtBruttoOpis.AutoSize = true;
            this.lbWrtBruttoOpis.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbWrtBruttoOpis.Location = new System.Drawing.Point(509, 49);
            this.lbWrtBruttoOpis.Name = "lbWrtBruttoOpis";
            this.lbWrtBruttoOpis.Size = new System.Drawing.Size(90, 16);
            this.lbWrtBruttoOpis.TabIndex = 5;
            this.lbWrtBruttoOpis.Text = "wartość brutto";
            // 
            // lbKontrahentOpis
            // 
            this.lbKontrahentOpis.AutoSize = true;
            this.lbKontrahentOpis.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbKontrahentOpis.Location = new System.Drawing.Point(295, 22);
            this.lbKontrahentOpis.Name = "lbKontrahentOpis";
            this.lbKontrahentOpis.Size = new System.Drawing.Size(70, 16);
            this.lbKontrahentOpis.TabIndex = 4;
            this.lbKontrahentOpis.Text = "kontrahent";
            // 
            // lbZDnia
            // 
            this.lbZDnia.AutoSize = true;
            this.lbZDnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZDnia.Location = new System.Drawing.Point(116, 47);
            this.lbZDnia.Name = "lbZDnia";
            this.lbZDnia.Size = new System.Drawing.Size(15, 20);
            this.lbZDnia.TabIndex = 3;
            this.lbZDnia.Text = "-";
            // 
            // lbZDniaOpis
            // 
            this.lbZDniaOpis.AutoSize = true;
            this.lbZDniaOpis.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbZDniaOpis.Location = new System.Drawing.Point(7, 50);
            this.lbZDniaOpis.Name = "lbZDniaOpis";
            this.lbZDniaOpis.Size = new System.Drawing.Size(35, 16);
            this.lbZDniaOpis.TabIndex = 2;
            this.lbZDniaOpis.Text = "data";
            // 
            // lbNrDokumentu
            // 
            this.lbNrDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNrDokumentu.Location = new System.Drawing.Point(116, 19);
            this.lbNrDokumentu.Name = "lbNrDokumentu";
            this.lbNrDokumentu.Size = new System.Drawing.Size(173, 28);
            this.lbNrDokumentu.TabIndex = 1;
            this.lbNrDokumentu.Text = "-";
            // 
            // lbNrDokumentuOpis
            // 
            this.lbNrDokumentuOpis.AutoSize = true;
            this.lbNrDokumentuOpis.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbNrDokumentuOpis.Location = new System.Drawing.Point(7, 22);
            this.lbNrDokumentuOpis.Name = "lbNrDokumentuOpis";
            this.lbNrDokumentuOpis.Size = new System.Drawing.Size(91, 16);
            this.lbNrDokumentuOpis.TabIndex = 0;
            this.lbNrDokumentuOpis.Text = "nr dokumentu:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 468);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1154, 24);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(157, 19);
            this.toolStripStatusLabel1.Text = " [SPACE] szukaj w kolumnie";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.DarkKhaki;
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(158, 19);
            this.toolStripStatusLabel2.Text = " DEL- czyść pozycję do rekl. ";
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.ButtonText = "Rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Location = new System.Drawing.Point(1019, 420);
            this.btnRezygnuj.Margin = new System.Windows.Forms.Padding(4);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(122, 33);
            this.btnRezygnuj.TabIndex = 4;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // btnZatwierdz
            // 
            this.btnZatwierdz.BackColor = System.Drawing.Color.Transparent;
            this.btnZatwierdz.BaseColor = System.Drawing.Color.Chartreuse;
            this.btnZatwierdz.ButtonText = "Zatwierdz";
            this.btnZatwierdz.CornerRadius = 0;
            this.btnZatwierdz.Location = new System.Drawing.Point(13, 420);
            this.btnZatwierdz.Margin = new System.Windows.Forms.Padding(4);
            this.btnZatwierdz.Name = "btnZatwierdz";
            this.btnZatwierdz.Size = new System.Drawing.Size(131, 33);
            this.btnZatwierdz.TabIndex = 3;
            this.btnZatwierdz.Click += new System.EventHandler(this.btnWybierzTowar_Click);
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.DoubleBuffered = true;
            this.dg1.Location = new System.Drawing.Point(16, 93);
            this.dg1.Margin = new System.Windows.Forms.Padding(4);
            this.dg1.Name = "dg1";
            this.dg1.RowHeadersVisible = false;
            this.dg1.Size = new System.Drawing.Size(1125, 319);
            this.dg1.TabIndex = 1;
            this.dg1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg1_CellBeginEdit);
            this.dg1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellClick);
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEndEdit);
            this.dg1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg1_KeyDown);
            // 
            // fmSzczegolyDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 492);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnZatwierdz);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSzczegolyDokumentu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "szczegóły dokumentu";
            this.Shown += new System.EventHandler(this.fmSzczegolyDokumentu_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private pl.pelromex.utils.DataGridViewSzukanie dg1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private VistaButtonTest.VistaButton btnZatwierdz;
        private System.Windows.Forms.Label lbZDnia;
        private System.Windows.Forms.Label lbZDniaOpis;
        private System.Windows.Forms.Label lbNrDokumentu;
        private System.Windows.Forms.Label lbNrDokumentuOpis;
        private System.Windows.Forms.Label lbWrtBrutto;
        private System.Windows.Forms.Label lbWrtBruttoOpis;
        private System.Windows.Forms.Label lbKontrahentOpis;
        private VistaButtonTest.VistaButton btnRezygnuj;
        private System.Windows.Forms.Label lbKontrahent;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label lbWrtNetto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbWrtNettoWybranych;
        private System.Windows.Forms.Label label2;
    }
}
