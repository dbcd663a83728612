/*
 * Sets up the harmonic data form when it loads. A user named "demo" gets the list and both chart
 * tabs disabled. Other users get the grid filled with one labelled row per measured channel, with
 * column 2 starting at 0; a background thread running HarmonikLoad starts when the log query
 * setting is "Kapali". Every path then enables the check timer and applies translated captions
 * through DiliCevir.
 */
using System;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using System.Data.SqlClient;
using System.Threading;
using EnerjiTakipSistemi;


namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        private void TPM_Harmonik_Load(object sender, EventArgs e)
        {
            // With cross-thread checks off, code on the background load thread can touch form
            // controls without marshalling through Invoke.
            CheckForIllegalCrossThreadCalls = false;
            
            if (KullaniciAdi == "demo")
            {
                tb_liste.Enabled = false;
                tb_gerilim_tablo.Enabled = false;
                tb_akim_tablo.Enabled = false;
            }
            else
            {
              
                if (this.Model == "TPM-05")
                {
                    // Clearing first makes indices 0 to 5 the six new rows, so the fixed index
                    // assignments below address them.
                    dtHarmonik.Rows.Clear();
                    dtHarmonik.Rows.Add(6);
                    dtHarmonik.Rows[0].Cells[0].Value = Lang.LangTur.GerilimL1;
                    dtHarmonik.Rows[0].Cells[2].Value = 0;
                    dtHarmonik.Rows[1].Cells[0].Value = Lang.LangTur.GerilimL2;
                    dtHarmonik.Rows[1].Cells[2].Value = 0;
                    dtHarmonik.Rows[2].Cells[0].Value = Lang.LangTur.GerilimL3;
                    dtHarmonik.Rows[2].Cells[2].Value = 0;
                    dtHarmonik.Rows[3].Cells[0].Value = Lang.LangTur.AkimL1;
                    dtHarmonik.Rows[3].Cells[2].Value = 0;
                    dtHarmonik.Rows[4].Cells[0].Value = Lang.LangTur.AkimL2;
                    dtHarmonik.Rows[4].Cells[2].Value = 0;
                    dtHarmonik.Rows[5].Cells[0].Value = Lang.LangTur.AkimL3;
                    dtHarmonik.Rows[5].Cells[2].Value = 0;
                    // The chart is hidden only for this model.
                    chart1.Visible = false;
                }
                else
                {
                    // Nine rows: the three phase voltages, three phase currents, then the
                    // line-to-line voltages L12, L23 and L31 in rows 6 to 8.
                    dtHarmonik.Rows.Add(9);
                    dtHarmonik.Rows[0].Cells[0].Value = Lang.LangTur.GerilimL1;
                    dtHarmonik.Rows[0].Cells[2].Value = 0;
                    dtHarmonik.Rows[1].Cells[0].Value = Lang.LangTur.GerilimL2;
                    dtHarmonik.Rows[1].Cells[2].Value = 0;
                    dtHarmonik.Rows[2].Cells[0].Value = Lang.LangTur.GerilimL3;
                    dtHarmonik.Rows[2].Cells[2].Value = 0;
                    dtHarmonik.Rows[3].Cells[0].Value = Lang.LangTur.AkimL1;
                    dtHarmonik.Rows[3].Cells[2].Value = 0;
                    dtHarmonik.Rows[4].Cells[0].Value = Lang.LangTur.AkimL2;
                    dtHarmonik.Rows[4].Cells[2].Value = 0;
                    dtHarmonik.Rows[5].Cells[0].Value = Lang.LangTur.AkimL3;
                    dtHarmonik.Rows[5].Cells[2].Value = 0;
                    dtHarmonik.Rows[6].Cells[0].Value = Lang.LangTur.GerilimL12;
                    dtHarmonik.Rows[6].Cells[2].Value = 0;
                    dtHarmonik.Rows[7].Cells[0].Value = Lang.LangTur.GerilimL23;
                    dtHarmonik.Rows[7].Cells[2].Value = 0;
                    dtHarmonik.Rows[8].Cells[0].Value = Lang.LangTur.GerilimL31;
                    dtHarmonik.Rows[8].Cells[2].Value = 0;
                    
                }
                // The load thread is started only for this exact setting value; any other value
                // starts no loading here.
                if (settings.logSorguDurum == "Kapali")
                {
                    baslatload = new Thread(HarmonikLoad);
                    // The apartment state can only be set before Start, so this call has to stay
                    // ahead of it.
                    baslatload.SetApartmentState(ApartmentState.STA);
                    baslatload.Start();
                }
            }
            // Runs on the demo path too, so the timer is enabled whatever the user.
            tmrkontrol.Enabled = true;
            DiliCevir();
        }

        /// <summary>
        /// Switches the resource culture to en-US when the language setting is "İngilizce",
        /// otherwise leaves it as it is. It then reads every caption from Lang.LangTur.
        /// </summary>
        private void DiliCevir()
        {
            if (Properties.Settings.Default.dil == "İngilizce")
            {

                // This has to come before the caption reads below, because those resource lookups
                // use this Culture.
                Lang.LangTur.Culture =new System.Globalization.CultureInfo("en-US");

            }
            this.tb_liste.Text = Lang.LangTur.Liste;
            // Each chart tab caption is the Grafik text, a space, then the THDI or THDV text.
            this.tb_akim_tablo.Text = Lang.LangTur.Grafik + " " + Lang.LangTur.THDI;
            this.tb_gerilim_tablo.Text = Lang.LangTur.Grafik + " " + Lang.LangTur.THDV;
            this.Text = Lang.LangTur.HarmonikVeriler;
            this.btn_gerilim_al.Text = Lang.LangTur.VerileriAl;
            this.btn_gerilim_sil.Text = Lang.LangTur.VerileriSil;
            this.btnHarmonikGuncelle.Text = Lang.LangTur.Yenile;
            this.btn_akim_al.Text = Lang.LangTur.VerileriAl;
            this.btn_akim_sil.Text = Lang.LangTur.VerileriSil;
        }
    }
}
