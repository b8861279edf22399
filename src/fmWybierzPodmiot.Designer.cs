namespace ReklamacjeBRALEFEN
{
    partial class fmWybierzPodmiot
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmWybierzPodmiot));
            this.label1 = new System.Windows.Forms.Label();
            this.rbPodmiot1 = new System.Windows.Forms.RadioButton();
            this.rbPodmiot2 = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnRezygnuj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "w której bazie założyć reklamację?";
            // 
            // rbPodmiot1
            // 
            this.rbPodmiot1.Checked = true;
            this.rbPodmiot1.Location = new System.Drawing.Point(20, 40);
            this.rbPodmiot1.Name = "rbPodmiot1";
            this.rbPodmiot1.Size = new System.Drawing.Size(220, 24);
            this.rbPodmiot1.TabIndex = 0;
            this.rbPodmiot1.TabStop = true;
            this.rbPodmiot1.Text = "podmiot 1";
            // 
            // rbPodmiot2
            // 
            this.rbPodmiot2.Location = new System.Drawing.Point(20, 70);
            this.rbPodmiot2.Name = "rbPodmiot2";
            this.rbPodmiot2.Size = new System.Drawing.Size(220, 24);
            this.rbPodmiot2.TabIndex = 1;
            this.rbPodmiot2.Text = "podmiot 2";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(260, 38);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRezygnuj
            // 
            this.btnRezygnuj.Location = new System.Drawing.Point(260, 70);
            this.btnRezygnuj.Name = "btnRezygnuj";
            this.btnRezygnuj.Size = new System.Drawing.Size(100, 26);
            this.btnRezygnuj.TabIndex = 3;
            this.btnRezygnuj.Text = "Rezygnuj";
            this.btnRezygnuj.Click += new System.EventHandler(this.btnRezygnuj_Click);
            // 
            // fmWybierzPodmiot
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRezygnuj;
            this.ClientSize = new System.Drawing.Size(378, 110);
            this.Controls.Add(this.btnRezygnuj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbPodmiot2);
            this.Controls.Add(this.rbPodmiot1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmWybierzPodmiot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "wybierz podmiot";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbPodmiot1;
        private System.Windows.Forms.RadioButton rbPodmiot2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnRezygnuj;
    }
}
