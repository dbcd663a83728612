using System;
using System.Windows.Forms;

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

        private void btnGiris_Click(object sender, EventArgs e)
        {
            KullaniciAdi = txtKullaniciAdi.Text;
            cihaz_giris cg = new cihaz_giris();
            cg.Show();
            this.Hide();
        }
    }
}
