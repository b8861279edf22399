namespace ReklamacjeBRALEFEN
{
    partial class fmRaporty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmRaporty));
            this.lbRaport = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataOd = new System.Windows.Forms.DateTimePicker();
            this.dataDo = new System.Windows.Forms.DateTimePicker();
            this.btnPokaz = new System.Windows.Forms.Button();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.dg1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRaport
            // 
            this.lbRaport.AutoSize = true;
            this.lbRaport.Location = new System.Drawing.Point(12, 12);
            this.lbRaport.Name = "lbRaport";
            this.lbRaport.Size = new System.Drawing.Size(200, 16);
            this.lbRaport.TabIndex = 6;
            this.lbRaport.Text = "Najczęściej reklamowane towary";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "data od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "data do";
            // 
            // dataOd
            // 
            this.dataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataOd.Location = new System.Drawing.Point(75, 40);
            this.dataOd.Name = "dataOd";
            this.dataOd.Size = new System.Drawing.Size(140, 22);
            this.dataOd.TabIndex = 0;
            // 
            // dataDo
            // 
            this.dataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDo.Location = new System.Drawing.Point(293, 40);
            this.dataDo.Name = "dataDo";
            this.dataDo.Size = new System.Drawing.Size(140, 22);
            this.dataDo.TabIndex = 1;
            // 
            // btnPokaz
            // 
            this.btnPokaz.Location = new System.Drawing.Point(450, 38);
            this.btnPokaz.Name = "btnPokaz";
            this.btnPokaz.Size = new System.Drawing.Size(100, 26);
            this.btnPokaz.TabIndex = 2;
            this.btnPokaz.Text = "pokaż";
            this.btnPokaz.Click += new System.EventHandler(this.btnPokaz_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.Location = new System.Drawing.Point(530, 412);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(100, 26);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg1.Location = new System.Drawing.Point(12, 74);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = true;
            this.dg1.RowHeadersVisible = false;
            this.dg1.Size = new System.Drawing.Size(618, 328);
            this.dg1.TabIndex = 3;
            // 
            // fmRaporty
            // 
            this.AcceptButton = this.btnPokaz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(642, 450);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnPokaz);
            this.Controls.Add(this.dataDo);
            this.Controls.Add(this.dataOd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbRaport);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimizeBox = false;
            this.Name = "fmRaporty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "raporty";
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbRaport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataOd;
        private System.Windows.Forms.DateTimePicker dataDo;
        private System.Windows.Forms.Button btnPokaz;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.DataGridView dg1;
    }
}
