/*
 * Shows one borderless, topmost splash window with a version caption, fades it in, and keeps it up
 * until at least DISPLAY_MS after it is fully visible. All state is static, so ShowSplash must run
 * before HideSplash, and a second ShowSplash while one is up does nothing.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SyneLia.DataTools.Ui.Misc
{
    public class SplashForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The only splash instance; null means none is shown, which is what both static methods
        /// test.
        /// </summary>
        private static SplashForm _splashForm = null;
        public const int DISPLAY_MS = 2000;
        private static System.DateTime _showTime = new DateTime();
        private System.Windows.Forms.Label versionLabel;
        private System.ComponentModel.IContainer components = null;

        public SplashForm()
        {
            InitializeComponent();
        }

        public static void ShowSplash(string version)
        {
            if (_splashForm == null)
            {
                _splashForm = new SplashForm();
                _splashForm.versionLabel.Text = version; 
                _splashForm.Show();
                // Forces an immediate paint, because the fade loop below blocks this thread and no
                // messages are pumped while it runs.
                _splashForm.Invalidate();
                _splashForm.Update();
                _splashForm.Refresh();
                // Opacity starts at 0.01 from InitializeComponent, so this runs about 99 steps of
                // 5 ms each, roughly half a second.
                while (_splashForm.Opacity < 1)
                {
                    _splashForm.Opacity = _splashForm.Opacity + 0.01d;
                    Thread.Sleep(5);
                }
                // The display time is counted from the end of the fade, not from the call.
                _showTime = System.DateTime.Now;
            }
        }

        public static void HideSplash()
        {
            if (_splashForm != null)
            {
                System.DateTime currentTime;
                TimeSpan duration;
                // Spins without sleeping until DISPLAY_MS has passed; hiding 500 ms after the fade
                // ends waits another 1500 ms.
                do
                {
                    currentTime = System.DateTime.Now;
                    duration = currentTime.Subtract(_showTime);
                    
                } while (duration.TotalMilliseconds < DISPLAY_MS);
                _splashForm.Hide();
                _splashForm = null;
            }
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
            this.versionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Location = new System.Drawing.Point(114, 172);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(233, 23);
            this.versionLabel.TabIndex = 0;
            this.versionLabel.Text = "Version 2014.1";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.versionLabel.UseWaitCursor = true;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SyneLia.DataTools.Ui.Properties.Resources.Splash_Screen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(351, 221);
            this.ControlBox = false;
            this.Controls.Add(this.versionLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.Opacity = 0.01D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.ResumeLayout(false);

        }

    }
}
