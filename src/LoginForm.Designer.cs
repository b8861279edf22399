namespace ReklamacjeBRALEFEN
{
    partial class LoginForm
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
            this.cmOperator = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txHaslo = new System.Windows.Forms.TextBox();
            this.btnZaloguj = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Operator:";
            // 
            // cmOperator
            // 
            this.cmOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmOperator.FormattingEnabled = true;
            this.cmOperator.Location = new System.Drawing.Point(80, 15);
            this.cmOperator.Name = "cmOperator";
            this.cmOperator.Size = new System.Drawing.Size(250, 21);
            this.cmOperator.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Hasło:";
            // 
            // txHaslo
            // 
            this.txHaslo.Location = new System.Drawing.Point(80, 49);
            this.txHaslo.Name = "txHaslo";
            this.txHaslo.PasswordChar = '*';
            this.txHaslo.Size = new System.Drawing.Size(250, 20);
            this.txHaslo.TabIndex = 3;
            // 
            // btnZaloguj
            // 
            this.btnZaloguj.Location = new System.Drawing.Point(154, 88);
            this.btnZaloguj.Name = "btnZaloguj";
            this.btnZaloguj.Size = new System.Drawing.Size(85, 28);
            this.btnZaloguj.TabIndex = 4;
            this.btnZaloguj.Text = "Zaloguj";
            this.btnZaloguj.UseVisualStyleBackColor = true;
            this.btnZaloguj.Click += new System.EventHandler(this.btnZaloguj_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(245, 88);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(85, 28);
            this.btnAnuluj.TabIndex = 5;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnZaloguj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(344, 130);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZaloguj);
            this.Controls.Add(this.txHaslo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmOperator);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie do programu";
            this.Shown += new System.EventHandler(this.LoginForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmOperator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txHaslo;
        private System.Windows.Forms.Button btnZaloguj;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
