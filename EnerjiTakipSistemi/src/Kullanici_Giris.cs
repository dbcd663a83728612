using System;
using System.Globalization;
using System.Windows.Forms;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The login. It keeps the user name, which the forms compare with "admin", "kullanıcı" and
    /// "demo", and opens the device selection. It checks no password.
    /// </summary>
    public partial class Kullanici_Giris : Form
    {
        public static string KullaniciAdi;

        public Kullanici_Giris()
        {
            InitializeComponent();
        }

        private void Kullanici_Giris_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new CultureInfo("en-US");
            }
            lblKullaniciAdi.Text = LangTur.KullaniciAdi;
            btnGiris.Text = LangTur.Giris;
            this.Text = LangTur.EnerjiTakipSistemi;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            KullaniciAdi = txtKullaniciAdi.Text;
            cihaz_giris cg = new cihaz_giris();
            cg.Show();
            this.Hide();
        }
    }
}
