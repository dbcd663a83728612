using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class RelayTests : CihazTesti
    {
        public RelayTests() : base("RGT-MT")
        {
            // The relay screens' worker threads write into controls directly; this stops that from
            // throwing.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Builds a relay screen as the main page does, before the connection dialog has run: the
        /// screens that hold a Baglanti_Ayarlari reload the saved settings, so the stand-in's
        /// address is set again after, as the dialog leaves it.
        /// </summary>
        T Ekran<T>() where T : Form, new()
        {
            T ekran = new T();
            Yonlendir();
            return ekran;
        }

        /// <summary>
        /// Calls a handler whose worker thread reports through message boxes, which wait for a
        /// click: each box is closed as it opens. Returns how many were shown.
        /// </summary>
        static int Onaylayarak(object form, string metot)
        {
            // Both locals are captured by the watcher thread; bitti is read and written through
            // Volatile so the thread sees the stop request.
            int sayi = 0;
            bool bitti = false;
            var kapatici = new Thread(() =>
            {
                while (!Volatile.Read(ref bitti))
                {
                    Form kutu = null;
                    try
                    {
                        // OpenForms may change while another thread opens or closes a box, which
                        // makes the enumeration throw; the next pass simply tries again.
                        kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    if (kutu != null)
                    {
                        sayi++;
                        // The box is closed on its own thread through Invoke, then the watcher
                        // waits up to five seconds for it to hide so the same box is not counted
                        // twice.
                        kutu.Invoke((MethodInvoker)kutu.Close);
                        SpinWait.SpinUntil(() => !kutu.Visible, 5000);
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            kapatici.Start();
            Cagir(form, metot, null, EventArgs.Empty);
            // The handler must return while its worker is still running, blocked on a box; a
            // worker that had already ended would mean nothing was sent on it.
            Assert.True(Alan<Thread>(form, "baslat").IsAlive);
            Bekle(() => !Alan<Thread>(form, "baslat").IsAlive);
            Volatile.Write(ref bitti, true);
            kapatici.Join();
            return sayi;
        }

        [Fact]
        public void TheMainPageShowsAReadingChartsItSavesItAsTheRelaysRowAndClearsBoth()
        {
            // 0xFC18 and 0xFFF6 are the signed values -1000 and -10, shown as -1,000 for the power
            // factor and -0,100 for the reactive power.
            Cihaz.Registers[1000] = 5;
            Cihaz.Registers[1001] = 20;
            Cihaz.Registers[1002] = 2301;
            Cihaz.Registers[1018] = 0xFC18;
            Cihaz.Registers[1027] = 0xFFF6;
            var sayfa = Ekran<Admin_Sayfasi>();

            Cagir(sayfa, "btnVerileriAl_Click", null, EventArgs.Empty);
            Assert.Equal("460,2", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);
            Assert.Equal("-1,000", Alan<Label>(sayfa, "Lbl_GucFaktoru_L1").Text);
            Assert.Equal("-0,100", Alan<Label>(sayfa, "Lbl_Reaktif_L1").Text);
            Series l1 = Alan<Chart>(sayfa, "chart_Gerilim").Series["Gerilim_L1"];
            Assert.Equal(460.2, Assert.Single(l1.Points).YValues[0], 3);

            Cagir(sayfa, "btnVeritabaninaKaydet_Click", null, EventArgs.Empty);
            // The relay's row is stored under device ID 1 and Modbus ID 1; the saved row is
            // expected to hold the power factor -1 in Power_Guc_L1 and 0 in Cos_L1.
            var satir = Assert.Single(new GucVerileriLayer().GetGucListbyID(1, 1));
            Assert.Equal(460.2f, satir.Gerilim_L1);
            Assert.Equal(-1f, satir.Power_Guc_L1);
            Assert.Equal(0f, satir.Cos_L1);

            // Clearing resets the label to 0,0 and removes every point from the same series object
            // read above.
            sayfa.VerileriSil();
            sayfa.GrafigiSil();
            Assert.Equal("0,0", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);
            Assert.Empty(l1.Points);
        }

        [Fact]
        public void AfterThePowerAnalysisClosesTheMainPageAutoQueriesAgain()
        {
            Cihaz.Registers[1001] = 10;
            Cihaz.Registers[1002] = 2301;
            var sayfa = Ekran<Admin_Sayfasi>();
            sayfa.Show();
            // The poll is enabled first, so the test can see that the power-analysis click leaves
            // it, and the button timer, enabled once the window closes.
            sayfa.tmr_otoSorgu.Enabled = true;
            var guc = Alan<Guc_Analizi>(sayfa, "gucAnalizi");
            // Closing the analysis window as soon as it shows lets the click handler return;
            // BeginInvoke defers the close until the Shown event has finished.
            guc.Shown += (s, e) => guc.BeginInvoke((MethodInvoker)guc.Close);

            Cagir(sayfa, "btnGuc_Analizi_Click", null, EventArgs.Empty);
            Assert.True(sayfa.tmr_otoSorgu.Enabled);
            Assert.True(sayfa.tmrbtnkontrol.Enabled);
            // 230,1 appears only if the timer polls again after the window closed, since nothing
            // else reads the registers here.
            Assert.True(Bekle(() => Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text == "230,1"));
        }

        [Fact]
        public void ASerialLinkWithNoDeviceEndsInTheConnectionErrorWithinSeconds()
        {
            var diyalog = Ekran<Baglanti_Ayarlari>();
            SeriBaglan(false);
            diyalog.Text = LangTur.EnerjiTakipSistemi + " RGT-MT-" + LangTur.RoleKontrol + " V." + new ClVersion().GetPublishedVersion();
            Alan<TextBox>(diyalog, "txtModbusID").Text = "1";
            foreach (string kutu in new[] { "cmbPort", "cmbBaudrate", "cmbParity" })
            {
                ComboBox secim = Alan<ComboBox>(diyalog, kutu);
                // Items.Add returns the new item's index, so each combo holds and selects exactly
                // the value the dialog will read.
                secim.SelectedIndex = secim.Items.Add(kutu == "cmbPort" ? Ayarlar.PortName : kutu == "cmbBaudrate" ? "9600" : "None");
            }

            Cagir(diyalog, "btnPort_Ac_Click", null, EventArgs.Empty);
            Form mesaj = null;
            // ToArray takes a snapshot, as the box is opened by the dialog's worker thread while
            // the list is read.
            Assert.True(Bekle(() => (mesaj = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null));
            Assert.Equal(LangTur.BaglantiHatasi, mesaj.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mesaj));
            mesaj.Invoke((MethodInvoker)mesaj.Close);
            // After the box closes, the worker must end within five seconds and leave the serial
            // port closed.
            Assert.True(Alan<Thread>(diyalog, "baslat").Join(5000));
            Assert.False(Ayarlar.comport.IsOpen);
        }

        [Fact]
        public void TheLogScreenShowsARefusedConnectionAsNoConnection()
        {
            var log = Ekran<RGTMTlog>();
            Ayarlar.client.Close();
            Cihaz.Stop();
            Cagir(log, "Ethernet");
            Assert.Equal(LangTur.BaglantiYok, Alan<ToolStripItem>(log, "toolBaglanti").Text);
        }

        [Fact]
        public void AnUnansweredLogReadOverTcpShowsTheFailure()
        {
            var log = Ekran<RGTMTlog>();
            Ayarlar.ModbusID = "2";
            Ayarlar.ETHTimeout = 300;

            Cagir(log, "tmr_KayitAraligi_Tick", null, EventArgs.Empty);
            Cagir(log, "timrKontrol_Tick", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(log, "baslat").IsAlive));
            Assert.Equal(LangTur.HaberlesmeKurulamadi, Alan<ToolStripItem>(log, "toolVeriAl").Text);
        }

        [Fact]
        public void SevenHundredTwentyNcRecordsInARowStopTheLog()
        {
            DateTime simdi = DateTime.Now;
            var katman = new GucLogLayer();
            for (int i = 0; i < 720; i++)
            {
                // 720 rows one second apart, all inside the one-hour query window, each filled
                // with the near-zero value 0.00001.
                katman.GucLogKaydet(Doldur(new GucLogModel { CihazID = 1, ModbusID = 1, Tarih = simdi.AddSeconds(-i) }, 0.00001f));
            }
            var log = Ekran<RGTMTlog>();
            MesajlariKapat();
            foreach (string zamanlayici in new[] { "tmr_KayitAraligi", "tmr_EnerjiKayit" })
            {
                // A ten-minute interval keeps the timers from firing during the test while still
                // enabled, so the check below shows that the listing itself disabled them.
                Alan<System.Windows.Forms.Timer>(log, zamanlayici).Interval = 600000;
                Alan<System.Windows.Forms.Timer>(log, zamanlayici).Enabled = true;
            }

            Alan<DateTimePicker>(log, "dt_veri1").Value = simdi.AddHours(-1);
            Alan<DateTimePicker>(log, "dt_veri2").Value = simdi.AddHours(1);
            Alan<CheckBox>(log, "ch_OlayKayit").Checked = true;
            Alan<CheckedListBox>(log, "ch_list").SetItemChecked(0, true);
            Cagir(log, "btn_bilgOku_Click", null, EventArgs.Empty);
            Assert.Equal(720, log.grid_log.Rows.Count);
            Assert.False(Alan<System.Windows.Forms.Timer>(log, "tmr_KayitAraligi").Enabled);
            Assert.False(Alan<System.Windows.Forms.Timer>(log, "tmr_EnerjiKayit").Enabled);
            // Exactly one message, with this fixed text, is expected when the log stops.
            Assert.Equal(new[] { "Log kaydı durduruldu !" }, Mesajlar);
        }

        [Fact]
        public void AVoltageHarmonicSettingIsReadFromTheRelayAndSentToIt()
        {
            Cihaz.Registers[0x0220] = 12;
            Cihaz.Registers[0x0221] = 7;
            // With 0x08 in 0x0250 the label is expected to read the active control mode.
            Cihaz.Registers[0x0250] = 0x08;
            var ayarlar = Ekran<Ayarlar_Sayfasi>();

            Cagir(ayarlar, "btn_Gerilim_Harmonik_Oku_Click", null, EventArgs.Empty);
            Assert.True(Alan<Thread>(ayarlar, "baslat").IsAlive);
            Assert.True(Bekle(() => !Alan<Thread>(ayarlar, "baslat").IsAlive));
            Assert.Equal(12, Alan<NumericUpDown>(ayarlar, "nm_gerilim_harmonik_set").Value);
            Assert.Equal(7, Alan<NumericUpDown>(ayarlar, "nm_gerilim_gecikme").Value);
            Assert.Equal("Gerilim Harmonik Kontrol Modu Aktif", Alan<Label>(ayarlar, "lbl_Gerilim_Harmonik_Kontrol").Text);

            Alan<NumericUpDown>(ayarlar, "nm_gerilim_harmonik_set").Value = 25;
            Alan<NumericUpDown>(ayarlar, "nm_gerilim_gecikme").Value = 40;
            // One confirmation box is expected, and both new values must reach the relay's
            // registers.
            Assert.Equal(1, Onaylayarak(ayarlar, "btn_Gerilim_Gonder_Click"));
            Assert.Equal(25, Cihaz.Registers[0x0220]);
            Assert.Equal(40, Cihaz.Registers[0x0221]);
        }

        [Fact]
        public void TheVoltageLimitsAreSentWhileTheSettingsPageStaysFree()
        {
            var ayarlar = Ekran<Ayarlar_Sayfasi>();
            Alan<NumericUpDown>(ayarlar, "nm_Yuksek_Gerilim").Value = 250;
            Alan<NumericUpDown>(ayarlar, "nm_Dusuk_Gerilim").Value = 190;

            // The page stays usable during the send because the work runs on its baslat thread,
            // which Onaylayarak waits for.
            Assert.Equal(1, Onaylayarak(ayarlar, "btn_Gerilim_Kontrol_Gonder_Click"));
            Assert.Equal(250, Cihaz.Registers[0x021B]);
            Assert.Equal(190, Cihaz.Registers[0x021C]);
        }

        [Fact]
        public void OpeningTheSettingsTakesTheCapacitiveAlarmFromItsOwnRegister()
        {
            Cihaz.Registers[0x0224] = 12;
            // 0x0225 holds a different value so the test fails if the capacitive alarm is read
            // from it rather than from 0x0226.
            Cihaz.Registers[0x0225] = 45;
            Cihaz.Registers[0x0226] = 33;
            var ayarlar = Ekran<Ayarlar_Sayfasi>();
            // Showing the page starts its settings read on the baslat thread.
            ayarlar.Show();
            Assert.True(Bekle(() => !Alan<Thread>(ayarlar, "baslat").IsAlive));

            Assert.Equal(12, Alan<NumericUpDown>(ayarlar, "nm_Enduktif_Alarm").Value);
            Assert.Equal(33, Alan<NumericUpDown>(ayarlar, "nm_Kapasitif_Alarm").Value);
        }

        [Fact]
        public void EnergyCountersAreReadIntoTheirBoxesAndSavedToTheDatabase()
        {
            // Counters are two registers, high word first, in thousandths: 0x0001E240 = 123456
            // shows as 123,456, 0x0012D687 = 1234567 as 1.234,567 and 0x000004D2 = 1234 as 1,234.
            Cihaz.Registers[0x040C] = 0x0001;
            Cihaz.Registers[0x040D] = 0xE240;
            Cihaz.Registers[0x040C + 38] = 0x0012;
            Cihaz.Registers[0x040C + 39] = 0xD687;
            Cihaz.Registers[0x040C + 56] = 0x0000;
            Cihaz.Registers[0x040C + 57] = 0x04D2;
            var enerji = Ekran<Enerji_Verileri>();

            Cagir(enerji, "btnEnerji_Verileri_Al_Click", null, EventArgs.Empty);
            Assert.Equal("123,456", Alan<TextBox>(enerji, "txtAktif_Enerji_Tuketim_L1").Text);
            Assert.Equal("1.234,567", Alan<TextBox>(enerji, "txtGorunur_Enerji_Toplam").Text);
            Assert.Equal("1,234", Alan<TextBox>(enerji, "txtAktif_Enerji_T4").Text);

            Cagir(enerji, "btnVerileri_Kaydet_Click", null, EventArgs.Empty);
            var kayit = Assert.Single(new EnerjiVerileriLayer().GetEnerjiListbyID(1, 1));
            Assert.Equal(123.456f, kayit.Aktif_Enerji_Tuketim_L1);
            Assert.Equal(1234.567f, kayit.Gorunur_Enerji_Toplam);
            Assert.Equal(1.234f, kayit.Aktif_Enerji_T4);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheThirtyPowerRecordsAreShownInTheirBoxesOverTcpAndSerial(bool seri)
        {
            for (int n = 1; n <= 30; n++)
            {
                // Each record takes five registers: three powers in hundredths, then a time in
                // seconds split into a high and a low word. The ushort casts keep the low 16 bits,
                // so -100n is stored in two's complement, and for n = 30 the 108000 seconds are
                // stored as high word 1 and low word 42464.
                int adres = 4000 + 5 * (n - 1);
                Cihaz.Registers[adres] = (ushort)(100 * n);
                Cihaz.Registers[adres + 1] = (ushort)(-100 * n);
                Cihaz.Registers[adres + 2] = (ushort)(100 * n + 50);
                Cihaz.Registers[adres + 4] = (ushort)(3600 * n);
                Cihaz.Registers[adres + 3] = (ushort)((3600 * n) >> 16);
            }
            var guc = Ekran<Guc_Analizi>();
            if (seri)
            {
                // Called after Ekran, which points the settings back at TCP, so the serial link is
                // the one used.
                SeriBaglan();
            }

            Cagir(guc, "btnVeriAl_Click", null, EventArgs.Empty);
            for (int n = 1; n <= 30; n++)
            {
                Assert.Equal(n.ToString(), Alan<TextBox>(guc, "txtGuc_L1_" + n).Text);
                Assert.Equal((-n).ToString(), Alan<TextBox>(guc, "txtGuc_L2_" + n).Text);
                Assert.Equal(n + ",5", Alan<TextBox>(guc, "txtGuc_L3_" + n).Text);
                // The stored seconds are expected shown as minutes: 3600n seconds give 60n.
                Assert.Equal((60 * n).ToString(), Alan<TextBox>(guc, "txtGuc_zaman_" + n).Text);
            }
        }

        [Fact]
        public void APowerLogRowIsWrittenListedBetweenTwoDatesAndDrawn()
        {
            Cihaz.Registers[1000] = 20;
            Cihaz.Registers[1001] = 10;
            Cihaz.Registers[1002] = 2305;
            var log = Ekran<RGTMTlog>();
            log.Show();

            // The record tick and the control tick together start the write on the baslat1 thread.
            Cagir(log, "tmr_KayitAraligi_Tick", null, EventArgs.Empty);
            Cagir(log, "timrKontrol_Tick", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(log, "baslat1").IsAlive));

            Alan<DateTimePicker>(log, "dt_veri1").Value = DateTime.Now.AddHours(-1);
            Alan<DateTimePicker>(log, "dt_veri2").Value = DateTime.Now.AddHours(1);
            Alan<CheckBox>(log, "ch_OlayKayit").Checked = true;
            Alan<CheckedListBox>(log, "ch_list").SetItemChecked(0, true);
            Cagir(log, "btn_bilgOku_Click", null, EventArgs.Empty);
            // The one row written above is the only one listed between the two dates, with its L1
            // voltage column visible.
            Assert.Equal(1, log.grid_log.Rows.Count);
            Assert.Equal(230.5f, log.grid_log.Rows[0].Cells["Gerilim_L1"].Value);
            Assert.True(log.grid_log.Columns["Gerilim_L1"].Visible);

            Alan<DateTimePicker>(log, "dt1").Value = DateTime.Now.AddHours(-1);
            Alan<DateTimePicker>(log, "dt2").Value = DateTime.Now.AddHours(1);
            Alan<CheckBox>(log, "ch_chartOlay").Checked = true;
            Cagir(log, "button2_Click", null, EventArgs.Empty);
            Series seri = Alan<Chart>(log, "chart_GerilimLN").Series["Gerilim_L1"];
            // The chart drawn for the same window must hold that one voltage as its single point.
            Assert.Equal(230.5, Assert.Single(seri.Points).YValues[0], 3);
        }
    }
}
