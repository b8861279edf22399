namespace ReklamacjeBRALEFEN
{
    partial class TransferForm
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
            this.cmMagazynZ = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmMagazynDo = new System.Windows.Forms.ComboBox();
            this.dgTowary = new System.Windows.Forms.DataGridView();
            this.colTowar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgTowary)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Z magazynu:";
            // 
            // cmMagazynZ
            // 
            this.cmMagazynZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazynZ.Location = new System.Drawing.Point(100, 12);
            this.cmMagazynZ.Name = "cmMagazynZ";
            this.cmMagazynZ.Size = new System.Drawing.Size(365, 21);
            this.cmMagazynZ.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Do magazynu:";
            // 
            // cmMagazynDo
            // 
            this.cmMagazynDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmMagazynDo.Location = new System.Drawing.Point(100, 35);
            this.cmMagazynDo.Name = "cmMagazynDo";
            this.cmMagazynDo.Size = new System.Drawing.Size(365, 21);
            this.cmMagazynDo.TabIndex = 3;
            // 
            // dgTowary
            // 
            this.dgTowary.AllowUserToAddRows = false;
            this.dgTowary.AllowUserToDeleteRows = false;
            this.dgTowary.AutoGenerateColumns = false;
            this.dgTowary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTowary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTowar,
            this.colIlosc});
            this.dgTowary.Location = new System.Drawing.Point(15, 64);
            this.dgTowary.Name = "dgTowary";
            this.dgTowary.ReadOnly = true;
            this.dgTowary.RowHeadersVisible = false;
            this.dgTowary.Size = new System.Drawing.Size(450, 150);
            this.dgTowary.TabIndex = 4;
            // 
            // colTowar
            // 
            this.colTowar.DataPropertyName = "rekl_tw_nazwa";
            this.colTowar.HeaderText = "Towar";
            this.colTowar.Name = "colTowar";
            this.colTowar.ReadOnly = true;
            this.colTowar.Width = 340;
            // 
            // colIlosc
            // 
            this.colIlosc.DataPropertyName = "rekl_tw_ilosc";
            this.colIlosc.HeaderText = "Ilość";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.ReadOnly = true;
            this.colIlosc.Width = 90;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(255, 226);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Wykonaj MM";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(365, 226);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(100, 28);
            this.btnAnuluj.TabIndex = 6;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // TransferForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(480, 266);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgTowary);
            this.Controls.Add(this.cmMagazynDo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmMagazynZ);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przesunięcie międzymagazynowe (MM)";
            ((System.ComponentModel.ISupportInitialize)(this.dgTowary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmMagazynZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmMagazynDo;
        private System.Windows.Forms.DataGridView dgTowary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTowar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIlosc;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
