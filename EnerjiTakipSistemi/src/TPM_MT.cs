using System;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The main page of the TPM-MT energy analyzer. It opens its screens and shows its power
    /// readings (CihazID 5); the connection dialog switches its buttons with the link.
    /// </summary>
    public partial class TPM_MT : AnaSayfa
    {
        Tpm_mt_EnerjiVerileri enerjiVerileri = new Tpm_mt_EnerjiVerileri();
        Tpm_mt_sorgu sorguAyarlari = new Tpm_mt_sorgu();
        Tpm_mt_log log = new Tpm_mt_log();

        public TPM_MT()
        {
            InitializeComponent();
            CihazButonlari = new System.Windows.Forms.ToolStripButton[] { btnEnerji_Verileri, btnSorgu_Ayarlari, btnLog };
            CihazID = 5;
        }

        /// <summary>
        /// The title is the one the connection dialog compares to find this page.
        /// </summary>
        private void TPM_MT_Load(object sender, EventArgs e)
        {
            DiliCevir();
            btnEnerji_Verileri.Text = LangTur.EnerjiVerileri;
            btnSorgu_Ayarlari.Text = LangTur.SorguAyarlari;
            btnLog.Text = LangTur.OlayKayit;
            this.Text = LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V." + Version.GetPublishedVersion();
        }

        private void btnEnerji_Verileri_Click(object sender, EventArgs e)
        {
            EkranAc(enerjiVerileri);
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
