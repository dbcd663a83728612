/*
 * Keeps this form's connection indicator current and hands timer control back to the main page
 * when the form closes. One timer tick runs the automatic query, and another runs BaglantiKontrol.
 * BaglantiKontrol reads the saved Ethernet settings to choose between testing the serial port or
 * the TCP client, then updates toolBaglanti. On closing, the main page's timers are re-enabled
 * according to m_Sorgu.ButonDurum and this form's timers are stopped.
 */
using EnerjiTakipSistemi.Class;
using System;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    {

        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
            oto_sorgu();
        }

        private void m_gucverileri_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the state is "Acik", both main-page timers resume. When it is "Kapali", only
            // the connection check resumes and the auto query stays off. Any other value changes
            // no timer.
            if (m_Sorgu.ButonDurum == "Acik")
            {
                foreach (var item in Application.OpenForms)
                {
                    if (item is Multi_anasayfa)
                    {
                        var anasayfa = item as Multi_anasayfa;
                        anasayfa.tmrkontrol.Enabled = true;
                        anasayfa.tmr_otoSorgu.Enabled = true;
                        // This form's own timers are stopped so it does not keep polling alongside
                        // the main page.
                        this.tmr_otoSorgu.Enabled = false;
                        this.tmrkontrol.Enabled = false;
                    }
                }
            }
            else if (m_Sorgu.ButonDurum == "Kapali")
            {
                foreach (var item in Application.OpenForms)
                {
                    if (item is Multi_anasayfa)
                    {
                        var anasayfa = item as Multi_anasayfa;
                        anasayfa.tmr_otoSorgu.Enabled = false;
                        anasayfa.tmrkontrol.Enabled = true;
                        this.tmr_otoSorgu.Enabled = false;
                        this.tmrkontrol.Enabled = false;
                    }
                }
            }
            toolVeritabani.Text = "";
            this.Hide();
        }

        private void BaglantiKontrol()
        {
            try
            {
                string ip = settings.ETHID.ToString();
                int port = settings.ETHPORT;
                int zaman = settings.ETHTimeout;
                // An empty IP with port 0 selects serial mode, and a set IP with a nonzero port
                // selects Ethernet. A mixed setting, such as an IP with port 0, matches neither
                // branch and leaves the indicator as it was.
                if (ip == "" & port == 0)
                {
                    if (settings.comport != null)
                    {
                        if (!settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            // The data label is hidden whenever the link is down, and nothing here
                            // shows it again when the link returns.
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }
                if (ip != "" & port != 0)
                {
                    if (settings.client != null && settings.client.Client != null)
                    {
                        if (settings.client.Client == null || !settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        // A missing client or socket counts as disconnected.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                // Any exception, for example a null ETHID, is shown as no connection instead of
                // escaping the timer tick.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }

        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
