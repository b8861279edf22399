namespace ReklamacjeBRALEFEN
{
    partial class fmWysylaniePowiadomienia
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
            this.lbReklamacja = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txDo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txTemat = new System.Windows.Forms.TextBox();
            this.txTresc = new System.Windows.Forms.TextBox();
            this.btnWyslij = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbReklamacja
            // 
            this.lbReklamacja.AutoSize = true;
            this.lbReklamacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbReklamacja.Location = new System.Drawing.Point(12, 12);
            this.lbReklamacja.Name = "lbReklamacja";
            this.lbReklamacja.Size = new System.Drawing.Size(0, 13);
            this.lbReklamacja.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Do:";
            // 
            // txDo
            // 
            this.txDo.Location = new System.Drawing.Point(70, 37);
            this.txDo.Name = "txDo";
            this.txDo.ReadOnly = true;
            this.txDo.Size = new System.Drawing.Size(470, 20);
            this.txDo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Temat:";
            // 
            // txTemat
            // 
            this.txTemat.Location = new System.Drawing.Point(70, 63);
            this.txTemat.Name = "txTemat";
            this.txTemat.ReadOnly = true;
            this.txTemat.Size = new System.Drawing.Size(470, 20);
            this.txTemat.TabIndex = 4;
            // 
            // txTresc
            // 
            this.txTresc.Location = new System.Drawing.Point(15, 92);
            this.txTresc.Multiline = true;
            this.txTresc.Name = "txTresc";
            this.txTresc.ReadOnly = true;
            this.txTresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txTresc.Size = new System.Drawing.Size(525, 260);
            this.txTresc.TabIndex = 5;
            // 
            // btnWyslij
            // 
            this.btnWyslij.Location = new System.Drawing.Point(340, 362);
            this.btnWyslij.Name = "btnWyslij";
            this.btnWyslij.Size = new System.Drawing.Size(95, 28);
            this.btnWyslij.TabIndex = 6;
            this.btnWyslij.Text = "Wyślij";
            this.btnWyslij.UseVisualStyleBackColor = true;
            this.btnWyslij.Click += new System.EventHandler(this.btnWyslij_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(445, 362);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(95, 28);
            this.btnAnuluj.TabIndex = 7;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // fmWysylaniePowiadomienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(555, 402);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnWyslij);
            this.Controls.Add(this.txTresc);
            this.Controls.Add(this.txTemat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txDo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbReklamacja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmWysylaniePowiadomienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Powiadomienie e-mail o zmianie statusu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbReklamacja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txTemat;
        private System.Windows.Forms.TextBox txTresc;
        private System.Windows.Forms.Button btnWyslij;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
