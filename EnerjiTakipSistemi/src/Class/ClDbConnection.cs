using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EnerjiTakipSistemi.Class
{
    /// <summary>
    /// The chart queries of the log forms, on the same database file as the BLL.
    /// </summary>
    public class ClDbConnection
    {
        /// <summary>
        /// Fills a DataSet for a query with two date markers, bound in order to the pickers' values.
        /// Returns null on any failure.
        /// </summary>
        public DataSet tarih_getir(DateTimePicker d1, DateTimePicker d2, string sorgu)
        {
            try
            {
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=DBEnerjiTakip.accdb");
                baglanti.Open();
                DataSet set = new DataSet();
                OleDbDataAdapter adaptor = new OleDbDataAdapter(sorgu, baglanti);
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH1", d1.Value);
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH2", d2.Value);
                adaptor.Fill(set);
                baglanti.Close();
                return set;
            }
            catch
            {
                return null;
            }
        }
    }
}
