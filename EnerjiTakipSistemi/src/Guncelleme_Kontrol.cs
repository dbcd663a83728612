/*
 * Shows a small borderless, centered wait dialog that, on load, hands its work to a background
 * thread and sets the resource culture from the saved language setting. The thread drives the
 * progress bar and label through Invoke calls on the UI thread, then shows a restart message and
 * closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    public class Guncelleme_Kontrol : Form
    {
        /// <summary>
        /// Worker thread started in the Load handler to run progress.
        /// </summary>
        Thread baslat;

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public Guncelleme_Kontrol()
        {
            InitializeComponent();
        }

        private void Guncelleme_Kontrol_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;

            baslat = new Thread(new ThreadStart(progress));
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            DiliCevir();

        }

        private void progress()
        {
            // When the application was not started through ClickOnce, CurrentDeployment throws
            // InvalidDeploymentException; the form is then closed and the loop is not reached.
            try
            {
                var ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
            }
            catch (System.Deployment.Application.InvalidDeploymentException)
            {
                // Close must run on the UI thread, so it is marshalled with Invoke before the
                // thread exits.
                Invoke((MethodInvoker)Close);
                return;
            }

            Invoke((MethodInvoker)delegate
            {
                progressBar1.Value = 0;
                progressBar1.Step = 1;
            });
            // Runs 101 times, with i going from 0 to 100 and a 30 ms sleep each time, so about
            // three seconds in all. Invoke blocks until the delegate finishes, so the label reads
            // the current i.
            for (int i = 0; i <= 100; i++)
            {
                Invoke((MethodInvoker)delegate
                {
                    label1.Text = LangTur.LutfenBekleyiniz + " %" + i.ToString();
                    progressBar1.PerformStep();
                });
                System.Threading.Thread.Sleep(30);
            }
            Invoke((MethodInvoker)delegate
            {
                MessageBox.Show(LangTur.GuncellendiYenidenBaslat);

                Close();
            });
        }

        private void DiliCevir()
        {
            // Only this exact setting value switches to en-US; any other value leaves the culture
            // unchanged.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");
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
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Lütfen Bekleyiniz..";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(305, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // Guncelleme_Kontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(331, 91);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Guncelleme_Kontrol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guncelleme_Kontrol";
            this.Load += new System.EventHandler(this.Guncelleme_Kontrol_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
