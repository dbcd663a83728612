/*
 * Checks the low-level database helper on the per-test database: tarih_SORGU returns only the rows
 * in the twelve hours ending at its date, and each helper reports a statement on a missing table
 * as false or null rather than throwing.
 */
using System;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using Xunit;

namespace EnerjiTakip.Tests
{
    public class DbConnectionTests : TestDatabase
    {
        [Fact]
        public void TarihSorguCoversTheTwelveHoursEndingAtTheDate()
        {
            var baglanti = new DbConnection();
            DateTime d1 = new DateTime(2026, 12, 14, 3, 0, 0);
            // The rows fall 13 hours before, 11 hours before and 1 hour after 03:00. Only the
            // 11-hour one, at 16:00 the day before, lies inside the window.
            foreach (DateTime tarih in new[] { d1.AddHours(-13), d1.AddHours(-11), d1.AddHours(1) })
            {
                Assert.True(baglanti.KayitEkle("insert into GucLog (Tarih,CihazID,ModbusID) VALUES (?,?,?)", tarih, 1, 1));
            }

            var set = baglanti.tarih_SORGU(d1, "select * FROM GucLog where Tarih between @TARIH1 and @TARIH2");
            Assert.Equal(d1.AddHours(-11), (DateTime)Assert.Single(set.Tables[0].Select()) ["Tarih"]);
        }

        [Fact]
        public void FailingStatementsGiveFalseOrNull()
        {
            var baglanti = new DbConnection();
            Assert.False(baglanti.KayitEkle("insert into Yok (A) VALUES ('1')"));
            Assert.False(baglanti.KayitEkle("insert into Yok (A) VALUES (?)", 1));
            Assert.Null(baglanti.tarih_getir(new DateTimePicker(), new DateTimePicker(), "select * FROM Yok where Tarih between @TARIH1 and @TARIH2"));
            Assert.Null(baglanti.KayitOku("select * FROM Yok"));
        }
    }
}
