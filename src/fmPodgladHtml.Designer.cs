namespace ReklamacjeBRALEFEN
{
    partial class fmPodgladHtml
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
            this.txTresc = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txTresc
            // 
            this.txTresc.BackColor = System.Drawing.SystemColors.Window;
            this.txTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txTresc.Location = new System.Drawing.Point(0, 0);
            this.txTresc.Multiline = true;
            this.txTresc.Name = "txTresc";
            this.txTresc.ReadOnly = true;
            this.txTresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txTresc.Size = new System.Drawing.Size(624, 401);
            this.txTresc.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnZamknij);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 40);
            this.panel1.TabIndex = 1;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(527, 6);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(85, 28);
            this.btnZamknij.TabIndex = 0;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // fmPodgladHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.txTresc);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "fmPodgladHtml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Co nowego w programie";
            this.Load += new System.EventHandler(this.fmPodgladHtml_Load);
            this.Shown += new System.EventHandler(this.fmPodgladHtml_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txTresc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnZamknij;
    }
}
