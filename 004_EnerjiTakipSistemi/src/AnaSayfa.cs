using System;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// What the relay and analyzer main pages share, as Multi_anasayfa has it for the multimeters:
    /// the tool strip with the connection dialog, About and "change device", the status strip that
    /// the connection dialog updates, the two timers that the screens hand back when they close,
    /// and closing. A page adds the buttons of its screens to the tool strip and lists them in
    /// CihazButonlari, so that True and False enable and disable them with the connection.
    /// </summary>
    public partial class AnaSayfa : Form
    {
        #region Deklerasyonlar

        private DialogResult giriskapanis;
        protected ClVersion Version = new ClVersion();
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        Properties.Settings settings = Properties.Settings.Default;
        Baglanti_Ayarlari baglanti_ayarlari = new Baglanti_Ayarlari();
        /// <summary>
        /// Copied from the device selection when the page is constructed.
        /// </summary>
        protected string Model = cihaz_giris.model;
        /// <summary>
        /// The buttons that need a connection; the page fills it after its InitializeComponent.
        /// </summary>
        protected ToolStripButton[] CihazButonlari = new ToolStripButton[0];

        #endregion

        public AnaSayfa()
        {
            InitializeComponent();
        }

        #region Methodlar

        public void True()
        {
            foreach (ToolStripButton buton in CihazButonlari)
            {
                buton.Enabled = true;
            }
        }

        public void False()
        {
            foreach (ToolStripButton buton in CihazButonlari)
            {
                buton.Enabled = false;
            }
        }

        /// <summary>
        /// The page shows no readings, so there is nothing to clear.
        /// </summary>
        public void VerileriSil()
        {
        }

        /// <summary>
        /// The page draws no chart, so there is nothing to clear.
        /// </summary>
        public void GrafigiSil()
        {
        }

        /// <summary>
        /// Both timers are switched off before the modal screen blocks; the screen hands them back
        /// in its own FormClosing.
        /// </summary>
        protected void EkranAc(Form ekran)
        {
            tmrbtnkontrol.Enabled = false;
            tmr_otoSorgu.Enabled = false;
            ekran.ShowDialog();
            // Mono leaves this form disabled when the screen hides itself instead of closing.
            this.Enabled = true;
        }

        /// <summary>
        /// Sets the captions the pages share; a page sets its title and its own buttons after it.
        /// </summary>
        protected void DiliCevir()
        {
            if (global::EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
            btnBaglanti_Ayarlari.Text = LangTur.BaglantiAyarlari;
            btn_Hakkinda.Text = LangTur.Hakkinda;
            btn_geridon.Text = LangTur.CihazDegistir;
        }

        #endregion

        #region eventler

        private void btnBaglanti_Ayarlari_Click(object sender, EventArgs e)
        {
            EkranAc(baglanti_ayarlari);
        }

        private void btn_Hakkinda_Click(object sender, EventArgs e)
        {
            Hakkinda h = new Hakkinda();
            h.Show();
        }

        private void btn_geridon_Click(object sender, EventArgs e)
        {
            giriskapanis = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shows on the status strip whether the port or the client is connected, as
        /// Multi_anasayfa's BaglantiKontrol does.
        /// </summary>
        private void tmrbtnkontrol_Tick(object sender, EventArgs e)
        {
            if (settings.comport.IsOpen || settings.client.Connected)
            {
                ClBaglantiDurum.BaglantiVar(toolBaglanti);
            }
            else
            {
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }

        /// <summary>
        /// Closing asks first and then ends the program; "change device" skips the question and
        /// shows the device selection instead. Both stop the timers, close the port and the client,
        /// and clear the stored network target.
        /// </summary>
        private void AnaSayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (giriskapanis != DialogResult.Cancel)
            {
                giriskapanis = MessageBox.Show(LangTur.ProgramKapaniyor, LangTur.Cikis, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (giriskapanis == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            tmr_otoSorgu.Enabled = false;
            tmrbtnkontrol.Enabled = false;
            if (settings.comport.IsOpen)
            {
                settings.comport.Close();
            }
            if (settings.ETHID != "" & settings.ETHPORT != 0)
            {
                if (settings.client.Connected)
                {
                    settings.client.Close();
                }
                settings.ETHID = "";
                settings.ETHPORT = 0;
                settings.Save();
            }
            if (giriskapanis == DialogResult.Cancel)
            {
                cihaz_giris cg = new cihaz_giris();
                cg.Show();
            }
            else
            {
                Environment.Exit(0);
            }
        }

        #endregion
    }
}
