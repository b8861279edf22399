namespace ReklamacjeBRALEFEN
{
    partial class fmEdytujZakresDni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmEdytujZakresDni));
            this.numOd = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numDo = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelKoloru = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cd1 = new System.Windows.Forms.ColorDialog();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.btnOk = new VistaButtonTest.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.numOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDo)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelKoloru.SuspendLayout();
            this.SuspendLayout();
            // 
            // numOd
            // 
            this.numOd.Location = new System.Drawing.Point(39, 7);
            this.numOd.Margin = new System.Windows.Forms.Padding(4);
            this.numOd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numOd.Name = "numOd";
            this.numOd.Size = new System.Drawing.Size(79, 22);
            this.numOd.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "do";
            // 
            // numDo
            // 
            this.numDo.Location = new System.Drawing.Point(155, 7);
            this.numDo.Margin = new System.Windows.Forms.Padding(4);
            this.numDo.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numDo.Name = "numDo";
            this.numDo.Size = new System.Drawing.Size(76, 22);
            this.numDo.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.numOd);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.numDo);
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 34);
            this.panel1.TabIndex = 7;
            // 
            // panelKoloru
            // 
            this.panelKoloru.Controls.Add(this.label3);
            this.panelKoloru.Location = new System.Drawing.Point(262, -23);
            this.panelKoloru.Name = "panelKoloru";
            this.panelKoloru.Size = new System.Drawing.Size(111, 170);
            this.panelKoloru.TabIndex = 8;
            this.panelKoloru.Click += new System.EventHandler(this.panelKoloru_Click);
            this.panelKoloru.Paint += new System.Windows.Forms.PaintEventHandler(this.panelKoloru_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "kliknij tutaj";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // cd1
            // 
            this.cd1.Color = System.Drawing.Color.Lime;
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.BaseColor = System.Drawing.Color.Red;
            this.btnRezygnuj.ButtonText = "Rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Location = new System.Drawing.Point(156, 85);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(100, 32);
            this.btnRezygnuj.TabIndex = 6;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BaseColor = System.Drawing.Color.Lime;
            this.btnOk.ButtonText = "OK";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new System.Drawing.Point(19, 85);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 32);
            this.btnOk.TabIndex = 5;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fmEdytujZakresDni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 129);
            this.ControlBox = false;
            this.Controls.Add(this.panelKoloru);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "fmEdytujZakresDni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dodaj/edytuj zakres";
            ((System.ComponentModel.ISupportInitialize)(this.numOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelKoloru.ResumeLayout(false);
            this.panelKoloru.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NumericUpDown numOd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numDo;
        private VistaButtonTest.VistaButton btnOk;
        private VistaButtonTest.VistaButton btnRezygnuj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelKoloru;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColorDialog cd1;
    }
}
