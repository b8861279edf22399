namespace ReklamacjeBRALEFEN
{
    partial class fmEwidencjaKontrahentowSzczegoly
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmEwidencjaKontrahentowSzczegoly));
            this.txImie = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txNazwisko = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txKodPocztowy = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txMiejscowosc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txUlica = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txNrDomu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txNrLokalu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txTelefon = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txEmail = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnZapisz = new VistaButtonTest.VistaButton();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.SuspendLayout();
            // 
            // txImie
            // 
            this.txImie.Location = new System.Drawing.Point(150, 15);
            this.txImie.MaxLength = 255;
            this.txImie.Name = "txImie";
            this.txImie.Size = new System.Drawing.Size(420, 22);
            this.txImie.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Imię/Nazwa firmy";
            // 
            // txNazwisko
            // 
            this.txNazwisko.Location = new System.Drawing.Point(150, 45);
            this.txNazwisko.MaxLength = 255;
            this.txNazwisko.Name = "txNazwisko";
            this.txNazwisko.Size = new System.Drawing.Size(420, 22);
            this.txNazwisko.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "Nazwisko";
            // 
            // txKodPocztowy
            // 
            this.txKodPocztowy.Location = new System.Drawing.Point(150, 75);
            this.txKodPocztowy.MaxLength = 10;
            this.txKodPocztowy.Name = "txKodPocztowy";
            this.txKodPocztowy.Size = new System.Drawing.Size(90, 22);
            this.txKodPocztowy.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Kod pocztowy";
            // 
            // txMiejscowosc
            // 
            this.txMiejscowosc.Location = new System.Drawing.Point(350, 75);
            this.txMiejscowosc.MaxLength = 100;
            this.txMiejscowosc.Name = "txMiejscowosc";
            this.txMiejscowosc.Size = new System.Drawing.Size(220, 22);
            this.txMiejscowosc.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "Miejscowość";
            // 
            // txUlica
            // 
            this.txUlica.Location = new System.Drawing.Point(150, 105);
            this.txUlica.MaxLength = 100;
            this.txUlica.Name = "txUlica";
            this.txUlica.Size = new System.Drawing.Size(420, 22);
            this.txUlica.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "Ulica";
            // 
            // txNrDomu
            // 
            this.txNrDomu.Location = new System.Drawing.Point(150, 135);
            this.txNrDomu.MaxLength = 20;
            this.txNrDomu.Name = "txNrDomu";
            this.txNrDomu.Size = new System.Drawing.Size(90, 22);
            this.txNrDomu.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "Nr domu";
            // 
            // txNrLokalu
            // 
            this.txNrLokalu.Location = new System.Drawing.Point(350, 135);
            this.txNrLokalu.MaxLength = 20;
            this.txNrLokalu.Name = "txNrLokalu";
            this.txNrLokalu.Size = new System.Drawing.Size(90, 22);
            this.txNrLokalu.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(255, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 16);
            this.label7.TabIndex = 26;
            this.label7.Text = "Nr lokalu";
            // 
            // txTelefon
            // 
            this.txTelefon.Location = new System.Drawing.Point(150, 165);
            this.txTelefon.MaxLength = 50;
            this.txTelefon.Name = "txTelefon";
            this.txTelefon.Size = new System.Drawing.Size(220, 22);
            this.txTelefon.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 16);
            this.label8.TabIndex = 27;
            this.label8.Text = "Telefon";
            // 
            // txEmail
            // 
            this.txEmail.Location = new System.Drawing.Point(150, 195);
            this.txEmail.MaxLength = 100;
            this.txEmail.Name = "txEmail";
            this.txEmail.Size = new System.Drawing.Size(420, 22);
            this.txEmail.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 16);
            this.label9.TabIndex = 28;
            this.label9.Text = "E-mail";
            // 
            // btnZapisz
            // 
            this.btnZapisz.BackColor = System.Drawing.Color.Transparent;
            this.btnZapisz.ButtonColor = System.Drawing.Color.Lime;
            this.btnZapisz.ButtonText = "Zapisz";
            this.btnZapisz.CornerRadius = 0;
            this.btnZapisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZapisz.Location = new System.Drawing.Point(350, 235);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(100, 30);
            this.btnZapisz.TabIndex = 9;
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.ButtonColor = System.Drawing.Color.Red;
            this.btnRezygnuj.ButtonText = "Rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRezygnuj.Location = new System.Drawing.Point(470, 235);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(100, 30);
            this.btnRezygnuj.TabIndex = 10;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // fmEwidencjaKontrahentowSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 280);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txImie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txNazwisko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txKodPocztowy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txMiejscowosc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txUlica);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txNrDomu);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txNrLokalu);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txTelefon);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txEmail);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmEwidencjaKontrahentowSzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Klient reklamacji";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txImie;
        public System.Windows.Forms.TextBox txNazwisko;
        public System.Windows.Forms.TextBox txKodPocztowy;
        public System.Windows.Forms.TextBox txMiejscowosc;
        public System.Windows.Forms.TextBox txUlica;
        public System.Windows.Forms.TextBox txNrDomu;
        public System.Windows.Forms.TextBox txNrLokalu;
        public System.Windows.Forms.TextBox txTelefon;
        public System.Windows.Forms.TextBox txEmail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private VistaButtonTest.VistaButton btnZapisz;
        private VistaButtonTest.VistaButton btnRezygnuj;
    }
}
