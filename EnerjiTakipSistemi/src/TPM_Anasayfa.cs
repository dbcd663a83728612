using System;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The main page of the energy analyzers TPM-02, TPM-03 and TPM-05. It opens their screens and
    /// shows their power readings, read from register 4000 (0x0FA0) as Tpmlog reads them; the
    /// connection dialog switches its buttons with the link.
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
            GucAdresi = 4000;
            GerilimGrafigi = chart_Gerilim;
            // The CihazID of each model, as Tpmlog and TPM_Sorgu use them.
            switch (Model)
            {
                case "TPM-02":
                    CihazID = 2;
                    break;
                case "TPM-03":
                    CihazID = 3;
                    break;
                case "TPM-05":
                    CihazID = 4;
                    break;
            }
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

        /// <summary>
        /// Reads the energy totals with Tpmlog's energy request (90 registers from 4040, 0x0FC8)
        /// and decode, and saves them in the _Toplam columns. No read of the program decodes
        /// per-phase energy: those columns are saved as 0.
        /// </summary>
        protected override bool EnerjiKaydet(DateTime tarih)
        {
            byte[] istek = new byte[8];
            Register.RegisterIslem(istek, Convert.ToByte(Properties.Settings.Default.ModbusID), 3, 15, 200, 0, 90);
            if (Sorgula(istek) == 0)
            {
                return false;
            }
            EnerjiVerileriModel m = new EnerjiVerileriModel();
            m.Tarih = tarih;
            m.CihazID = CihazID;
            m.ModbusID = Convert.ToInt32(Properties.Settings.Default.ModbusID);
            m.Aktif_Enerji_Tuketim_Toplam = Sayac(3);
            m.Aktif_Enerji_Uretim_Toplam = Sayac(7);
            m.Enduktif_Enerji_Toplam = Sayac(11);
            m.Kapasitif_Enerji_Toplam = Sayac(15);
            m.Gorunur_Enerji_Toplam = Sayac(19);
            m.Aktif_Enerji_Tuketim_L1 = m.Aktif_Enerji_Tuketim_L2 = m.Aktif_Enerji_Tuketim_L3 = 0;
            m.Aktif_Enerji_Uretim_L1 = m.Aktif_Enerji_Uretim_L2 = m.Aktif_Enerji_Uretim_L3 = 0;
            m.Enduktif_Enerji_L1 = m.Enduktif_Enerji_L2 = m.Enduktif_Enerji_L3 = 0;
            m.Kapasitif_Enerji_L1 = m.Kapasitif_Enerji_L2 = m.Kapasitif_Enerji_L3 = 0;
            m.Gorunur_Enerji_L1 = m.Gorunur_Enerji_L2 = m.Gorunur_Enerji_L3 = 0;
            return new EnerjiVerileriLayer().EnerjiKaydet(m);
        }

        /// <summary>
        /// A counter of two registers, high word first, in thousandths.
        /// </summary>
        float Sayac(int i)
        {
            return ((Kelime(i) << 16) | Kelime(i + 2)) / 1000f;
        }

        /// <summary>
        /// TPM_Harmonik hands no timer back when it closes: the page takes them back itself.
        /// </summary>
        private void btnHarmonik_Click(object sender, EventArgs e)
        {
            bool otoSorgu = tmr_otoSorgu.Enabled;
            EkranAc(harmonik);
            tmr_otoSorgu.Enabled = otoSorgu;
            tmrbtnkontrol.Enabled = true;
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
