namespace ReklamacjeBRALEFEN
{
    partial class fmWybierzBaze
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmWybierzBaze));
            this.li1 = new System.Windows.Forms.ListBox();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.SuspendLayout();
            // 
            // li1
            // 
            this.li1.FormattingEnabled = true;
            this.li1.Location = new System.Drawing.Point(12, 24);
            this.li1.Name = "li1";
            this.li1.Size = new System.Drawing.Size(268, 95);
            this.li1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonText = "OK! To ta baza !";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new System.Drawing.Point(12, 158);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(268, 66);
            this.btnOk.TabIndex = 1;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fmWybierzBaze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 238);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.li1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmWybierzBaze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybierz bazę";
            this.Load += new System.EventHandler(this.fmWybierzBaze_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox li1;
        private VistaButtonTest.VistaButton btnOk;
    }
}
