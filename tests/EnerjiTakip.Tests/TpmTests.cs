/*
 * Drives the TPM forms (main page, query, harmonic and log screens) against registers preset in
 * Cihaz, mostly for CihazID 4. Each test calls private handlers by name through Cagir and checks
 * labels, grids, charts and rows read back through the BLL layers. Several tests change static
 * settings that other forms read, such as cihaz_giris.model, Ayarlar.OtoSorguTCP and
 * Baglanti_Ayarlari, and the connection settings are restored in finally. Reads that run on a
 * worker thread are joined through the form's thread field before results are checked, and
 * TPM_Harmonik is used without being shown.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.TPM;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class TpmTests : CihazTesti
    {
        public TpmTests() : base("TPM-05")
        {
        }

        static GucVerileriModel Okuma(int cihaz, DateTime tarih, float deger)
        {
            // Every nullable float in the row, including the L1 voltage, is set to deger, so the
            // value a query test looks for is the one passed in.
            return Doldur(new GucVerileriModel { CihazID = cihaz, ModbusID = 1, Tarih = tarih }, deger);
        }

        static object Hucre(DataGridView grid, string baslik)
        {
            // Finds the column by its header text, which is built from LangTur strings plus a
            // unit, and reads the first row. Single throws when no column, or more than one, has
            // that header.
            return grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == baslik).Index].Value;
        }

        [Fact]
        public void TheMainPageReadsOnEachAutoQueryTickAndSavesPowerAndEnergyThatTheQueryScreenLists()
        {
            Cihaz.Registers[4000] = 10;
            Cihaz.Registers[4001] = 10;
            // 2301 is expected on the page as "230,1".
            Cihaz.Registers[4002] = 2301;
            // Words 4040–4041 form 0x0001E240 = 123456, listed as 123.456 kWh, and 4048–4049 form
            // 0x0012D687 = 1234567, listed as 1234.567 kVAh.
            Cihaz.Registers[4040] = 0x0001;
            Cihaz.Registers[4041] = 0xE240;
            Cihaz.Registers[4048] = 0x0012;
            Cihaz.Registers[4049] = 0xD687;
            // Shown, so that the base test disposes it and its timer with the open forms.
            var sayfa = new TPM_Anasayfa();
            sayfa.Show();
            Yonlendir();
            Ayarlar.OtoSorguTCP = 4000;
            sayfa.True();
            sayfa.tmr_otoSorgu.Enabled = true;
            // With the auto-query timer on, this tick disables the manual read button.
            Cagir(sayfa, "tmrbtnkontrol_Tick", null, EventArgs.Empty);
            Assert.False(Alan<ToolStripButton>(sayfa, "btnVerileriAl").Enabled);

            Cagir(sayfa, "tmr_otoSorgu_Tick", null, EventArgs.Empty);
            // The tick takes its interval from Ayarlar.OtoSorguTCP, 4000 ms here.
            Assert.Equal(4000, sayfa.tmr_otoSorgu.Interval);
            Assert.Equal("230,1", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);
            Assert.Equal("10", Alan<Label>(sayfa, "Lbl_CTR").Text);

            Cagir(sayfa, "btnVeritabaninaKaydet_Click", null, EventArgs.Empty);
            var sorgu = new TPM_Sorgu();
            sorgu.Show();
            Assert.Equal(230.1f, Hucre(Alan<DataGridView>(sorgu, "grid_guc"), LangTur.Gerilim + " L1 (V)"));
            var enerji = Alan<DataGridView>(sorgu, "grid_enerji");
            Assert.Equal(123.456f, Hucre(enerji, LangTur.AktifEnerjiTuketim + " " + LangTur.Toplam + " (kWh)"));
            Assert.Equal(1234.567f, Hucre(enerji, LangTur.GorEnerji + " " + LangTur.Toplam + " (kVAh)"));
        }

        [Fact]
        public void ASaveWhoseEnergyReadGetsNoAnswerWritesNoPowerRow()
        {
            Cihaz.Registers[4001] = 10;
            Cihaz.Registers[4002] = 2301;
            var sayfa = new TPM_Anasayfa();
            sayfa.Show();
            Yonlendir();
            Cagir(sayfa, "btnVerileriAl_Click", null, EventArgs.Empty);
            Assert.Equal("230,1", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);

            // The connection is stopped after the read, so the save's energy read gets no answer,
            // and then neither the power table nor the energy table may get a row.
            Cihaz.Stop();
            Cagir(sayfa, "btnVeritabaninaKaydet_Click", null, EventArgs.Empty);
            Assert.Empty(new GucVerileriLayer().GetGucListbyID(4, 1));
            Assert.Empty(new EnerjiVerileriLayer().GetEnerjiListbyID(4, 1));
        }

        /// <summary>
        /// Each model keeps its harmonic totals at its own base, 0x0FF0 for TPM-05 and 0x07D0 for
        /// TPM-02, and fills a different number of rows, 6 or 9.
        /// </summary>
        [Theory]
        [InlineData("TPM-05", 0x0FF0, 6)]
        [InlineData("TPM-02", 0x07D0, 9)]
        public void OpeningTheHarmonicScreenFillsTheTableFromTheModelsRegisters(string model, int toplamlar, int satirlar)
        {
            cihaz_giris.model = model;
            // Values are shown divided by 100 with two decimals. 350 at the base gives "3,50" in
            // row 0, and 1220 five registers further on gives "12,20" in row 4.
            Cihaz.Registers[toplamlar] = 350;
            Cihaz.Registers[toplamlar + 5] = 1220;
            // 120 at 0x07DB + 1 lands in column 4 of row 0 as "1,20", and 7 at 0x08D3 + 59 lands
            // in column 62 of row 4 as "0,07". These addresses are the same for both models.
            Cihaz.Registers[0x07DB + 1] = 120;
            Cihaz.Registers[0x08D3 + 59] = 7;

            // Not shown, and joined without pumping messages: under Mono a worker thread that sets
            // a cell while the UI thread paints the window breaks the invalid-area list.
            using (var harmonik = new TPM_Harmonik())
            {
                Cagir(harmonik, "TPM_Harmonik_Load", null, EventArgs.Empty);
                Assert.True(Alan<Thread>(harmonik, "baslatload").Join(10000));

                var tablo = Alan<DataGridView>(harmonik, "dtHarmonik");
                Assert.Equal(satirlar, tablo.Rows.Count);
                Assert.Equal("3,50", tablo[1, 0].Value);
                Assert.Equal("1,20", tablo[4, 0].Value);
                Assert.Equal("12,20", tablo[1, 4].Value);
                Assert.Equal("0,07", tablo[62, 4].Value);
                // A cell whose register was left at zero holds the number 0, not a formatted
                // string.
                Assert.Equal(0, tablo[1, 1].Value);
            }
        }

        [Fact]
        public void TheCurrentHarmonicsAreChartedWhileTheScreenStaysFree()
        {
            // 250 and 120 are charted as 2.5 and 1.2, the first two points of HDI-L1.
            Cihaz.Registers[0x0FF4] = 250;
            Cihaz.Registers[0x0895] = 120;
            using (var harmonik = new TPM_Harmonik())
            {
                Cagir(harmonik, "btn_akim_al_Click", null, EventArgs.Empty);
                Thread okuma = Alan<Thread>(harmonik, "baslatakim");
                // The read is still running right after the click, which shows the handler hands
                // it to a worker thread and returns before the chart is filled.
                Assert.True(okuma.IsAlive);
                Assert.True(okuma.Join(10000));

                Series l1 = Alan<Chart>(harmonik, "chart3").Series["HDI-L1"];
                Assert.Equal(2.5, l1.Points[0].YValues[0], 3);
                Assert.Equal(1.2, l1.Points[1].YValues[0], 3);
            }
        }

        [Fact]
        public void TheLogScreensLinkCheckKeepsALiveConnection()
        {
            var log = new Tpmlog();
            Cagir(log, "Ethernet");
            var baglanti = Ayarlar.client;
            // A second call while the first connection is up must keep the same Ayarlar.client
            // object rather than open another.
            Cagir(log, "Ethernet");
            Assert.Same(baglanti, Ayarlar.client);
            Assert.True(Ayarlar.client.Connected);
        }

        [Fact]
        public void ALogTickWritesAPowerRowWithItsThdThatIsListedAndChartedBetweenTwoDates()
        {
            Cihaz.Registers[4000] = 1;
            Cihaz.Registers[4001] = 10;
            Cihaz.Registers[4002] = 2300;
            // These are stored as tenths: 35 becomes THDV_L1 3.5, and 120 becomes THDI_L3 12.
            Cihaz.Registers[4094] = 35;
            Cihaz.Registers[4099] = 120;
            var log = new Tpmlog();
            log.Show();

            // The interval tick and then the check tick write the row, and it is read back only
            // after baslat1 ends.
            Cagir(log, "tmr_KayitAraligi_Tick", null, EventArgs.Empty);
            Cagir(log, "timrKontrol_Tick", null, EventArgs.Empty);
            // The tick waits for the energy read only 100 ms; joined so that no paint runs beside it.
            Assert.True(Alan<Thread>(log, "baslat1").Join(10000));
            GucLogModel kayit = Assert.Single(new GucLogLayer().GetGucLogListbyID(4, 1));
            Assert.Equal(230f, kayit.Gerilim_L1);
            Assert.Equal(3.5f, kayit.THDV_L1);
            Assert.Equal(12f, kayit.THDI_L3);

            DateTime simdi = DateTime.Now;
            Alan<DateTimePicker>(log, "dt_veri1").Value = simdi.AddHours(-1);
            Alan<DateTimePicker>(log, "dt_veri2").Value = simdi.AddHours(1);
            Alan<CheckBox>(log, "ch_OlayKayit").Checked = true;
            var liste = Alan<CheckedListBox>(log, "ch_list");
            // The THD item is found by its text, so its place in the list does not matter, and
            // checking it makes the THDV_L1 column visible in the grid.
            liste.SetItemChecked(liste.Items.IndexOf("28.V-THD 1"), true);
            Cagir(log, "btn_bilgOku_Click", null, EventArgs.Empty);
            var grid = Alan<DataGridView>(log, "grid_log");
            DataGridViewRow satir = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.True(grid.Columns["THDV_L1"].Visible);
            Assert.Equal(3.5f, satir.Cells["THDV_L1"].Value);

            Alan<DateTimePicker>(log, "dt1").Value = simdi.AddHours(-1);
            Alan<DateTimePicker>(log, "dt2").Value = simdi.AddHours(1);
            Alan<CheckBox>(log, "ch_chartOlay").Checked = true;
            Cagir(log, "btn_tarihAra_Click", null, EventArgs.Empty);
            DataPoint nokta = Assert.Single(Alan<Chart>(log, "chart_thdv").Series["THDV_L1"].Points);
            Assert.Equal(3.5, nokta.YValues[0]);
        }

        [Fact]
        public void TheQueryScreenListsOnlyTheSavedPowerRowsBetweenTheTwoDates()
        {
            DateTime simdi = DateTime.Now;
            var katman = new GucVerileriLayer();
            // There are two rows for device 4, one of them three days old, and one row for device
            // 2. Opening the screen lists only device 4 at both dates, hence 2 before the search,
            // and IsNewRow skips the grid's blank entry row.
            Assert.True(katman.GucKaydet(Okuma(4, simdi, 231f)));
            Assert.True(katman.GucKaydet(Okuma(4, simdi.AddDays(-3), 229f)));
            Assert.True(katman.GucKaydet(Okuma(2, simdi, 228f)));
            var sorgu = new TPM_Sorgu();
            sorgu.Show();
            var grid = Alan<DataGridView>(sorgu, "grid_guc");
            Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // A window of one hour either side of now drops the three-day-old row and leaves the
            // 231 reading.
            Alan<DateTimePicker>(sorgu, "TimeGuc1").Value = simdi.AddHours(-1);
            Alan<DateTimePicker>(sorgu, "TimeGuc2").Value = simdi.AddHours(1);
            Cagir(sorgu, "btn_Guc_ara_Click", null, EventArgs.Empty);

            Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
            Assert.Equal(231f, Hucre(grid, LangTur.Gerilim + " L1 (V)"));
        }

        [Fact]
        public void OnATpm03TheNeutralAndTotalCurrentsStandUnderTheirOwnHeaders()
        {
            // Set before the query screen is built, so its power grid uses the TPM-03 headers for
            // neutral and total current.
            cihaz_giris.model = "TPM-03";
            GucVerileriModel okuma = Okuma(3, DateTime.Now.AddSeconds(-5), 10f);
            // Every other float is 10, so setting these two apart lets their columns be told from
            // the rest.
            okuma.Notr_Akimi = 4f;
            okuma.Akim_Toplam = 30f;
            Assert.True(new GucVerileriLayer().GucKaydet(okuma));
            var sorgu = new TPM_Sorgu();
            sorgu.Show();
            var grid = Alan<DataGridView>(sorgu, "grid_guc");
            Assert.Equal(4f, Hucre(grid, LangTur.NotrAkim + " (A)"));
            Assert.Equal(30f, Hucre(grid, LangTur.Akim + " " + LangTur.Toplam + " (A)"));

            // The search must keep the same headers that the first load gave.
            Alan<DateTimePicker>(sorgu, "TimeGuc1").Value = okuma.Tarih.AddHours(-1);
            Cagir(sorgu, "btn_Guc_ara_Click", null, EventArgs.Empty);
            Assert.Equal(4f, Hucre(grid, LangTur.NotrAkim + " (A)"));
            Assert.Equal(30f, Hucre(grid, LangTur.Akim + " " + LangTur.Toplam + " (A)"));
        }

        [Fact]
        public void OnTcpTheLogsSecondsKeepTheRangeThatTheMinutesGiveThem()
        {
            MesajlariKapat();
            string ip = Baglanti_Ayarlari.Eth_ID;
            int port = Baglanti_Ayarlari.ETH_Port;
            // The static connection settings point at the local port for this test and are put
            // back in finally, so later tests see the saved ones.
            Baglanti_Ayarlari.Eth_ID = "127.0.0.1";
            Baglanti_Ayarlari.ETH_Port = Port;
            try
            {
                var log = new Tpmlog();
                var dakika = Alan<NumericUpDown>(log, "Nm_DakikaKayit");
                var saniye = Alan<NumericUpDown>(log, "NmSaniye");
                dakika.Value = 5;
                saniye.Value = 5;
                Assert.Equal(5, saniye.Value);

                dakika.Value = 10;
                // At 10 minutes the seconds box's Maximum drops to 0, and NumericUpDown pulls its
                // Value down to the new Maximum, so 5 becomes 0.
                Assert.Equal(0, saniye.Value);
                Assert.Equal(0, saniye.Maximum);
            }
            finally
            {
                Baglanti_Ayarlari.Eth_ID = ip;
                Baglanti_Ayarlari.ETH_Port = port;
            }
        }
    }
}
