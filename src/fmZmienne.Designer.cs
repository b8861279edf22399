namespace ReklamacjeBRALEFEN
{
    partial class fmZmienne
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
            this.txZmienne = new System.Windows.Forms.TextBox();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zmienne, których można użyć w treści wiadomości e-mail:";
            // 
            // txZmienne
            // 
            this.txZmienne.Location = new System.Drawing.Point(12, 32);
            this.txZmienne.Multiline = true;
            this.txZmienne.Name = "txZmienne";
            this.txZmienne.ReadOnly = true;
            this.txZmienne.Size = new System.Drawing.Size(420, 96);
            this.txZmienne.TabIndex = 2;
            this.txZmienne.Text = "[STATUS] - nazwa aktualnego statusu\r\n" +
                "[NR_REKLAMACJI] - numer dokumentu reklamacji\r\n" +
                "[DATA_PRZYJECIA] - data przyjęcia reklamacji\r\n" +
                "[DOK_SUBIEKTA_NR] - numer dokumentu Subiekta (zakup)\r\n" +
                "[DOK_SUBIEKTA_DATAWYST] - data wystawienia dokumentu Subiekta";
            // 
            // btnZamknij
            // 
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(347, 136);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(85, 28);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // fmZmienne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(444, 176);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.txZmienne);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmZmienne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista zmiennych";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txZmienne;
        private System.Windows.Forms.Button btnZamknij;
    }
}
