namespace ReklamacjeBRALEFEN
{
    partial class fmPolaczenie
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txSerwer = new System.Windows.Forms.TextBox();
            this.txPort = new System.Windows.Forms.TextBox();
            this.txBaza = new System.Windows.Forms.TextBox();
            this.btnWybierzBaze = new System.Windows.Forms.Button();
            this.txUzytkownik = new System.Windows.Forms.TextBox();
            this.txHaslo = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serwer SQL:";
            // 
            // txSerwer
            // 
            this.txSerwer.Location = new System.Drawing.Point(110, 15);
            this.txSerwer.Name = "txSerwer";
            this.txSerwer.Size = new System.Drawing.Size(270, 20);
            this.txSerwer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // txPort
            // 
            this.txPort.Location = new System.Drawing.Point(110, 45);
            this.txPort.MaxLength = 5;
            this.txPort.Name = "txPort";
            this.txPort.Size = new System.Drawing.Size(70, 20);
            this.txPort.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Baza danych:";
            // 
            // txBaza
            // 
            this.txBaza.Location = new System.Drawing.Point(110, 75);
            this.txBaza.Name = "txBaza";
            this.txBaza.Size = new System.Drawing.Size(180, 20);
            this.txBaza.TabIndex = 5;
            // 
            // btnWybierzBaze
            // 
            this.btnWybierzBaze.Location = new System.Drawing.Point(296, 73);
            this.btnWybierzBaze.Name = "btnWybierzBaze";
            this.btnWybierzBaze.Size = new System.Drawing.Size(84, 24);
            this.btnWybierzBaze.TabIndex = 6;
            this.btnWybierzBaze.Text = "Wybierz...";
            this.btnWybierzBaze.UseVisualStyleBackColor = true;
            this.btnWybierzBaze.Click += new System.EventHandler(this.btnWybierzBaze_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Użytkownik:";
            // 
            // txUzytkownik
            // 
            this.txUzytkownik.Location = new System.Drawing.Point(110, 105);
            this.txUzytkownik.Name = "txUzytkownik";
            this.txUzytkownik.Size = new System.Drawing.Size(180, 20);
            this.txUzytkownik.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Hasło:";
            // 
            // txHaslo
            // 
            this.txHaslo.Location = new System.Drawing.Point(110, 135);
            this.txHaslo.Name = "txHaslo";
            this.txHaslo.PasswordChar = '*';
            this.txHaslo.Size = new System.Drawing.Size(180, 20);
            this.txHaslo.TabIndex = 10;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(204, 175);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 28);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "Zapisz";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(295, 175);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(85, 28);
            this.btnAnuluj.TabIndex = 12;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // fmPolaczenie
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(394, 216);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txHaslo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txUzytkownik);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnWybierzBaze);
            this.Controls.Add(this.txBaza);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txSerwer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmPolaczenie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Połączenie z bazą Subiekta GT";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txSerwer;
        private System.Windows.Forms.TextBox txPort;
        private System.Windows.Forms.TextBox txBaza;
        private System.Windows.Forms.Button btnWybierzBaze;
        private System.Windows.Forms.TextBox txUzytkownik;
        private System.Windows.Forms.TextBox txHaslo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
