/*
 * Saves and reads back each kind of reading through the business layers on a fresh database, and
 * checks the lookup lists of device types and models. Save helpers return true or false. List
 * helpers filter by device ID and Modbus ID, and the log layers also filter by a range taken from
 * two date pickers. Doldur fills every nullable float unless a test checks an empty value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class LayerTests : TestDatabase
    {
        /// <summary>
        /// A fixed time with nonzero seconds, so a read-back Tarih compares equal only if its
        /// seconds are kept.
        /// </summary>
        static readonly DateTime Simdi = new DateTime(2026, 12, 14, 10, 30, 15);

        static DateTimePicker Secici(DateTime tarih)
        {
            // Builds a date picker, formatted down to the second, for the log layers to use as a
            // range bound.
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm:ss", Value = tarih };
        }

        [Fact]
        public void DeviceTypesAndModelsAreListed()
        {
            Assert.Equal(new[] { "Reaktif Röle Kontrol", "Enerji Analizörü", "Multimetre" },
                new CihazTuruLayer().GetTurListbyID().Select(t => t.CihazTuru));
            // The three models of type ID 3 come back in this order, with IDs 6 to 8.
            var modeller = new CihazModelLayer().GetModelListbyID(3);
            Assert.Equal(new[] { "EM-07", "EM-07E", "EM-07K" }, modeller.Select(m => m.Model));
            Assert.Equal(new[] { 6, 7, 8 }, modeller.Select(m => m.ID));
        }

        [Fact]
        public void PowerReadingIsSavedAndReadBackByDeviceAndModbusId()
        {
            // Every nullable float starts at 1.5. Two are then set to values that must survive the
            // round trip unchanged, one of them as small as 1E-05.
            var model = Doldur(new GucVerileriModel { CihazID = 6, ModbusID = 3, Tarih = Simdi }, 1.5f);
            model.Gerilim_L1 = 230.5f;
            model.Gorunur_Guc_L2_Max = 1E-05f;
            Assert.True(new GucVerileriLayer().GucKaydet(model));

            var liste = new GucVerileriLayer().GetGucListbyID(6, 3);
            Assert.Single(liste);
            Assert.Equal(230.5f, liste[0].Gerilim_L1);
            Assert.Equal(1E-05f, liste[0].Gorunur_Guc_L2_Max);
            Assert.Equal(Simdi, liste[0].Tarih);
            // The same device with another Modbus ID finds nothing, so both IDs filter the list.
            Assert.Empty(new GucVerileriLayer().GetGucListbyID(6, 4));
        }

        [Fact]
        public void EnergyReadingIsSavedAndReadBack()
        {
            var model = new EnerjiVerileriModel { CihazID = 8, ModbusID = 1, Tarih = Simdi, AktifEnerjiL1 = 12345.5f, AktifEnerjiL2 = 2f, AktifEnerjiL3 = 3f };
            Assert.True(new EnerjiVerileriLayer().EnerjiKaydet(model));

            var liste = new EnerjiVerileriLayer().GetEnerjiListbyID(8, 1);
            Assert.Equal(12345.5f, Assert.Single(liste).AktifEnerjiL1);
            // A property left unset on an energy reading reads back as 0.
            Assert.Equal(0f, liste[0].Aktif_Enerji_Tuketim_L1);
        }

        [Fact]
        public void GeneratorReadingIsSavedAndReadBack()
        {
            var model = Doldur(new JeneratorVerileriModel { CihazID = 5, ModbusID = 1, Tarih = Simdi }, 7.25f);
            Assert.True(new JeneratorVerileriLayer().JenKaydet(model));
            Assert.Equal(7.25f, Assert.Single(new JeneratorVerileriLayer().GetJenListbyID(5, 1)).Gorunur_Enerji);
        }

        [Fact]
        public void PowerLogIsSavedAndFoundBetweenTwoDatesOnly()
        {
            var katman = new GucLogLayer();
            Assert.True(katman.GucLogKaydet(Doldur(new GucLogModel { CihazID = 1, ModbusID = 1, Tarih = Simdi }, 0.5f)));
            Assert.True(katman.GucLogKaydet(Doldur(new GucLogModel { CihazID = 1, ModbusID = 1, Tarih = Simdi.AddDays(-2) }, 9f)));

            // A window of one hour on either side of Simdi takes the first row but not the one two
            // days earlier. The unfiltered list returns both rows.
            var liste = katman.TarihGucLogList(1, 1, Secici(Simdi.AddHours(-1)), Secici(Simdi.AddHours(1)));
            Assert.Equal(0.5f, Assert.Single(liste).THDI_L3);
            Assert.Equal(2, katman.GetGucLogListbyID(1, 1).Count);
        }

        [Fact]
        public void EnergyLogIsSavedAndFoundBetweenTwoDatesOnly()
        {
            var katman = new EnerjiLogLayer();
            Assert.True(katman.EnerjiLogKaydet(Doldur(new EnerjiLogModel { CihazID = 5, ModbusID = 2, Tarih = Simdi }, 1.25f)));
            Assert.True(katman.EnerjiLogKaydet(Doldur(new EnerjiLogModel { CihazID = 5, ModbusID = 2, Tarih = Simdi.AddMinutes(5) }, 2f)));

            // The row saved five minutes later falls outside the one-minute window, so only the
            // row with Import 1.25 is found.
            var liste = katman.TarihEnerjiList(5, 2, Secici(Simdi.AddMinutes(-1)), Secici(Simdi.AddMinutes(1)));
            Assert.Equal(1.25f, Assert.Single(liste).Import);
        }

        [Fact]
        public void MissingValueIsRejectedAsAccessDid()
        {
            // A null float is written as '' and Access refused it for a number column.
            Assert.False(new EnerjiLogLayer().EnerjiLogKaydet(new EnerjiLogModel { CihazID = 5, ModbusID = 2, Tarih = Simdi }));
            // The refused save leaves no row behind.
            Assert.Empty(new EnerjiLogLayer().GetEnerjiLogListbyID(5, 2));
        }

        [Fact]
        public void UnknownDeviceIsNotSaved()
        {
            // A reading with CihazID 6 and no values set is refused with false, unlike the saved
            // reading with CihazID 8.
            Assert.False(new EnerjiVerileriLayer().EnerjiKaydet(new EnerjiVerileriModel { CihazID = 6, ModbusID = 1, Tarih = Simdi }));
        }
    }
}
