/*
 * Turns a received device frame into fault indicators and handles three buttons on the
 * multi-device main form. Hata reads thirteen 16-bit status words from receive_buffer at fixed
 * offsets, then sets the colour and tooltip of one fault label per word. Tooltip text is built
 * from LangTur strings. For most words, code 1 is shown dark green, 2 red, 3 orange and 4 teal;
 * the relay and Demeraj words use their own schemes. The update button lets any user other than
 * "demo" run Guc on a separate STA thread and waits for it to finish. The two settings buttons
 * stop both timers before opening their modal dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    public partial class Multi_anasayfa : Form
    {
        /// <summary>
        /// Reads the status words from receive_buffer, which must already hold a full frame of at
        /// least 45 bytes, since index 44 is the highest one read. The method only changes the
        /// labels and the toolTip1 entries, so it has to run where those controls may be updated.
        /// If a word holds a code with no branch below, its label keeps the colour and tooltip it
        /// had before.
        /// </summary>
        void Hata()
        {
            // Each word is big-endian, high byte first. In C#, << binds tighter than |, so this
            // evaluates as (b[3] << 8) | b[4]. For example, bytes 0x00 and 0x02 give 2, and bytes
            // 0x01 and 0x00 give 256. The int result becomes a Single exactly, because it never
            // exceeds 65535. The offsets are not contiguous: bytes 5–12, 23–24, 35–36 and 39–42
            // are never read here.
            Single role_hata = receive_buffer[3] << 8 | receive_buffer[4];
            Single sigorta_hata = receive_buffer[13] << 8 | receive_buffer[14];
            Single asiri_yg_hata = receive_buffer[15] << 8 | receive_buffer[16];
            Single dusuk_gerilim_hata = receive_buffer[17] << 8 | receive_buffer[18];
            Single gerilim_asimetri_hata = receive_buffer[19] << 8 | receive_buffer[20];
            Single akim_sigorta_hata = receive_buffer[21] << 8 | receive_buffer[22];
            Single asiri_akim_hata = receive_buffer[25] << 8 | receive_buffer[26];
            Single dusuk_akim_hata = receive_buffer[27] << 8 | receive_buffer[28];
            Single akim_asimetri_hata = receive_buffer[29] << 8 | receive_buffer[30];
            Single asiri_frekans_hata = receive_buffer[31] << 8 | receive_buffer[32];
            Single dusuk_frekans_hata = receive_buffer[33] << 8 | receive_buffer[34];
            // The phase-sequence and Demeraj words are read from offsets 37–38 and 43–44, after
            // the frequency words.
            Single Faz_hatstr = receive_buffer[37] << 8 | receive_buffer[38];
            Single Demeraj_hatstr = receive_buffer[43] << 8 | receive_buffer[44];
        

            // The relay word uses its own scheme. 1 is dark green with the Kapali suffix, and 0 is
            // red with the Acik suffix. Any other value, including 2 through 4, leaves
            // lbl_hataRole unchanged.
            if (role_hata == 1)
            {
                lbl_hataRole.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hataRole, LangTur.RoleHata + " " + LangTur.Hatasi + " (" + LangTur.Kapali + ")");
            }
            else if (role_hata == 0)
            {
                lbl_hataRole.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hataRole, LangTur.RoleHata + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }

            // From here on, each fault word follows the same four-way mapping. 1 gives DarkGreen
            // with Acik, 2 gives Red with Hatada, 3 gives Orange with ManuelReset, and 4 gives
            // Teal with OtoReset. A value of 0 matches none of these branches, so the label keeps
            // its previous state.
            if (sigorta_hata == 1)
            {
                lbl_hata8.ForeColor = Color.DarkGreen;
                // Every tooltip is built the same way: the fault name, a space, LangTur.Hatasi,
                // and the state in parentheses. Changing one of these strings changes the text
                // everywhere that pattern is used.
                toolTip1.SetToolTip(lbl_hata8, LangTur.GerilimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (sigorta_hata == 2)
            {
                lbl_hata8.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata8, LangTur.GerilimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (sigorta_hata == 3)
            {
                lbl_hata8.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata8, LangTur.GerilimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (sigorta_hata == 4)
            {
                lbl_hata8.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata8, LangTur.GerilimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (asiri_yg_hata == 1)
            {
                lbl_hata1.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata1, LangTur.YuksekGerilim + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (asiri_yg_hata == 2)
            {
                lbl_hata1.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata1, LangTur.YuksekGerilim + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (asiri_yg_hata == 3)
            {
                lbl_hata1.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata1, LangTur.YuksekGerilim + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (asiri_yg_hata == 4)
            {
                lbl_hata1.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata1, LangTur.YuksekGerilim + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (dusuk_gerilim_hata == 1)
            {
                lbl_hata2.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata2, LangTur.DusukGerilim + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (dusuk_gerilim_hata == 2)
            {
                lbl_hata2.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata2, LangTur.DusukGerilim + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (dusuk_gerilim_hata == 3)
            {
                lbl_hata2.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata2, LangTur.DusukGerilim + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (dusuk_gerilim_hata == 4)
            {
                lbl_hata2.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata2, LangTur.DusukGerilim + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (gerilim_asimetri_hata == 1)
            {
                lbl_hataA.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hataA, LangTur.GerilimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (gerilim_asimetri_hata == 2)
            {
                lbl_hataA.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hataA, LangTur.GerilimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (gerilim_asimetri_hata == 3)
            {
                lbl_hataA.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hataA, LangTur.GerilimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (gerilim_asimetri_hata == 4)
            {
                lbl_hataA.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hataA, LangTur.GerilimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            // This word controls lbl_hata9, while the voltage-fuse word above controls lbl_hata8.
            // Each label is tied to one fixed buffer offset, so moving a label means changing the
            // offset it reads.
            if (akim_sigorta_hata == 1)
            {
                lbl_hata9.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata9, LangTur.AkimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (akim_sigorta_hata == 2)
            {
                lbl_hata9.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata9, LangTur.AkimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (akim_sigorta_hata == 3)
            {
                lbl_hata9.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata9, LangTur.AkimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (akim_sigorta_hata == 4)
            {
                lbl_hata9.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata9, LangTur.AkimSigortaHata + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (asiri_akim_hata == 1)
            {
                lbl_hata3.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata3, LangTur.YuksekAkim + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (asiri_akim_hata == 2)
            {
                lbl_hata3.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata3, LangTur.YuksekAkim + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (asiri_akim_hata == 3)
            {
                lbl_hata3.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata3, LangTur.YuksekAkim + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (asiri_akim_hata == 4)
            {
                lbl_hata3.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata3, LangTur.YuksekAkim + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (dusuk_akim_hata == 1)
            {
                lbl_hata4.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata4, LangTur.DusukAkim + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (dusuk_akim_hata == 2)
            {
                lbl_hata4.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata4, LangTur.DusukAkim + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (dusuk_akim_hata == 3)
            {
                lbl_hata4.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata4, LangTur.DusukAkim + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (dusuk_akim_hata == 4)
            {
                lbl_hata4.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata4, LangTur.DusukAkim + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (akim_asimetri_hata == 1)
            {
                lbl_hataB.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hataB, LangTur.AkimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (akim_asimetri_hata == 2)
            {
                lbl_hataB.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hataB, LangTur.AkimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (akim_asimetri_hata == 3)
            {
                lbl_hataB.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hataB, LangTur.AkimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (akim_asimetri_hata == 4)
            {
                lbl_hataB.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hataB, LangTur.AkimAsimetri + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            // The two frequency words, from bytes 31–32 and 33–34, use the same 1–4 mapping as the
            // voltage and current words.
            if (asiri_frekans_hata == 1)
            {
                lbl_hata5.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata5, LangTur.YuksekFrekans + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (asiri_frekans_hata == 2)
            {
                lbl_hata5.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata5, LangTur.YuksekFrekans + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (asiri_frekans_hata == 3)
            {
                lbl_hata5.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata5, LangTur.YuksekFrekans + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (asiri_frekans_hata == 4)
            {
                lbl_hata5.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata5, LangTur.YuksekFrekans + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            if (dusuk_frekans_hata == 1)
            {
                lbl_hata6.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata6, LangTur.DusukFrekans + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (dusuk_frekans_hata == 2)
            {
                lbl_hata6.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata6, LangTur.DusukFrekans + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (dusuk_frekans_hata == 3)
            {
                lbl_hata6.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata6, LangTur.DusukFrekans + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (dusuk_frekans_hata == 4)
            {
                lbl_hata6.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata6, LangTur.DusukFrekans + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            // The phase-sequence word drives lbl_hata0 with the same four codes.
            if (Faz_hatstr == 1)
            {
                lbl_hata0.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata0, LangTur.FazSirasi + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (Faz_hatstr == 2)
            {
                lbl_hata0.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata0, LangTur.FazSirasi + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (Faz_hatstr == 3)
            {
                lbl_hata0.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata0, LangTur.FazSirasi + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (Faz_hatstr == 4)
            {
                lbl_hata0.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata0, LangTur.FazSirasi + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
            // Demeraj is the only word whose display also depends on the Demerajdurum field. A
            // word of 0 shows dark green with Acik only while Demerajdurum is 0. The combined test
            // has to come before the bare 0 test below; otherwise a 0 word would always fall into
            // the gold branch.
            if (Demeraj_hatstr == 0 && (Demerajdurum==0))
            {
                lbl_hata7.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " (" + LangTur.Acik + ")");
            }
            else if (Demeraj_hatstr == 0)
            {
                // A word of 0 while Demerajdurum is non-zero shows gold with the
                // KontrolEdilmesiGerekiyor suffix. Gold is used by no other label.
                lbl_hata7.ForeColor = Color.Gold;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " ("+ LangTur.KontrolEdilmesiGerekiyor +")");
            }
            else if (Demeraj_hatstr == 1)
            {
                // For Demeraj, code 1 means KontrolEdildi rather than Acik, although it shares the
                // dark green colour. Codes 2 to 4 then follow the common mapping.
                lbl_hata7.ForeColor = Color.DarkGreen;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " (" + LangTur.KontrolEdildi + ")");
            }
            else if (Demeraj_hatstr == 2)
            {
                lbl_hata7.ForeColor = Color.Red;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " (" + LangTur.Hatada + ")");
            }
            else if (Demeraj_hatstr == 3)
            {
                lbl_hata7.ForeColor = Color.Orange;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " (" + LangTur.ManuelReset + ")");
            }
            else if (Demeraj_hatstr == 4)
            {
                lbl_hata7.ForeColor = Color.Teal;
                toolTip1.SetToolTip(lbl_hata7, LangTur.Demeraj + " " + LangTur.Hatasi + " (" + LangTur.OtoReset + ")");
            }
        }
       
        

        /// <summary>
        /// Starts the update work in Guc unless the signed-in user is "demo".
        /// </summary>
        private void btn_Guncelle_Click(object sender, EventArgs e)
        {
            // The check is an exact, case-sensitive string match against KullaniciAdi. Other
            // spellings or casings of the name pass through to the update.
            if (KullaniciAdi == "demo")
            {
                // The demo user only sees a permission warning. No thread is started and no state
                // changes.
                MessageBox.Show(LangTur.YetkinizYok,
                    LangTur.UyariMesaji,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button3);
            }
            else
            {
                // A new Thread is stored in the baslat field on every click, replacing any earlier
                // reference.
                baslat = new Thread(Guc);
                // The apartment state must be set before Start; once the thread is running, the
                // call no longer has any effect.
                baslat.SetApartmentState(ApartmentState.STA);
                baslat.Start();
                // Join blocks the UI thread until Guc returns. The click handler therefore
                // finishes only after the update is done, and the form handles no other messages
                // in the meantime.
                baslat.Join();  
            }
        }
        /// <summary>
        /// Opens the general settings dialog modally, after stopping the periodic work.
        /// </summary>
        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            // Both timers are switched off first so that no tick fires while the dialog is open.
            // This handler does not turn them back on after the dialog returns.
            tmrkontrol.Enabled = false;
            tmr_otoSorgu.Enabled   = false;
            // ShowDialog blocks until the ayarlar dialog is closed or hidden. The same dialog
            // instance is reused on every click.
            ayarlar.ShowDialog();
            // Mono leaves this form disabled when the dialog hides itself instead of closing.
            this.Enabled = true;
        }

        /// <summary>
        /// Does the same as the general settings button, but for the SorguAyarlari dialog.
        /// </summary>
        private void btnSorgu_Ayarlari_Click(object sender, EventArgs e)
        {
            // The timers are stopped here for the same reason, and they stay off after this
            // handler returns.
            tmrkontrol.Enabled = false;
            tmr_otoSorgu.Enabled = false;
            SorguAyarlari.ShowDialog();
            // Mono leaves this form disabled when the dialog hides itself instead of closing.
            this.Enabled = true;
        }
    }
}
