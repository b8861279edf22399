namespace ReklamacjeBRALEFEN
{
    partial class fmWybierzParagon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmWybierzParagon));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmData = new System.Windows.Forms.ComboBox();
            this.lbOkres = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txSzukaj = new System.Windows.Forms.TextBox();
            this.dg1 = new pl.pelromex.utils.DataGridViewSzukanie();
            this.cm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiujZawartośćKomórkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.cm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 683);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1197, 37);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Gold;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(168, 32);
            this.toolStripStatusLabel2.Text = "[SPACE] ~ szukaj w kolumnie ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Orange;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(143, 32);
            this.toolStripStatusLabel1.Text = "[F8]~ szukaj kontektowo ";
            // 
            // cmData
            // 
            this.cmData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.cmData.Location = new System.Drawing.Point(16, 13);
            this.cmData.Name = "cmData";
            this.cmData.Size = new System.Drawing.Size(189, 24);
            this.cmData.TabIndex = 10;
            this.cmData.SelectedIndexChanged += new System.EventHandler(this.cmData_SelectedIndexChanged);
            // 
            // lbOkres
            // 
            this.lbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOkres.Location = new System.Drawing.Point(222, 15);
            this.lbOkres.Name = "lbOkres";
            this.lbOkres.Size = new System.Drawing.Size(249, 22);
            this.lbOkres.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txSzukaj);
            this.panel1.Controls.Add(this.cmData);
            this.panel1.Location = new System.Drawing.Point(0, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1184, 50);
            this.panel1.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(247, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "kontekst";
            // 
            // txSzukaj
            // 
            this.txSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txSzukaj.Location = new System.Drawing.Point(301, 13);
            this.txSzukaj.Name = "txSzukaj";
            this.txSzukaj.Size = new System.Drawing.Size(251, 26);
            this.txSzukaj.TabIndex = 11;
            this.txSzukaj.Visible = false;
            this.txSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txSzukaj_KeyDown);
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.ContextMenuStrip = this.cm1;
            this.dg1.DoubleBuffered = true;
            this.dg1.Location = new System.Drawing.Point(13, 53);
            this.dg1.Margin = new System.Windows.Forms.Padding(4);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = true;
            this.dg1.RowHeadersVisible = false;
            this.dg1.Size = new System.Drawing.Size(1171, 609);
            this.dg1.TabIndex = 0;
            this.dg1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellClick);
            this.dg1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg1_CellFormatting);
            this.dg1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg1_KeyDown);
            // 
            // cm1
            // 
            this.cm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiujZawartośćKomórkiToolStripMenuItem});
            this.cm1.Name = "cm1";
            this.cm1.Size = new System.Drawing.Size(211, 26);
            // 
            // kopiujZawartośćKomórkiToolStripMenuItem
            // 
            this.kopiujZawartośćKomórkiToolStripMenuItem.Name = "kopiujZawartośćKomórkiToolStripMenuItem";
            this.kopiujZawartośćKomórkiToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.kopiujZawartośćKomórkiToolStripMenuItem.Text = "Kopiuj zawartość komórki";
            this.kopiujZawartośćKomórkiToolStripMenuItem.Click += new System.EventHandler(this.kopiujZawartośćKomórkiToolStripMenuItem_Click);
            // 
            // fmWybierzParagon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(1197, 720);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbOkres);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dg1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "fmWybierzParagon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybierz dokument";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.cm1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pl.pelromex.utils.DataGridViewSzukanie dg1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox cmData;
        private System.Windows.Forms.Label lbOkres;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txSzukaj;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cm1;
        private System.Windows.Forms.ToolStripMenuItem kopiujZawartośćKomórkiToolStripMenuItem;
    }
}
