using System;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The relay (reactive-power relay control) main page. It opens the relay's screens; the
    /// connection dialog switches its buttons with the link.
    /// </summary>
    public partial class Admin_Sayfasi : AnaSayfa
    {
        Ayarlar_Sayfasi ayarlar = new Ayarlar_Sayfasi();

        public Admin_Sayfasi()
        {
            InitializeComponent();
            CihazButonlari = new System.Windows.Forms.ToolStripButton[] { btnAyarlar };
        }

        /// <summary>
        /// The title is the one the connection dialog compares to find this page.
        /// </summary>
        private void Admin_Sayfasi_Load(object sender, EventArgs e)
        {
            DiliCevir();
            btnAyarlar.Text = LangTur.Ayarlar;
            this.Text = LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V." + Version.GetPublishedVersion();
        }

        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            EkranAc(ayarlar);
        }
    }
}
