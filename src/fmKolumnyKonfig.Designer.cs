namespace ReklamacjeBRALEFEN
{
    partial class fmKolumnyKonfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmKolumnyKonfig));
            this.chkLb1 = new System.Windows.Forms.CheckedListBox();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.btnZaznaczWszystkie = new VistaButtonTest.VistaButton();
            this.btnOdznaczWszystkie = new VistaButtonTest.VistaButton();
            this.bnRezygnuj = new VistaButtonTest.VistaButton();
            this.SuspendLayout();
            // 
            // chkLb1
            // 
            this.chkLb1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLb1.FormattingEnabled = true;
            this.chkLb1.Location = new System.Drawing.Point(16, 13);
            this.chkLb1.Margin = new System.Windows.Forms.Padding(4);
            this.chkLb1.Name = "chkLb1";
            this.chkLb1.Size = new System.Drawing.Size(255, 225);
            this.chkLb1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonColor = System.Drawing.Color.YellowGreen;
            this.btnOk.ButtonText = "Zapisz";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new System.Drawing.Point(278, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 50);
            this.btnOk.TabIndex = 1;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnZaznaczWszystkie
            // 
            this.btnZaznaczWszystkie.BackColor = System.Drawing.Color.Transparent;
            this.btnZaznaczWszystkie.ButtonColor = System.Drawing.Color.CornflowerBlue;
            this.btnZaznaczWszystkie.ButtonText = "Zaznacz wszystkie";
            this.btnZaznaczWszystkie.CornerRadius = 0;
            this.btnZaznaczWszystkie.Location = new System.Drawing.Point(279, 132);
            this.btnZaznaczWszystkie.Name = "btnZaznaczWszystkie";
            this.btnZaznaczWszystkie.Size = new System.Drawing.Size(106, 50);
            this.btnZaznaczWszystkie.TabIndex = 2;
            this.btnZaznaczWszystkie.Click += new System.EventHandler(this.btnZaznaczWszystkie_Click);
            // 
            // btnOdznaczWszystkie
            // 
            this.btnOdznaczWszystkie.BackColor = System.Drawing.Color.Transparent;
            this.btnOdznaczWszystkie.ButtonColor = System.Drawing.Color.DarkCyan;
            this.btnOdznaczWszystkie.ButtonText = "odznacz wszystkie";
            this.btnOdznaczWszystkie.CornerRadius = 0;
            this.btnOdznaczWszystkie.Location = new System.Drawing.Point(279, 188);
            this.btnOdznaczWszystkie.Name = "btnOdznaczWszystkie";
            this.btnOdznaczWszystkie.Size = new System.Drawing.Size(105, 50);
            this.btnOdznaczWszystkie.TabIndex = 3;
            this.btnOdznaczWszystkie.Click += new System.EventHandler(this.btnOdznaczWszystkie_Click);
            // 
            // bnRezygnuj
            // 
            this.bnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.bnRezygnuj.ButtonColor = System.Drawing.Color.Red;
            this.bnRezygnuj.ButtonText = "Rezygnuj";
            this.bnRezygnuj.CornerRadius = 0;
            this.bnRezygnuj.Location = new System.Drawing.Point(278, 69);
            this.bnRezygnuj.Name = "bnRezygnuj";
            this.bnRezygnuj.Size = new System.Drawing.Size(106, 50);
            this.bnRezygnuj.TabIndex = 4;
            this.bnRezygnuj.Click += new System.EventHandler(this.bnRezygnuj_Click);
            // 
            // fmKolumnyKonfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 264);
            this.ControlBox = false;
            this.Controls.Add(this.bnRezygnuj);
            this.Controls.Add(this.btnOdznaczWszystkie);
            this.Controls.Add(this.btnZaznaczWszystkie);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkLb1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "fmKolumnyKonfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfiguracja kolumn";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox chkLb1;
        private VistaButtonTest.VistaButton btnOk;
        private VistaButtonTest.VistaButton btnZaznaczWszystkie;
        private VistaButtonTest.VistaButton btnOdznaczWszystkie;
        private VistaButtonTest.VistaButton bnRezygnuj;
    }
}
