namespace ReklamacjeBRALEFEN
{
    partial class fmDodajEdytujStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmDodajEdytujStatus));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkWysylacKurier = new System.Windows.Forms.CheckBox();
            this.numKolejnosc = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.chkCzyStatusJestKorekta = new System.Windows.Forms.CheckBox();
            this.chkCzyOtwierajacy = new System.Windows.Forms.CheckBox();
            this.chkCzyPodpowiadacDoWylasnia = new System.Windows.Forms.CheckBox();
            this.chkCzyZamykajacy = new System.Windows.Forms.CheckBox();
            this.chkAktywny = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txNazwaStatusu = new aktywnePoleTekstowe();
            this.btnRezynuj = new VistaButtonTest.VistaButton();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grWysylka = new System.Windows.Forms.GroupBox();
            this.raNaAdresDostawcy = new System.Windows.Forms.RadioButton();
            this.raNaAdresKlienta = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkWZgdyZK = new System.Windows.Forms.CheckBox();
            this.chkStatusPodmieniajacyTowar = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rt1 = new System.Windows.Forms.RichTextBox();
            this.cm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wklejToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnListaZmiennych = new System.Windows.Forms.Button();
            this.chkWystawMM = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKolejnosc)).BeginInit();
            this.grWysylka.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.cm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkWysylacKurier);
            this.groupBox1.Controls.Add(this.numKolejnosc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkCzyStatusJestKorekta);
            this.groupBox1.Controls.Add(this.chkCzyOtwierajacy);
            this.groupBox1.Controls.Add(this.chkCzyPodpowiadacDoWylasnia);
            this.groupBox1.Controls.Add(this.chkCzyZamykajacy);
            this.groupBox1.Controls.Add(this.chkAktywny);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txNazwaStatusu);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 325);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "podstawowe";
            // 
            // chkWysylacKurier
            // 
            this.chkWysylacKurier.AutoSize = true;
            this.chkWysylacKurier.ForeColor = System.Drawing.Color.Black;
            this.chkWysylacKurier.Location = new System.Drawing.Point(19, 258);
            this.chkWysylacKurier.Name = "chkWysylacKurier";
            this.chkWysylacKurier.Size = new System.Drawing.Size(147, 24);
            this.chkWysylacKurier.TabIndex = 9;
            this.chkWysylacKurier.Text = "wysyłać kurierem";
            this.chkWysylacKurier.UseVisualStyleBackColor = true;
            this.chkWysylacKurier.CheckedChanged += new System.EventHandler(this.chkWysylacKurier_CheckedChanged);
            // 
            // numKolejnosc
            // 
            this.numKolejnosc.Location = new System.Drawing.Point(357, 289);
            this.numKolejnosc.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.numKolejnosc.Name = "numKolejnosc";
            this.numKolejnosc.Size = new System.Drawing.Size(64, 26);
            this.numKolejnosc.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(15, 295);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "kolejność";
            // 
            // chkCzyStatusJestKorekta
            // 
            this.chkCzyStatusJestKorekta.AutoSize = true;
            this.chkCzyStatusJestKorekta.ForeColor = System.Drawing.Color.Black;
            this.chkCzyStatusJestKorekta.Location = new System.Drawing.Point(19, 217);
            this.chkCzyStatusJestKorekta.Name = "chkCzyStatusJestKorekta";
            this.chkCzyStatusJestKorekta.Size = new System.Drawing.Size(402, 24);
            this.chkCzyStatusJestKorekta.TabIndex = 6;
            this.chkCzyStatusJestKorekta.Text = "czy status powoduje wykonanie korekty do sprzedaży";
            this.chkCzyStatusJestKorekta.UseVisualStyleBackColor = true;
            // 
            // chkCzyOtwierajacy
            // 
            this.chkCzyOtwierajacy.AutoSize = true;
            this.chkCzyOtwierajacy.ForeColor = System.Drawing.Color.Black;
            this.chkCzyOtwierajacy.Location = new System.Drawing.Point(227, 79);
            this.chkCzyOtwierajacy.Name = "chkCzyOtwierajacy";
            this.chkCzyOtwierajacy.Size = new System.Drawing.Size(168, 24);
            this.chkCzyOtwierajacy.TabIndex = 5;
            this.chkCzyOtwierajacy.Text = "czy otwiera zlecenie";
            this.chkCzyOtwierajacy.UseVisualStyleBackColor = true;
            // 
            // chkCzyPodpowiadacDoWylasnia
            // 
            this.chkCzyPodpowiadacDoWylasnia.ForeColor = System.Drawing.Color.Black;
            this.chkCzyPodpowiadacDoWylasnia.Location = new System.Drawing.Point(19, 154);
            this.chkCzyPodpowiadacDoWylasnia.Name = "chkCzyPodpowiadacDoWylasnia";
            this.chkCzyPodpowiadacDoWylasnia.Size = new System.Drawing.Size(402, 57);
            this.chkCzyPodpowiadacDoWylasnia.TabIndex = 4;
            this.chkCzyPodpowiadacDoWylasnia.Text = "czy podpowiadać do wysłania wiadomości email klientowi";
            this.chkCzyPodpowiadacDoWylasnia.UseVisualStyleBackColor = true;
            // 
            // chkCzyZamykajacy
            // 
            this.chkCzyZamykajacy.AutoSize = true;
            this.chkCzyZamykajacy.ForeColor = System.Drawing.Color.Black;
            this.chkCzyZamykajacy.Location = new System.Drawing.Point(19, 117);
            this.chkCzyZamykajacy.Name = "chkCzyZamykajacy";
            this.chkCzyZamykajacy.Size = new System.Drawing.Size(171, 24);
            this.chkCzyZamykajacy.TabIndex = 3;
            this.chkCzyZamykajacy.Text = "czy zamyka zlecenie";
            this.chkCzyZamykajacy.UseVisualStyleBackColor = true;
            // 
            // chkAktywny
            // 
            this.chkAktywny.AutoSize = true;
            this.chkAktywny.ForeColor = System.Drawing.Color.Black;
            this.chkAktywny.Location = new System.Drawing.Point(19, 79);
            this.chkAktywny.Name = "chkAktywny";
            this.chkAktywny.Size = new System.Drawing.Size(111, 24);
            this.chkAktywny.TabIndex = 2;
            this.chkAktywny.Text = "czy aktywny";
            this.chkAktywny.UseVisualStyleBackColor = true;
            this.chkAktywny.CheckedChanged += new System.EventHandler(this.chkAktywny_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "nazwa statusu";
            // 
            // txNazwaStatusu
            // 
            this.txNazwaStatusu.Location = new System.Drawing.Point(159, 29);
            this.txNazwaStatusu.MaxLength = 29;
            this.txNazwaStatusu.Name = "txNazwaStatusu";
            this.txNazwaStatusu.Size = new System.Drawing.Size(236, 26);
            this.txNazwaStatusu.TabIndex = 0;
            // 
            // btnRezynuj
            // 
            this.btnRezynuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezynuj.BaseColor = System.Drawing.Color.Firebrick;
            this.btnRezynuj.ButtonText = "Rezygnuj";
            this.btnRezynuj.CornerRadius = 0;
            this.btnRezynuj.Location = new System.Drawing.Point(674, 521);
            this.btnRezynuj.Name = "btnRezynuj";
            this.btnRezynuj.Size = new System.Drawing.Size(97, 55);
            this.btnRezynuj.TabIndex = 2;
            this.btnRezynuj.Click += new System.EventHandler(this.btnRezynuj_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnOk.ButtonText = "OK";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new System.Drawing.Point(474, 521);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(184, 55);
            this.btnOk.TabIndex = 1;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grWysylka
            // 
            this.grWysylka.Controls.Add(this.raNaAdresDostawcy);
            this.grWysylka.Controls.Add(this.raNaAdresKlienta);
            this.grWysylka.ForeColor = System.Drawing.Color.SteelBlue;
            this.grWysylka.Location = new System.Drawing.Point(12, 488);
            this.grWysylka.Name = "grWysylka";
            this.grWysylka.Size = new System.Drawing.Size(304, 103);
            this.grWysylka.TabIndex = 3;
            this.grWysylka.TabStop = false;
            this.grWysylka.Text = "wysyłka kurierem z aplikacji";
            // 
            // raNaAdresDostawcy
            // 
            this.raNaAdresDostawcy.AutoSize = true;
            this.raNaAdresDostawcy.ForeColor = System.Drawing.Color.Black;
            this.raNaAdresDostawcy.Location = new System.Drawing.Point(19, 61);
            this.raNaAdresDostawcy.Name = "raNaAdresDostawcy";
            this.raNaAdresDostawcy.Size = new System.Drawing.Size(271, 24);
            this.raNaAdresDostawcy.TabIndex = 5;
            this.raNaAdresDostawcy.TabStop = true;
            this.raNaAdresDostawcy.Text = "wysyłaj na adres twojego dostawcy";
            this.raNaAdresDostawcy.UseVisualStyleBackColor = true;
            // 
            // raNaAdresKlienta
            // 
            this.raNaAdresKlienta.AutoSize = true;
            this.raNaAdresKlienta.ForeColor = System.Drawing.Color.Black;
            this.raNaAdresKlienta.Location = new System.Drawing.Point(19, 30);
            this.raNaAdresKlienta.Name = "raNaAdresKlienta";
            this.raNaAdresKlienta.Size = new System.Drawing.Size(192, 24);
            this.raNaAdresKlienta.TabIndex = 4;
            this.raNaAdresKlienta.TabStop = true;
            this.raNaAdresKlienta.Text = "wysyłaj na adres klienta";
            this.raNaAdresKlienta.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkWystawMM);
            this.groupBox2.Controls.Add(this.chkWZgdyZK);
            this.groupBox2.Controls.Add(this.chkStatusPodmieniajacyTowar);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(12, 339);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(444, 141);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ruch magazynowy";
            // 
            // chkWZgdyZK
            // 
            this.chkWZgdyZK.AutoSize = true;
            this.chkWZgdyZK.ForeColor = System.Drawing.Color.Black;
            this.chkWZgdyZK.Location = new System.Drawing.Point(16, 55);
            this.chkWZgdyZK.Name = "chkWZgdyZK";
            this.chkWZgdyZK.Size = new System.Drawing.Size(284, 24);
            this.chkWZgdyZK.TabIndex = 11;
            this.chkWZgdyZK.Text = "wystaw WZ gdy towar pochodzi z ZK";
            this.chkWZgdyZK.UseVisualStyleBackColor = true;
            this.chkWZgdyZK.CheckedChanged += new System.EventHandler(this.chkWZgdyZK_CheckedChanged);
            // 
            // chkStatusPodmieniajacyTowar
            // 
            this.chkStatusPodmieniajacyTowar.AutoSize = true;
            this.chkStatusPodmieniajacyTowar.ForeColor = System.Drawing.Color.Black;
            this.chkStatusPodmieniajacyTowar.Location = new System.Drawing.Point(16, 25);
            this.chkStatusPodmieniajacyTowar.Name = "chkStatusPodmieniajacyTowar";
            this.chkStatusPodmieniajacyTowar.Size = new System.Drawing.Size(284, 24);
            this.chkStatusPodmieniajacyTowar.TabIndex = 10;
            this.chkStatusPodmieniajacyTowar.Text = "podmiana towaru na inny magazynie";
            this.chkStatusPodmieniajacyTowar.UseVisualStyleBackColor = true;
            this.chkStatusPodmieniajacyTowar.CheckedChanged += new System.EventHandler(this.chkStatusPodmieniajacyTowar_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(473, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(239, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "indywidualna treść statusu (html)";
            // 
            // rt1
            // 
            this.rt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rt1.ContextMenuStrip = this.cm1;
            this.rt1.Location = new System.Drawing.Point(474, 46);
            this.rt1.MaxLength = 499;
            this.rt1.Name = "rt1";
            this.rt1.Size = new System.Drawing.Size(297, 393);
            this.rt1.TabIndex = 6;
            this.rt1.Text = "";
            // 
            // cm1
            // 
            this.cm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wklejToolStripMenuItem});
            this.cm1.Name = "cm1";
            this.cm1.Size = new System.Drawing.Size(102, 26);
            // 
            // wklejToolStripMenuItem
            // 
            this.wklejToolStripMenuItem.Name = "wklejToolStripMenuItem";
            this.wklejToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.wklejToolStripMenuItem.Text = "wklej";
            this.wklejToolStripMenuItem.Click += new System.EventHandler(this.wklejToolStripMenuItem_Click);
            // 
            // btnListaZmiennych
            // 
            this.btnListaZmiennych.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnListaZmiennych.Location = new System.Drawing.Point(474, 445);
            this.btnListaZmiennych.Name = "btnListaZmiennych";
            this.btnListaZmiennych.Size = new System.Drawing.Size(82, 35);
            this.btnListaZmiennych.TabIndex = 7;
            this.btnListaZmiennych.Text = "zmienne";
            this.btnListaZmiennych.UseVisualStyleBackColor = true;
            this.btnListaZmiennych.Click += new System.EventHandler(this.btnListaZmiennych_Click);
            // 
            // chkWystawMM
            // 
            this.chkWystawMM.AutoSize = true;
            this.chkWystawMM.ForeColor = System.Drawing.Color.Black;
            this.chkWystawMM.Location = new System.Drawing.Point(16, 85);
            this.chkWystawMM.Name = "chkWystawMM";
            this.chkWystawMM.Size = new System.Drawing.Size(109, 24);
            this.chkWystawMM.TabIndex = 12;
            this.chkWystawMM.Text = "wystaw MM";
            this.chkWystawMM.UseVisualStyleBackColor = true;
            this.chkWystawMM.CheckedChanged += new System.EventHandler(this.chkWystawMM_CheckedChanged);
            // 
            // fmDodajEdytujStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 603);
            this.Controls.Add(this.btnListaZmiennych);
            this.Controls.Add(this.rt1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grWysylka);
            this.Controls.Add(this.btnRezynuj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmDodajEdytujStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "status";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKolejnosc)).EndInit();
            this.grWysylka.ResumeLayout(false);
            this.grWysylka.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.cm1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private VistaButtonTest.VistaButton btnOk;
        private System.Windows.Forms.CheckBox chkCzyPodpowiadacDoWylasnia;
        private System.Windows.Forms.CheckBox chkCzyZamykajacy;
        private System.Windows.Forms.CheckBox chkAktywny;
        private System.Windows.Forms.Label label1;
        private aktywnePoleTekstowe txNazwaStatusu;
        private VistaButtonTest.VistaButton btnRezynuj;
        private System.Windows.Forms.CheckBox chkCzyOtwierajacy;
        private System.Windows.Forms.CheckBox chkCzyStatusJestKorekta;
        private System.Windows.Forms.NumericUpDown numKolejnosc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkWysylacKurier;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grWysylka;
        private System.Windows.Forms.RadioButton raNaAdresDostawcy;
        private System.Windows.Forms.RadioButton raNaAdresKlienta;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkStatusPodmieniajacyTowar;
        private System.Windows.Forms.CheckBox chkWZgdyZK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox rt1;
        private System.Windows.Forms.Button btnListaZmiennych;
        private System.Windows.Forms.ContextMenuStrip cm1;
        private System.Windows.Forms.ToolStripMenuItem wklejToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkWystawMM;
    }
}
