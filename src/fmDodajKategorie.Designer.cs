namespace ReklamacjeBRALEFEN
{
    partial class fmDodajKategorie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmDodajKategorie));
            this.txKategoria = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRezygnuj = new VistaButtonTest.VistaButton();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.SuspendLayout();
            // 
            // txKategoria
            // 
            this.txKategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txKategoria.Location = new System.Drawing.Point(135, 16);
            this.txKategoria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txKategoria.MaxLength = 40;
            this.txKategoria.Name = "txKategoria";
            this.txKategoria.Size = new System.Drawing.Size(226, 26);
            this.txKategoria.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "nazwa kategorii";
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.BackColor = System.Drawing.Color.Transparent;
            this.btnRezygnuj.ButtonColor = System.Drawing.Color.Red;
            this.btnRezygnuj.ButtonText = "Rezygnuj";
            this.btnRezygnuj.CornerRadius = 0;
            this.btnRezygnuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRezygnuj.Location = new System.Drawing.Point(508, 16);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(100, 26);
            this.btnRezygnuj.TabIndex = 3;
            this.btnRezygnuj.TabStop = false;
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonColor = System.Drawing.Color.Lime;
            this.btnOk.ButtonText = "OK";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOk.Location = new System.Drawing.Point(385, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.TabStop = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fmDodajKategorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 63);
            this.ControlBox = false;
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txKategoria);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmDodajKategorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dodaj/edytuj kategorię";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txKategoria;
        private System.Windows.Forms.Label label1;
        private VistaButtonTest.VistaButton btnOk;
        private VistaButtonTest.VistaButton btnRezygnuj;
    }
}
