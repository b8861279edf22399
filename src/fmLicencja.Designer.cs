namespace ReklamacjeBRALEFEN
{
    partial class fmLicencja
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbStan = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbNip = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txKlucz = new System.Windows.Forms.TextBox();
            this.btnSprawdz = new System.Windows.Forms.Button();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stan licencji:";
            // 
            // lbStan
            // 
            this.lbStan.AutoSize = true;
            this.lbStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStan.Location = new System.Drawing.Point(110, 15);
            this.lbStan.Name = "lbStan";
            this.lbStan.Size = new System.Drawing.Size(0, 13);
            this.lbStan.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "NIP firmy:";
            // 
            // lbNip
            // 
            this.lbNip.AutoSize = true;
            this.lbNip.Location = new System.Drawing.Point(110, 40);
            this.lbNip.Name = "lbNip";
            this.lbNip.Size = new System.Drawing.Size(0, 13);
            this.lbNip.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Klucz licencji:";
            // 
            // txKlucz
            // 
            this.txKlucz.Location = new System.Drawing.Point(110, 65);
            this.txKlucz.Name = "txKlucz";
            this.txKlucz.Size = new System.Drawing.Size(300, 20);
            this.txKlucz.TabIndex = 5;
            // 
            // btnSprawdz
            // 
            this.btnSprawdz.Location = new System.Drawing.Point(214, 100);
            this.btnSprawdz.Name = "btnSprawdz";
            this.btnSprawdz.Size = new System.Drawing.Size(105, 28);
            this.btnSprawdz.TabIndex = 6;
            this.btnSprawdz.Text = "Sprawdź klucz";
            this.btnSprawdz.UseVisualStyleBackColor = true;
            this.btnSprawdz.Click += new System.EventHandler(this.btnSprawdz_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(325, 100);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(85, 28);
            this.btnZamknij.TabIndex = 7;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // fmLicencja
            // 
            this.AcceptButton = this.btnSprawdz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(424, 142);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnSprawdz);
            this.Controls.Add(this.txKlucz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbNip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbStan);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmLicencja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licencja programu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbStan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txKlucz;
        private System.Windows.Forms.Button btnSprawdz;
        private System.Windows.Forms.Button btnZamknij;
    }
}
