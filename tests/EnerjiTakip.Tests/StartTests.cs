using System;
using System.Linq;
using System.Windows.Forms;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Lang;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class StartTests : CihazTesti
    {
        public StartTests() : base("EM-07")
        {
        }

        /// <summary>
        /// Logs in as a user would and returns the device-selection form that the login opens.
        /// Single fails if no such form is open, or more than one.
        /// </summary>
        static cihaz_giris Giris()
        {
            var giris = new Kullanici_Giris();
            Alan<TextBox>(giris, "txtKullaniciAdi").Text = "kullanıcı";
            Cagir(giris, "btnGiris_Click", null, EventArgs.Empty);
            Assert.Equal("kullanıcı", Kullanici_Giris.KullaniciAdi);
            return Application.OpenForms.OfType<cihaz_giris>().Single();
        }

        [Fact]
        public void LoginKeepsTheUserAndTheDeviceSelectionListsTypesAndModels()
        {
            cihaz_giris secim = Giris();
            // The type captions come from LangTur, not from fixed text.
            Assert.Equal(new[] { LangTur.RoleKontrol, LangTur.EnerjiAnalizoruKontrol, LangTur.MultimetreKontrol }, secim.cmb_cihaz_turu.Items.Cast<object>().Select(o => o.ToString()));
            secim.cmb_cihaz_turu.SelectedIndex = 1;
            Assert.Equal(new[] { "TPM-02", "TPM-03", "TPM-05", "TPM-MT" }, secim.cmb_model.Items.Cast<object>().Select(o => o.ToString()));
        }

        [Theory]
        [InlineData(0, "RGT-MT", typeof(Admin_Sayfasi))]
        [InlineData(1, "TPM-03", typeof(TPM_Anasayfa))]
        [InlineData(1, "TPM-MT", typeof(TPM_MT))]
        [InlineData(2, "EM-07K", typeof(Multi_anasayfa))]
        public void ChoosingATypeAndModelOpensItsMainPage(int tur, string model, Type sayfa)
        {
            cihaz_giris secim = Giris();
            secim.cmb_cihaz_turu.SelectedIndex = tur;
            // The model is chosen by its text, which must match an item in the list filled for
            // that type.
            secim.cmb_model.SelectedItem = model;
            Cagir(secim, "btn_giris_Click", null, EventArgs.Empty);
            Assert.Equal(model, cihaz_giris.model);
            Form acilan = Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType() == sayfa);
            // Once the page opens, the selection form is hidden, not closed.
            Assert.False(secim.Visible);
        }

        [Fact]
        public void WithNoModelTheErrorMarkerIsSetAndNothingOpens()
        {
            cihaz_giris secim = Giris();
            secim.cmb_cihaz_turu.SelectedIndex = 2;
            // With a type chosen but no model, the click sets the error on the model box and opens
            // no page.
            Cagir(secim, "btn_giris_Click", null, EventArgs.Empty);
            Assert.Equal(LangTur.LutfenModelSeciniz, Alan<ErrorProvider>(secim, "errorProvider1").GetError(secim.cmb_model));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Multi_anasayfa);
        }

        [Fact]
        public void TheConnectionDialogConnectsOverTcpAndSwitchesTheMainPage()
        {
            Cihaz.Registers[4002] = 1;
            Cihaz.Registers[3096] = 312;
            Cihaz.Registers[2013] = 1;
            Cihaz.Registers[2014] = 0xE240;
            // The shared client the base constructor opened is closed, so the dialog must make its
            // own connection.
            Ayarlar.client.Close();
            var sayfa = new Multi_anasayfa();
            sayfa.Show();
            var diyalog = Alan<Baglanti_Ayarlari>(sayfa, "baglanti_ayarlari");
            // What showing the dialog does: a window that Close reaches, the main page's title,
            // the captions, and the worker thread allowed to touch the controls.
            IntPtr pencere = diyalog.Handle;
            diyalog.Text = sayfa.Text;
            Cagir(diyalog, "DiliCevir");
            Control.CheckForIllegalCrossThreadCalls = false;
            Alan<TextBox>(diyalog, "txtModbusID").Text = "1";
            Alan<TextBox>(diyalog, "txt_ip").Text = "127.0.0.1";
            Alan<TextBox>(diyalog, "txt_ip_port").Text = Port.ToString();
            Alan<TextBox>(diyalog, "txt_saniye").Text = "3000";
            // The power-data button stays disabled until a connection is made.
            Assert.False(sayfa.btnGuc_Verileri.Enabled);

            Cagir(diyalog, "btn_baglanti_Click", null, EventArgs.Empty);
            // The click connects on the worker thread baslat. Bekle pumps messages until that
            // thread has ended and the main page's button is enabled.
            Assert.True(Bekle(() => sayfa.btnGuc_Verileri.Enabled && !Alan<System.Threading.Thread>(diyalog, "baslat").IsAlive));
            Assert.True(Ayarlar.client.Connected);
            Assert.Equal("3,12", Alan<Label>(diyalog, "lbl_vers2").Text);
            Assert.Equal("123456", Alan<Label>(diyalog, "lblSeriNo2").Text);

            // A second click on the same button disconnects.
            Cagir(diyalog, "btn_baglanti_Click", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<System.Threading.Thread>(diyalog, "baslat").IsAlive));
            Assert.False(Ayarlar.client.Connected);
            // The user closes the dialog with its close box.
            Cagir(diyalog, "Baglanti_Ayarlari_FormClosing_1", diyalog, new FormClosingEventArgs(CloseReason.UserClosing, false));
            // Closing the dialog after disconnecting leaves the button disabled.
            Assert.False(sayfa.btnGuc_Verileri.Enabled);
        }
    }
}
