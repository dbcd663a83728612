/*
 * Checks two shared helpers: ClRegister's eight-byte Modbus request with its checksum, and
 * ClDbConnection.tarih_getir's query between two pickers' dates.
 */
using System;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class SharedClassTests : TestDatabase
    {
        [Theory]
        [InlineData(1, 3, 0x00, 0x00, 0, 1, 0x84, 0x0A)]
        [InlineData(1, 6, 0x00, 0x01, 0, 3, 0x98, 0x0B)]
        [InlineData(0x11, 3, 0x00, 0x6B, 0, 3, 0x76, 0x87)]
        public void RegisterIslemBuildsTheModbusRequestWithItsCrc(int id, int fonksiyon, int regHi, int regLo, int hi, int lo, int crc1, int crc2)
        {
            // RegisterIslem fills the first six bytes with the id, the function, the register high
            // and low bytes, then hi and lo, and puts the checksum in the last two. crc16 over
            // those six bytes returns the same two bytes with the first in the high byte, so the
            // first row gives 0x840A.
            var register = new ClRegister();
            byte[] buf = new byte[8];
            register.RegisterIslem(buf, (byte)id, (byte)fonksiyon, (byte)regHi, (byte)regLo, hi, lo);
            Assert.Equal(new byte[] { (byte)id, (byte)fonksiyon, (byte)regHi, (byte)regLo, (byte)hi, (byte)lo, (byte)crc1, (byte)crc2 }, buf);
            Assert.Equal(crc1 << 8 | crc2, register.crc16(buf, 6));
        }

        [Fact]
        public void TarihGetirFindsOnlyTheRowsBetweenTheTwoDates()
        {
            DateTime simdi = new DateTime(2026, 12, 14, 10, 0, 0);
            var katman = new GucLogLayer();
            foreach (int saat in new[] { -3, 0, 3 })
            {
                var model = new GucLogModel { CihazID = 1, ModbusID = 1, Tarih = simdi.AddHours(saat) };
                foreach (var p in typeof(GucLogModel).GetProperties())
                {
                    if (p.PropertyType == typeof(float?)) p.SetValue(model, (float)saat);
                }
                Assert.True(katman.GucLogKaydet(model));
            }

            // A window of one hour on either side holds only the middle row, whose Gerilim_L1 is
            // 0.
            var set = new ClDbConnection().tarih_getir(new DateTimePicker { Value = simdi.AddHours(-1) }, new DateTimePicker { Value = simdi.AddHours(1) },
                "SELECT Tarih, Gerilim_L1 from GucLog where CihazID IN(1) and ModbusID IN(1) and Tarih between @TARIH1 and @TARIH2");
            var satir = Assert.Single(set.Tables[0].Select());
            Assert.Equal(simdi, satir["Tarih"]);
            Assert.Equal("0", satir["Gerilim_L1"].ToString());
        }
    }
}
