using System;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The main page of the energy analyzers TPM-02, TPM-03 and TPM-05. It opens their screens;
    /// the connection dialog switches its buttons with the link.
    /// </summary>
    public partial class TPM_Anasayfa : AnaSayfa
    {
        TPM_Harmonik harmonik = new TPM_Harmonik();
        TPM.TPM_Sorgu sorguAyarlari = new TPM.TPM_Sorgu();
        Tpmlog log = new Tpmlog();

        public TPM_Anasayfa()
        {
            InitializeComponent();
            CihazButonlari = new System.Windows.Forms.ToolStripButton[] { btnHarmonik, btnSorgu_Ayarlari, btnLog };
        }

        /// <summary>
        /// The title is the one the connection dialog compares to find this page.
        /// </summary>
        private void TPM_Anasayfa_Load(object sender, EventArgs e)
        {
            DiliCevir();
            btnHarmonik.Text = LangTur.HarmonikVeriler;
            btnSorgu_Ayarlari.Text = LangTur.SorguAyarlari;
            btnLog.Text = LangTur.OlayKayit;
            this.Text = LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V." + Version.GetPublishedVersion();
        }

        private void btnHarmonik_Click(object sender, EventArgs e)
        {
            EkranAc(harmonik);
        }

        private void btnSorgu_Ayarlari_Click(object sender, EventArgs e)
        {
            EkranAc(sorguAyarlari);
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            EkranAc(log);
        }
    }
}
