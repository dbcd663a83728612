using System;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The relay (reactive-power relay control) main page. It opens the relay's screens and shows
    /// its power readings (CihazID 1); the connection dialog switches its buttons with the link.
    /// </summary>
    public partial class Admin_Sayfasi : AnaSayfa
    {
        Ayarlar_Sayfasi ayarlar = new Ayarlar_Sayfasi();
        Enerji_Verileri enerjiVerileri = new Enerji_Verileri();
        Guc_Analizi gucAnalizi = new Guc_Analizi();
        RGTMTlog log = new RGTMTlog();

        public Admin_Sayfasi()
        {
            InitializeComponent();
            CihazButonlari = new System.Windows.Forms.ToolStripButton[] { btnAyarlar, btnEnerji_Verileri, btnGuc_Analizi, btnLog };
            CihazID = 1;
            GerilimGrafigi = chart_Gerilim;
        }

        /// <summary>
        /// The title is the one the connection dialog compares to find this page.
        /// </summary>
        private void Admin_Sayfasi_Load(object sender, EventArgs e)
        {
            DiliCevir();
            btnAyarlar.Text = LangTur.Ayarlar;
            btnEnerji_Verileri.Text = LangTur.EnerjiVerileri;
            btnGuc_Analizi.Text = LangTur.GucAnalizi;
            btnLog.Text = LangTur.OlayKayit;
            this.Text = LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V." + Version.GetPublishedVersion();
        }

        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            EkranAc(ayarlar);
        }

        private void btnEnerji_Verileri_Click(object sender, EventArgs e)
        {
            EkranAc(enerjiVerileri);
        }

        /// <summary>
        /// Güç Analizi hands no timer back when it closes: the page takes them back itself.
        /// </summary>
        private void btnGuc_Analizi_Click(object sender, EventArgs e)
        {
            bool otoSorgu = tmr_otoSorgu.Enabled;
            EkranAc(gucAnalizi);
            tmr_otoSorgu.Enabled = otoSorgu;
            tmrbtnkontrol.Enabled = true;
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            EkranAc(log);
        }
    }
}
