/*
 * A borderless, maximised form at 60% opacity that dims the screen and blinks an image at its
 * centre. The constructor centres the picture on the primary screen's working area and starts a
 * 150 ms timer. Each Tick of that timer flips the picture's visibility.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class fmOverlay : Form
    {
        private PictureBox pictureBox1;
        private Timer timer1;
        private IContainer components = null;

        public fmOverlay()
        {

            
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the designer position (258,128).
            // Example: a 1920x1040 working area and a 276x256 picture give x = 960-138 = 822 and y
            // = 520-128 = 392.
            this.pictureBox1.Location = new Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2 - pictureBox1.Width / 2, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / 2 - pictureBox1.Height / 2);
            this.timer1.Enabled = true;
            this.timer1.Start();



        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick inverts Visible, so the image is shown for 150 ms and hidden for 150 ms in
            // turn.
            if (this.pictureBox1.Visible == true) this.pictureBox1.Visible = false; else
            if (this.pictureBox1.Visible == false) this.pictureBox1.Visible = true;
        }

        private void fmOverlay_Shown(object sender, EventArgs e)
        {
        }

        private void bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmOverlay));
            this.pictureBox1 = new PictureBox();
            this.timer1 = new Timer(this.components);
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ReklamacjeBRALEFEN.Properties.Resources.ziemia;
            this.pictureBox1.Location = new Point(258, 128);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(276, 256);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // fmOverlay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(703, 538);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmOverlay";
            this.Opacity = 0.6D;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "fmOverlay";
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.fmOverlay_Shown);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
