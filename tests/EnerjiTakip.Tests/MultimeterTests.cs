using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Lang;
using Xunit;

namespace EnerjiTakip.Tests
{
    /// <summary>
    /// The multimeter screens against the device stand-in. Message boxes are read and closed as
    /// they open, as the user would.
    /// </summary>
    public abstract class MultimetreTesti : CihazTesti
    {
        protected MultimetreTesti(string model) : base(model)
        {
            // Lets the forms' worker threads set control properties without the cross-thread check
            // throwing, since they write results into text boxes directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            MesajlariKapat();
        }

        /// <summary>
        /// Builds a form and points the settings at the stand-in again: the hidden
        /// Baglanti_Ayarlari that the multimeter forms build reloads the saved settings.
        /// </summary>
        protected T Ac<T>(Func<T> yap)
        {
            T form = yap();
            Yonlendir();
            return form;
        }

        /// <summary>
        /// Fills the registers the power screens read. The tests' expectations match them as
        /// follows: 2300 × 2 / 10 = 460 V, 512 × 40 / 100 = 204.8 A, 1000 × 2 × 40 / 1000 = 80
        /// apparent power and 500 / 10 = 50 Hz, with 2 and 40 as the ratios kept in 4000 and 4001.
        /// </summary>
        protected void OlcumYaz()
        {
            Cihaz.Registers[4000] = 2;
            Cihaz.Registers[4001] = 40;
            Cihaz.Registers[4002] = 2300;
            Cihaz.Registers[4026] = 512;
            Cihaz.Registers[4072] = 1000;
            Cihaz.Registers[4105] = 500;
        }
    }

    public class MultimeterTests : MultimetreTesti
    {
        /// <summary>
        /// A fixed time keeps the saved rows and the query window independent of the clock.
        /// </summary>
        static readonly DateTime Simdi = new DateTime(2026, 12, 14, 10, 30, 0);

        public MultimeterTests() : base("EM-07")
        {
        }

        /// <summary>
        /// Builds a power row with every filled value at 1f and only the L1 voltage told apart, so
        /// a listed row can be identified by that voltage.
        /// </summary>
        static GucVerileriModel Satir(DateTime tarih, float gerilim)
        {
            var model = Doldur(new GucVerileriModel { CihazID = 6, ModbusID = 1, Tarih = tarih }, 1f);
            model.Gerilim_L1 = gerilim;
            return model;
        }

        [Fact]
        public void ReadPowerDataIsSavedWithTheRegisterValues()
        {
            OlcumYaz();
            var form = Ac(() => new m_gucverileri());
            Cagir(form, "btn_gerilimakim_Click", null, EventArgs.Empty);
            Cagir(form, "btn_gucveri_kaydet_Click", null, EventArgs.Empty);

            // The form is expected to save an EM-07 reading under device ID 6 and Modbus ID 1;
            // Assert.Single also proves that one click saves exactly one row.
            GucVerileriModel satir = Assert.Single(new GucVerileriLayer().GetGucListbyID(6, 1));
            Assert.Equal(2f, satir.Gerilim_Trafo_Orani);
            Assert.Equal(40f, satir.Akim_Trafo_Orani);
            Assert.Equal(460f, satir.Gerilim_L1);
            Assert.Equal(204.8f, satir.Akim_L1);
            Assert.Equal(80f, satir.Gorunur_Guc_L1);
            Assert.Equal(50f, satir.Frekans_L1);
        }

        [Fact]
        public void CurrentTransformerRatioIsWrittenToTheDevice()
        {
            var form = Ac(() => new m_ayarlar());
            // The value is set through Text, as typing would, rather than through Value.
            Alan<NumericUpDown>(form, "nm_ato").Text = "150";
            Cagir(form, "btn_ato_gonder_Click", null, EventArgs.Empty);
            Assert.Equal(150, Cihaz.Registers[3040]);
            // Exactly one message is expected, so a second box from the same click would fail the
            // test.
            Assert.Equal(new[] { LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklendi }, Mesajlar);
        }

        [Fact]
        public void AMissingSerialPortSendsNothingAndEndsTheClick()
        {
            var form = Ac(() => new m_ayarlar());
            // An empty address and port 0 send the form down the serial path, and the port name
            // points at no device, so the write must end without reaching register 3040.
            Ayarlar.ETHID = "";
            Ayarlar.ETHPORT = 0;
            Ayarlar.PortName = "/dev/ttyYOK";
            Alan<NumericUpDown>(form, "nm_ato").Text = "150";
            Cagir(form, "btn_ato_gonder_Click", null, EventArgs.Empty);
            Assert.NotEqual(150, Cihaz.Registers[3040]);
        }

        [Theory]
        [InlineData("btn_baglanti_gonder_Click", "300")]
        [InlineData("btn_baglanti_gonder_Click", "")]
        [InlineData("btn_GenelSet_parametreleriYaz_Click", "")]
        public void AModbusIdOutOfRangeOrNotANumberIsNotWritten(string dugme, string modbusId)
        {
            // Both registers are preset so that any write, even of the same values the form would
            // send, shows up as a change.
            Cihaz.Registers[0x0C0D] = 1;
            Cihaz.Registers[0x0C0E] = 3;
            var form = Ac(() => new m_ayarlar());
            Alan<TextBox>(form, "txtModbusID").Text = modbusId;
            Alan<ComboBox>(form, "cmbBaudrate").Text = "1200";
            // Boxes shown while the form was built are dropped, so only the validation message of
            // this click is compared.
            Mesajlar.Clear();
            Cagir(form, dugme, null, EventArgs.Empty);
            Assert.Equal(new[] { LangTur.ModbusIDSiniri }, Mesajlar);
            Assert.Equal(1, Cihaz.Registers[0x0C0D]);
            Assert.Equal(3, Cihaz.Registers[0x0C0E]);
        }

        [Fact]
        public void OverTcpANewModbusIdThatTheMeterTakesIsKept()
        {
            Cihaz.Registers[0x0C0D] = 1;
            var form = Ac(() => new m_ayarlar());
            Alan<TextBox>(form, "txtModbusID").Text = "5";
            Alan<ComboBox>(form, "cmbBaudrate").Text = "9600";
            Cagir(form, "btn_baglanti_gonder_Click", null, EventArgs.Empty);
            Assert.Equal(5, Cihaz.Registers[0x0C0D]);
            Assert.Equal("5", Ayarlar.ModbusID);
        }

        [Fact]
        public void QueryListsOnlyTheReadingsBetweenTheTwoDates()
        {
            var katman = new GucVerileriLayer();
            // Two rows two days apart; the one-hour window on each side of Simdi must list only
            // the 231 V row.
            Assert.True(katman.GucKaydet(Satir(Simdi, 231f)));
            Assert.True(katman.GucKaydet(Satir(Simdi.AddDays(-2), 229f)));
            var form = new m_Sorgu();
            Alan<DateTimePicker>(form, "TimeGuc1").Value = Simdi.AddHours(-1);
            Alan<DateTimePicker>(form, "TimeGuc2").Value = Simdi.AddHours(1);
            Cagir(form, "btn_GerilimAkim_ara_Click", null, EventArgs.Empty);

            DataGridView grid = Alan<DataGridView>(form, "grid_GerilimAkim");
            DataGridViewRow satir = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(231f, satir.Cells["Gerilim_L1"].Value);
        }

        [Fact]
        public void MainPagePollShowsTheScaledRegistersAndTheDemandFaultFromItsOwnCode()
        {
            OlcumYaz();
            // With these codes the first fault label is expected red and the eighth left at its
            // normal teal colour.
            Cihaz.Registers[6017] = 2;
            Cihaz.Registers[6020] = 4;
            var sayfa = Ac(() => new Multi_anasayfa());
            Cagir(sayfa, "btn_Guncelle_Click", null, EventArgs.Empty);

            Assert.Equal("460,0", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);
            Assert.Equal("204,8", Alan<Label>(sayfa, "Lbl_Akim_L1").Text);
            Assert.Equal("80", Alan<Label>(sayfa, "Lbl_Gorunur_L1").Text);
            Assert.Equal("50,0", Alan<Label>(sayfa, "Lbl_Frekans_L1").Text);
            Assert.Equal(Color.Red, Alan<Label>(sayfa, "lbl_hata0").ForeColor);
            Assert.Equal(Color.Teal, Alan<Label>(sayfa, "lbl_hata7").ForeColor);
        }
    }

    public class MultimeterEM07KTests : MultimetreTesti
    {
        public MultimeterEM07KTests() : base("EM-07K")
        {
        }

        [Fact]
        public void EnergyFloatKeepsTheLeadingZeroOfALowByte()
        {
            // 262250 Wh as the float 0x48800D40, low word first.
            Cihaz.Registers[4117] = 0x0D40;
            Cihaz.Registers[4118] = 0x4880;
            var form = Ac(() => new m_gucverileri());
            // The read runs on the form's baslat thread, so the test waits for it to end before
            // reading the box; 262250 Wh is shown as 262,25, in thousands.
            Cagir(form, "btn_powerfrekans_Click", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(form, "baslat").IsAlive));
            Assert.Equal("262,25", Alan<TextBox>(form, "txt_AktifEnerjiL1").Text);
        }

        [Fact]
        public void OverSerialTheMeterTakesANewBaudRateAndModbusIdAndTheLinkFollowsThem()
        {
            Cihaz.Registers[0x0C0D] = 1;
            var form = Ac(() => new m_ayarlar());
            // Must follow Ac: Ac points the settings back at TCP, and SeriBaglan clears the
            // address and sets the serial port in its place.
            SeriBaglan();
            var modbusId = Alan<TextBox>(form, "txtModbusIDEK");
            Alan<ComboBox>(form, "cmbBaudrateEK").Text = "19200";
            // An empty ID is rejected first, with the ID register left at 1.
            modbusId.Text = "";
            Mesajlar.Clear();
            Cagir(form, "btnBaglantiEk_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { LangTur.ModbusIDSiniri }, Mesajlar);
            Assert.Equal(1, Cihaz.Registers[0x0C0D]);

            // With ID 1 and 19200 baud the meter is expected to store 4 in 0x0C0E and the open
            // serial port to switch to 19200, so the link keeps talking to the meter.
            modbusId.Text = "1";
            Cagir(form, "btnBaglantiEk_Click", null, EventArgs.Empty);
            Assert.Equal(4, Cihaz.Registers[0x0C0E]);
            Assert.Equal(19200, Ayarlar.comport.BaudRate);

            modbusId.Text = "5";
            Cagir(form, "btnBaglantiEk_Click", null, EventArgs.Empty);
            Assert.Equal(5, Cihaz.Registers[0x0C0D]);
            Assert.Equal("5", Ayarlar.ModbusID);
        }

        [Fact]
        public void TheQueryScreenListsTheEnergyOfTheConfiguredModbusId()
        {
            var katman = new EnerjiVerileriLayer();
            // Two energy rows of the same device, one under Modbus ID 1 filled with 1f and one
            // under ID 5 filled with 5f; only the value column tells them apart.
            Assert.True(katman.EnerjiKaydet(Doldur(new EnerjiVerileriModel { CihazID = 8, ModbusID = 1, Tarih = DateTime.Now }, 1f)));
            Assert.True(katman.EnerjiKaydet(Doldur(new EnerjiVerileriModel { CihazID = 8, ModbusID = 5, Tarih = DateTime.Now }, 5f)));
            var form = Ac(() => new m_Sorgu());
            // Set after Ac, which resets the ID to "1"; loading the form again then lists only the
            // ID 5 row, whose second cell holds 5.
            Ayarlar.ModbusID = "5";
            Cagir(form, "m_Sorgu_Load", null, EventArgs.Empty);

            DataGridViewRow satir = Assert.Single(Alan<DataGridView>(form, "Grid_Aktif").Rows.Cast<DataGridViewRow>());
            Assert.Equal(5f, satir.Cells[1].Value);
        }

        [Theory]
        [InlineData("btn_powerfrekans_Click")]
        [InlineData("tmr_otoSorgu_Tick")]
        public void OnAMultiversionOneMeterL1EnergyIsScaledByTheRatiosLikeL2(string okuma)
        {
            OlcumYaz();
            Cihaz.Registers[4117] = Cihaz.Registers[4119] = 0x0D40;
            Cihaz.Registers[4118] = Cihaz.Registers[4120] = 0x4880;
            // A static flag shared by all forms, so it is reset in finally to keep other tests on
            // the plain model.
            Baglanti_Ayarlari.multiversiyon = 1;
            try
            {
                var form = Ac(() => new m_gucverileri());
                // Reads the ratios 2 and 40 first, which the energy read then uses.
                Cagir(form, "btn_gerilimakim_Click", null, EventArgs.Empty);
                Assert.True(Bekle(() => !Alan<Thread>(form, "baslat").IsAlive));
                if (okuma == "tmr_otoSorgu_Tick")
                {
                    // The poll reads only while the page is open.
                    form.Show();
                }
                Cagir(form, okuma, null, EventArgs.Empty);
                Assert.True(Bekle(() => !Alan<Thread>(form, "baslat").IsAlive));
                // Both phases are expected at 262.25 kWh × 2 × 40 = 20980, read once by the button
                // and once by the poll.
                Assert.Equal("20980", Alan<TextBox>(form, "txt_AktifEnerjiL2").Text);
                Assert.Equal("20980", Alan<TextBox>(form, "txt_AktifEnerjiL1").Text);
            }
            finally
            {
                Baglanti_Ayarlari.multiversiyon = 0;
            }
        }
    }
}
