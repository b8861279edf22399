/*
 * A dialog that collects two free-text remarks: a way of handling and a justification. Values put
 * in uwaga1 and uwaga2 before showing are copied into the text boxes on Load. OK writes the
 * trimmed text back to the same fields and sets DialogResult.OK, which ends a ShowDialog call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Net.Mail;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    public class fmOdbiorOdDostawcy : Form
    {
        private aktywnePoleTekstowe txUwagi1;
        private GroupBox groupBox1;
        private Label label2;
        private aktywnePoleTekstowe txUwaga2;
        private Label label1;
        private VistaButtonTest.VistaButton btnOk;

        /// <summary>
        /// These fields carry the remarks both in and out; they start empty, so Load shows blank
        /// boxes unless they are set first.
        /// </summary>
        public string uwaga1="";
        public string uwaga2="";

        private IContainer components = null;

        public fmOdbiorOdDostawcy()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            
            // Trimming turns whitespace-only input into an empty string. MaxLength caps each box
            // at 300 characters.
            uwaga1 = txUwagi1.Text.Trim();
            uwaga2 = txUwaga2.Text.Trim();

            DialogResult = DialogResult.OK;
        }

        private void fmOdbiorOdDostawcy_Load(object sender, EventArgs e)
        {
            txUwagi1.Text = uwaga1;
            txUwaga2.Text = uwaga2;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmOdbiorOdDostawcy));
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.txUwaga2 = new aktywnePoleTekstowe();
            this.label1 = new Label();
            this.txUwagi1 = new aktywnePoleTekstowe();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txUwaga2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txUwagi1);
            this.groupBox1.Location = new Point(16, 15);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(506, 481);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wypełnij pola";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 281);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Uzasadnienie";
            // 
            // txUwaga2
            // 
            this.txUwaga2.Location = new Point(8, 300);
            this.txUwaga2.Margin = new Padding(4);
            this.txUwaga2.MaxLength = 300;
            this.txUwaga2.Multiline = true;
            this.txUwaga2.Name = "txUwaga2";
            this.txUwaga2.Size = new Size(488, 163);
            this.txUwaga2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 32);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(135, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sposób rozpatrzenia ";
            // 
            // txUwagi1
            // 
            this.txUwagi1.Location = new Point(8, 52);
            this.txUwagi1.Margin = new Padding(4);
            this.txUwagi1.MaxLength = 300;
            this.txUwagi1.Multiline = true;
            this.txUwagi1.Name = "txUwagi1";
            this.txUwagi1.Size = new Size(488, 163);
            this.txUwagi1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BaseColor = Color.Lime;
            this.btnOk.ButtonText = "OK";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new Point(16, 503);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(99, 43);
            this.btnOk.TabIndex = 2;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // fmOdbiorOdDostawcy
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 556);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "fmOdbiorOdDostawcy";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edycja statusu odbioru z reklmacji";
            this.Load += new EventHandler(this.fmOdbiorOdDostawcy_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
