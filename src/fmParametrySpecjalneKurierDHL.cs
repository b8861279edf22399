/*
 * A dialog that edits one per-workstation value, the DHL cost-origin place, kept in the
 * application Settings rather than the database. The constructor loads the saved value into the
 * text box and attaches an explanatory tooltip. The save button writes the text back, persists it
 * and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace ReklamacjeBRALEFEN
{
    public class fmParametrySpecjalneKurierDHL : Form
    {
        obslugaBazySql ob;
        string parametr = "";
        string[] listaParametrow;

        private VistaButtonTest.VistaButton btnOk;
        private Panel panel1;
        private aktywnePoleTekstowe txMiejscePowstawaniaKosztu;
        private Label label1;
        private ToolTip toolTip1;
        private PictureBox pictureBox1;
        private IContainer components = null;
        

        public fmParametrySpecjalneKurierDHL(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;
            // The box shows whatever this dialog last saved, or the settings default if nothing
            // has been saved yet.
            txMiejscePowstawaniaKosztu.Text = ReklamacjeBRALEFEN.Properties.Settings.Default.miejscePowstaniaKosztuDHL;
            toolTip1.SetToolTip(this.txMiejscePowstawaniaKosztu, "Miejsce powstawania kosztu jest zapisywane dla stanowiska. Umożliwia to wyselekcjonowanie (raportowanie) kosztów w przypadku gdy pracujemy na pulpicie zdalnym w wielu lokalizacjach.");
        }

        private void fmParametrySpecjalneKurierDHL_Load(object sender, EventArgs e)
        {
        }


       
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text is stored as typed: it is not trimmed and may be empty.
            Properties.Settings.Default.miejscePowstaniaKosztuDHL = txMiejscePowstawaniaKosztu.Text;
            // Without Save the new value would last only for the current run of the application.
            Properties.Settings.Default.Save();
            
            DialogResult = DialogResult.OK;
            // Setting DialogResult alone ends a modal dialog. Close also shuts the form when it
            // was shown non-modally.
            Close();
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmParametrySpecjalneKurierDHL));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.pictureBox1 = new PictureBox();
            this.txMiejscePowstawaniaKosztu = new aktywnePoleTekstowe();
            this.btnOk = new VistaButtonTest.VistaButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txMiejscePowstawaniaKosztu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(497, 225);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(79, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(177, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "miejsce powstawania kosztu";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ReklamacjeBRALEFEN.Properties.Resources.dhl1;
            this.pictureBox1.Location = new Point(15, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(58, 49);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // txMiejscePowstawaniaKosztu
            // 
            this.txMiejscePowstawaniaKosztu.Location = new Point(305, 21);
            this.txMiejscePowstawaniaKosztu.Name = "txMiejscePowstawaniaKosztu";
            this.txMiejscePowstawaniaKosztu.Size = new Size(174, 22);
            this.txMiejscePowstawaniaKosztu.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.ButtonColor = Color.Chartreuse;
            this.btnOk.ButtonText = "Zapisz";
            this.btnOk.CornerRadius = 0;
            this.btnOk.Location = new Point(409, 243);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 39);
            this.btnOk.TabIndex = 0;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // fmParametrySpecjalneKurierDHL
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(527, 291);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "fmParametrySpecjalneKurierDHL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parametry specjalne DHL";
            this.Load += new EventHandler(this.fmParametrySpecjalneKurierDHL_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    

}
