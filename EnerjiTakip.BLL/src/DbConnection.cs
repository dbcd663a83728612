/*
 * Runs SQL text against an OLE DB connection taken from a new DbConnectionInfo on every call. It
 * returns the result as a DataSet, a DataTable, a success flag or an open reader. No connection is
 * kept between calls: each method opens its own, runs its statement and closes it. The reader
 * methods are the exception, since they leave the connection open inside the returned reader. The
 * write methods turn any exception into false, and the reader and date methods turn it into null,
 * while SorguOku and SorguOkuTable let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace EnerjiTakip.BLL
{
    class DbConnection
    {
        /// <summary>
        /// Fills a DataSet with every result set the query returns. The connection is opened before
        /// Fill and closed after it, so the adapter leaves it open during the fill and this method
        /// must close it.
        /// </summary>
        public DataSet SorguOku(string pSorgu)
        {
            OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

            string Sql = pSorgu;
            baglanti.Open();
            DataSet set = new DataSet();
            OleDbDataAdapter adaptor = new OleDbDataAdapter(Sql, baglanti);
            adaptor.Fill(set);
            baglanti.Close();
            return set;
        }

        /// <summary>
        /// Works like SorguOku but fills a single DataTable, which GucLogLayer then reads row by
        /// row.
        /// </summary>
        public DataTable SorguOkuTable(string pSorgu)
        {
            OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

            string Sql = pSorgu;
            baglanti.Open();
            DataTable tablo = new DataTable();
            OleDbDataAdapter adaptor = new OleDbDataAdapter(Sql, baglanti);
            adaptor.Fill(tablo);
            baglanti.Close();
            return tablo;
        }

        /// <summary>
        /// Runs a statement that has no parameters and returns true once ExecuteNonQuery completes.
        /// The affected-row count is ignored, so a statement matching no rows still returns true.
        /// </summary>
        public bool KayitEkle(string pSorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;
                OleDbCommand komut = baglanti.CreateCommand();
                baglanti.Open();

                komut.CommandText = pSorgu;
                komut.Connection = baglanti;
                komut.ExecuteNonQuery();
                baglanti.Close();

                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// OleDb binds parameters by position, not by name, so each "?" in pSorgu takes the value
        /// at the same index of degerler. The values must match the markers in both order and
        /// number.
        /// </summary>
        public bool KayitEkle(string pSorgu, params object[] degerler)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;
                OleDbCommand komut = baglanti.CreateCommand();
                baglanti.Open();

                komut.CommandText = pSorgu;
                komut.Connection = baglanti;
                foreach (object deger in degerler)
                {
                    // A null entry is sent as DBNull.Value, so it is stored as a database NULL.
                    OleDbParameter parametre = komut.Parameters.AddWithValue("?", deger ?? DBNull.Value);
                    // DateTime values are typed as OleDbType.Date; GucLogKaydet sends its Tarih
                    // value through this path.
                    if (deger is DateTime)
                    {
                        parametre.OleDbType = OleDbType.Date;
                    }
                }
                komut.ExecuteNonQuery();
                baglanti.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same steps as the parameterless KayitEkle: true once the statement runs, false on any
        /// exception.
        /// </summary>
        public bool KayitGuncelle(string pSorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;
                OleDbCommand komut = baglanti.CreateCommand();
                baglanti.Open();

                komut.CommandText = pSorgu;
                komut.Connection = baglanti;
                komut.ExecuteNonQuery();
                baglanti.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same steps as KayitGuncelle; the outcome depends only on whether ExecuteNonQuery throws.
        /// </summary>
        public bool KayitSil(string pSorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;
                OleDbCommand komut = baglanti.CreateCommand();
                baglanti.Open();

                komut.CommandText = pSorgu;
                komut.Connection = baglanti;
                komut.ExecuteNonQuery();
                baglanti.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a reader already advanced to its first row. The caller reads that row's columns
        /// directly and calls Read only to move to the next row. Null means either no row was found
        /// or an error occurred.
        /// </summary>
        public OleDbDataReader KayitOku(string pSorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

                if (baglanti.State == System.Data.ConnectionState.Closed)
                {
                    baglanti.Open();
                }
                string Sql = pSorgu;

                OleDbDataReader rd = null;

                OleDbCommand cmd = new OleDbCommand(Sql, baglanti);

                cmd.ExecuteNonQuery();

                // CommandBehavior.CloseConnection ties the connection's lifetime to the reader.
                // When a row is found, the caller must close the reader to release the connection.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                if (rd.Read())
                {
                    return rd;
                }
                else
                {
                    // With no row, the reader is closed here, which also closes the connection
                    // because of CloseConnection.
                    rd.Close();
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Behaves like KayitOku: it returns a reader positioned on its first row, or null.
        /// </summary>
        public OleDbDataReader KayitAra(string pSorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

                if (baglanti.State == System.Data.ConnectionState.Closed)
                {
                    baglanti.Open();
                }

                OleDbCommand cmd = new OleDbCommand(pSorgu, baglanti);

                cmd.ExecuteNonQuery();

                OleDbDataReader rd;

                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                if (rd.Read())
                {
                    return rd;
                }
                else
                {
                    rd.Close();
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        public DataTable tarih_getir(System.Windows.Forms.DateTimePicker d1, System.Windows.Forms.DateTimePicker d2, string sorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

                if (baglanti.State == System.Data.ConnectionState.Closed)
                {
                    baglanti.Open();
                }

                string Sql = sorgu;
                DataTable tablo = new DataTable();

                OleDbDataAdapter adaptor = new OleDbDataAdapter(Sql, baglanti);
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH1", d1.Value);
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH2", d2.Value);
                adaptor.Fill(tablo);
                baglanti.Close();
                return tablo;
                
            }
            catch
            {
                
                return null;
            }
        }

        public DataSet tarih_SORGU(DateTime d1, string sorgu)
        {
            try
            {
                OleDbConnection baglanti = new DbConnectionInfo().BaglantiAdi;

                if (baglanti.State == System.Data.ConnectionState.Closed)
                {
                    baglanti.Open();
                }

                string Sql = sorgu;
                DataSet set = new DataSet();

                OleDbDataAdapter adaptor = new OleDbDataAdapter(Sql, baglanti);
                // Binds a window covering the twelve hours up to d1. For example, d1 at 18:00
                // gives 06:00 and 18:00 of the same day, matched by position to the first and
                // second markers in sorgu.
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH1", d1.AddHours(-12));
                adaptor.SelectCommand.Parameters.AddWithValue("@TARIH2", d1);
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
