/*
 * Exercises the TPM-MT log, main, energy and query forms end to end. Each test presets registers
 * of Cihaz, opens a form through Ac and runs its private handlers by name with Cagir. It then
 * checks labels, grids, charts and the rows that the BLL layers read back for CihazID 5, ModbusID
 * 1. Reads that run on a worker thread are awaited through the form's thread field before the
 * database is queried. Static state that a test changes, such as Tpm_mt_sorgu.ButonDurum, is put
 * back in Dispose so the next test starts from "Acik".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Lang;
using Xunit;

namespace EnerjiTakip.Tests
{
    /// <summary>
    /// The TPM-MT screens (CihazID 5) against the device stand-in. Message boxes are read and
    /// closed as they open, as the user would.
    /// </summary>
    public class TpmMtTests : CihazTesti
    {
        public TpmMtTests() : base("TPM-MT")
        {
            // Set before any form is built, so a message raised while a constructor runs is
            // already handled.
            MesajlariKapat();
        }

        public override void Dispose()
        {
            // ButonDurum is static and outlives the form, so a value set by a test such as the
            // energy one would otherwise carry into the next test.
            Tpm_mt_sorgu.ButonDurum = "Acik";
            base.Dispose();
        }

        /// <summary>
        /// Builds and shows a form, then points the settings at the stand-in again: the hidden
        /// Baglanti_Ayarlari that these forms build reloads the saved settings.
        /// </summary>
        T Ac<T>(Func<T> yap) where T : Form
        {
            T form = yap();
            Yonlendir();
            form.Show();
            return form;
        }

        /// <summary>
        /// Splits a 32-bit value over two registers, high word first: 123456 (0x0001E240) gives
        /// r[adres] = 0x0001 and r[adres + 1] = 0xE240, and the casts keep only the low 16 bits of
        /// each.
        /// </summary>
        static void Uzun(ushort[] r, int adres, uint deger)
        {
            r[adres] = (ushort)(deger >> 16);
            r[adres + 1] = (ushort)deger;
        }

        [Fact]
        public void APowerSampleIsLoggedForTheTpmMtAndDrawnOnTheCharts()
        {
            Cihaz.Registers[1000] = 5;
            Cihaz.Registers[1001] = 10;
            // The logged L1 voltage is expected as one tenth of this register, so 2301 gives
            // 230.1.
            Cihaz.Registers[1002] = 2301;
            Cihaz.Registers[1008] = 4000;
            var log = Ac(() => new Tpm_mt_log());

            // The tick starts the read on the thread held in baslat1, and the row is only in the
            // database once that thread ends, hence the wait.
            Cagir(log, "timrKontrol_Tick", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(log, "baslat1").IsAlive));

            GucLogModel satir = Assert.Single(new GucLogLayer().GetGucLogListbyID(5, 1));
            Assert.Equal(230.1f, satir.Gerilim_L1);
            Assert.Equal(20f, satir.Akim_L1);

            // The chart search uses ch_chartOlay and a dt1–dt2 window of one hour either side of
            // now, which holds the row just logged.
            Alan<CheckBox>(log, "ch_chartOlay").Checked = true;
            Alan<DateTimePicker>(log, "dt1").Value = DateTime.Now.AddHours(-1);
            Alan<DateTimePicker>(log, "dt2").Value = DateTime.Now.AddHours(1);
            Cagir(log, "button2_Click", null, EventArgs.Empty);
            DataPoint gerilim = Assert.Single(Alan<Chart>(log, "chart_GerilimLN").Series["Gerilim_L1"].Points);
            Assert.Equal(230.1, gerilim.YValues[0], 3);
            Assert.Equal(20, Assert.Single(Alan<Chart>(log, "chart_Akim").Series["Akim_L1"].Points).YValues[0], 3);
        }

        [Fact]
        public void StartingTheLogSendsTheClockToTheDeviceAndTheFirstRecordHoldsItsValues()
        {
            ushort[] r = Cihaz.Registers;
            // 0xFFFF marks the six clock registers as unwritten, and the wait below ends only when
            // every one of them has changed.
            for (int i = 561; i <= 566; i++)
            {
                r[i] = 0xFFFF;
            }
            r[1000] = 5;
            r[1001] = 10;
            r[1002] = 2301;
            var log = Ac(() => new Tpm_mt_log());
            DateTime once = DateTime.Now;

            Cagir(log, "srg_Click", null, EventArgs.Empty);
            DateTime sonra = DateTime.Now;
            Cagir(log, "timrKontrol_Tick", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(log, "baslat1").IsAlive));
            Assert.Equal(230.1f, Assert.Single(new GucLogLayer().GetGucLogListbyID(5, 1)).Gerilim_L1);
            Cagir(log, "button1_Click", null, EventArgs.Empty);

            Assert.True(Bekle(() => Enumerable.Range(561, 6).All(i => r[i] != 0xFFFF)));
            // By this rebuild, the registers hold hour at 561, minute at 562, second at 563, day
            // at 564, month at 565, and at 566 the year less 2000. The lower bound is one second
            // early because the registers carry whole seconds, so the rebuilt time can fall just
            // before once.
            DateTime saat = new DateTime(once.Year, r[565], r[564], r[561], r[562], r[563]);
            Assert.InRange(saat, once.AddSeconds(-1), sonra);
            Assert.Equal(once.Year - 2000, r[566]);
        }

        [Fact]
        public void TheMainPageShowsAVoltageAboveTenKilovoltsInKilovoltsAndSavesTheRowThatTheQueryScreenLists()
        {
            Cihaz.Registers[1000] = 1;
            Cihaz.Registers[1001] = 1000;
            Cihaz.Registers[1002] = 2300;
            var sayfa = Ac(() => new TPM_MT());
            sayfa.True();

            Cagir(sayfa, "btnVerileriAl_Click", null, EventArgs.Empty);
            // With these registers the voltage is over 10 kV, so the label shows kilovolts, and
            // the comma comes from the tr-TR culture. The grid below expects 23, so the saved row
            // is in the same unit as the label.
            Assert.Equal("23,0", Alan<Label>(sayfa, "Lbl_Gerilim_L1").Text);
            Cagir(sayfa, "btnVeritabaninaKaydet_Click", null, EventArgs.Empty);

            var sorgu = Ac(() => new Tpm_mt_sorgu());
            DataGridViewRow satir = Assert.Single(Alan<DataGridView>(sorgu, "grid_guc").Rows.Cast<DataGridViewRow>());
            Assert.Equal(23f, satir.Cells["Gerilim_L1"].Value);
        }

        [Fact]
        public void ListingThePowerLogLeavesTheEnergyTimerOff()
        {
            new GucLogLayer().GucLogKaydet(Doldur(new GucLogModel { CihazID = 5, ModbusID = 1, Tarih = DateTime.Now }, 230f));
            var log = Ac(() => new Tpm_mt_log());
            var guc = Alan<System.Windows.Forms.Timer>(log, "tmr_KayitAraligi");
            // Ten minutes keeps the power timer from firing during the test while it stays
            // enabled, so the check below tells only whether listing switches the energy timer on.
            guc.Interval = 600000;
            guc.Enabled = true;

            Alan<CheckBox>(log, "ch_OlayKayit").Checked = true;
            // ch_OlayKayit, item 0 and a window of one hour either side of now make the listing
            // return the single row seeded above.
            Alan<CheckedListBox>(log, "ch_list").SetItemChecked(0, true);
            Alan<DateTimePicker>(log, "dt_veri1").Value = DateTime.Now.AddHours(-1);
            Alan<DateTimePicker>(log, "dt_veri2").Value = DateTime.Now.AddHours(1);
            Cagir(log, "btn_bilgOku_Click", null, EventArgs.Empty);

            Assert.Single(Alan<DataGridView>(log, "grid_log").Rows.Cast<DataGridViewRow>());
            Assert.False(Alan<System.Windows.Forms.Timer>(log, "tmr_EnerjiKayit").Enabled);
        }

        [Fact]
        public void ReadCountersAreSavedAsEnergyAndGeneratorRowsOfTheTpmMt()
        {
            // Each counter takes two registers, and the screen divides by 1000. So 123456 shows as
            // "123,456", and 7500 and 2250 are saved as the generator values 7.5 and 2.25.
            Uzun(Cihaz.Registers, 1036, 123456);
            Uzun(Cihaz.Registers, 1076, 7500);
            Uzun(Cihaz.Registers, 1084, 2250);
            Uzun(Cihaz.Registers, 1086, 1000);
            // This static switch is set before Ac builds the screen and is restored to "Acik" in
            // Dispose.
            Tpm_mt_sorgu.ButonDurum = "Kapali";
            var ekran = Ac(() => new Tpm_mt_EnerjiVerileri());

            Cagir(ekran, "btnEnerji_Verileri_Al_Click", null, EventArgs.Empty);
            Assert.True(Bekle(() => !Alan<Thread>(ekran, "baslat").IsAlive));
            Assert.Equal("123,456", Alan<TextBox>(ekran, "txtAktif_Enerji_Tuketim_L1").Text);
            Cagir(ekran, "btnVerileri_Kaydet_Click", null, EventArgs.Empty);

            // Exactly one message, the saved notice, so neither the energy save nor the generator
            // save reported a failure.
            Assert.Equal(new[] { LangTur.Veritabaninakayitedildi }, Mesajlar);
            EnerjiVerileriModel enerji = Assert.Single(new EnerjiVerileriLayer().GetEnerjiListbyID(5, 1));
            Assert.Equal(123.456f, enerji.Aktif_Enerji_Tuketim_L1);
            Assert.Equal(1f, enerji.Aktif_Enerji_T1);
            JeneratorVerileriModel jenerator = Assert.Single(new JeneratorVerileriLayer().GetJenListbyID(5, 1));
            Assert.Equal(7.5f, jenerator.Aktif_Enerji_Tuketim);
            Assert.Equal(2.25f, jenerator.Gorunur_Enerji);
        }

        [Fact]
        public void TheDateSearchListsOnlyTheEnergyAndGeneratorRowsInTheRange()
        {
            DateTime simdi = DateTime.Now;
            // One row is three days old and one an hour old, and only the second falls in the
            // window set below, from one day back to now. Doldur writes the same value into every
            // float column.
            foreach (var (tarih, deger) in new[] { (simdi.AddDays(-3), 1f), (simdi.AddHours(-1), 42.5f) })
            {
                new EnerjiVerileriLayer().EnerjiKaydet(Doldur(new EnerjiVerileriModel { CihazID = 5, ModbusID = 1, Tarih = tarih }, deger));
                new JeneratorVerileriLayer().JenKaydet(Doldur(new JeneratorVerileriModel { CihazID = 5, ModbusID = 1, Tarih = tarih }, deger));
            }
            var sorgu = Ac(() => new Tpm_mt_sorgu());

            // The energy and generator tabs each have their own date pair, so both start pickers
            // get now less one day and both end pickers get now.
            foreach (string secici in new[] { "TimeEnerji1", "Timejenerator1" })
            {
                Alan<DateTimePicker>(sorgu, secici).Value = simdi.AddDays(-1);
            }
            foreach (string secici in new[] { "TimeEnerji2", "Timejenerator2" })
            {
                Alan<DateTimePicker>(sorgu, secici).Value = simdi;
            }
            Cagir(sorgu, "btn_enerji_ara_Click", null, EventArgs.Empty);
            Cagir(sorgu, "btn_jenerator_ara_Click", null, EventArgs.Empty);

            Assert.Equal(42.5f, Assert.Single(Alan<DataGridView>(sorgu, "grid_enerji").Rows.Cast<DataGridViewRow>()).Cells["Aktif_Enerji_Tuketim_L1"].Value);
            Assert.Equal(42.5f, Assert.Single(Alan<DataGridView>(sorgu, "Grid_jenerator").Rows.Cast<DataGridViewRow>()).Cells["Gorunur_Enerji"].Value);
        }
    }
}
