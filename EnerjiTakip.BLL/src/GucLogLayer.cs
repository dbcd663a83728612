/*
 * Reads and writes power measurement rows in the GucLog table through a DbConnection instance held
 * by each object. Both list methods build a query filtered by CihazID and ModbusID, and the second
 * also limits Tarih to the range between two picker values. Each returned row is copied column by
 * column into a new GucLogModel by parsing the text form of every value. GucLogKaydet goes the
 * other way, sending one model's fields as positional parameters of an INSERT. The list methods
 * throw on failure, while the save returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EnerjiTakip.Model;
using EnerjiTakip.Data;

namespace EnerjiTakip.BLL
{
    public class GucLogLayer
    {
        /// <summary>
        /// Holds no result state between calls; every DbConnection method opens and closes its own
        /// connection, so one GucLogLayer can serve repeated calls.
        /// </summary>
        DbConnection DbConnection = new DbConnection();

        /// <summary>
        /// Both ids are written into the SQL text, so UrunID 5 and ModbusID 2 give "where CihazID
        /// IN(5) and ModbusID IN(2)", a single-value IN that acts as an equality test. With no
        /// ORDER BY, rows come back in whatever order the database returns them.
        /// </summary>
        public List<GucLogModel> GetGucLogListbyID(int UrunID,int ModbusID)
        {
            List<GucLogModel> liste = new List<GucLogModel>();

            DataTable dt = new DBEnerjiTakip.GucLogDataTable();
            dt = DbConnection.SorguOkuTable("select * FROM GucLog where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ")");
          
            // A query with no matching rows yields an empty list, not null; SorguOkuTable throws
            // rather than returning null.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                GucLogModel ec = new GucLogModel();
                // Each value goes through ToString and then Parse in the current culture, so both
                // steps use the same format. A DBNull column cannot be parsed and throws out of
                // the whole method, discarding the rows already mapped.
                ec.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                ec.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                ec.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                // Tarih is rebuilt from its default text form, which drops fractions of a second,
                // so two readings within the same second map to equal Tarih values.
                ec.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());
                // The float columns follow the same pattern; a column name missing from the result
                // makes the row indexer throw an ArgumentException.
                ec.Gerilim_L1 = float.Parse(dt.Rows[i]["Gerilim_L1"].ToString());
                ec.Gerilim_L2 = float.Parse(dt.Rows[i]["Gerilim_L2"].ToString());
                ec.Gerilim_L3 = float.Parse(dt.Rows[i]["Gerilim_L3"].ToString());
                ec.Akim_L1 = float.Parse(dt.Rows[i]["Akim_L1"].ToString());
                ec.Akim_L2 = float.Parse(dt.Rows[i]["Akim_L2"].ToString());
                ec.Akim_L3 = float.Parse(dt.Rows[i]["Akim_L3"].ToString());
                ec.Akim_Toplam = float.Parse(dt.Rows[i]["Akim_Toplam"].ToString());
                
                ec.Gerilim_L12 = float.Parse(dt.Rows[i]["Gerilim_L12"].ToString());
                ec.Gerilim_L23 = float.Parse(dt.Rows[i]["Gerilim_L23"].ToString());
                ec.Gerilim_L31 = float.Parse(dt.Rows[i]["Gerilim_L31"].ToString());

                ec.Aktif_Guc_L1 = float.Parse(dt.Rows[i]["Aktif_Guc_L1"].ToString());
                ec.Aktif_Guc_L2 = float.Parse(dt.Rows[i]["Aktif_Guc_L2"].ToString());
                ec.Aktif_Guc_L3 = float.Parse(dt.Rows[i]["Aktif_Guc_L3"].ToString());
                ec.Aktif_Guc_Toplam = float.Parse(dt.Rows[i]["Aktif_Guc_Toplam"].ToString());
               
                ec.Reaktif_Guc_L1 = float.Parse(dt.Rows[i]["Reaktif_Guc_L1"].ToString());
                ec.Reaktif_Guc_L2 = float.Parse(dt.Rows[i]["Reaktif_Guc_L2"].ToString());
                ec.Reaktif_Guc_L3 = float.Parse(dt.Rows[i]["Reaktif_Guc_L3"].ToString());
                ec.Reaktif_Guc_Toplam = float.Parse(dt.Rows[i]["Reaktif_Guc_Toplam"].ToString());
               
                ec.Gorunur_Guc_L1 = float.Parse(dt.Rows[i]["Gorunur_Guc_L1"].ToString());
                ec.Gorunur_Guc_L2 = float.Parse(dt.Rows[i]["Gorunur_Guc_L2"].ToString());
                ec.Gorunur_Guc_L3 = float.Parse(dt.Rows[i]["Gorunur_Guc_L3"].ToString());
                ec.Gorunur_Guc_Toplam = float.Parse(dt.Rows[i]["Gorunur_Guc_Toplam"].ToString());

                ec.Frekans_L1 = float.Parse(dt.Rows[i]["Frekans_L1"].ToString());
                ec.Frekans_L2 = float.Parse(dt.Rows[i]["Frekans_L2"].ToString());
                ec.Frekans_L3 = float.Parse(dt.Rows[i]["Frekans_L3"].ToString());

                ec.THDV_L1 = float.Parse(dt.Rows[i]["THDV_L1"].ToString());
                ec.THDV_L2 = float.Parse(dt.Rows[i]["THDV_L2"].ToString());
                ec.THDV_L3 = float.Parse(dt.Rows[i]["THDV_L3"].ToString());
                ec.THDI_L1 = float.Parse(dt.Rows[i]["THDI_L1"].ToString());
                ec.THDI_L2 = float.Parse(dt.Rows[i]["THDI_L2"].ToString());
                ec.THDI_L3 = float.Parse(dt.Rows[i]["THDI_L3"].ToString());

                // CTR and VTR are read once per row, not once per phase like the surrounding
                // groups.
                ec.CTR = float.Parse(dt.Rows[i]["CTR"].ToString());
                ec.VTR = float.Parse(dt.Rows[i]["VTR"].ToString());

                ec.Power_Faktor_L1 = float.Parse(dt.Rows[i]["Power_Faktor_L1"].ToString());
                ec.Power_Faktor_L2 = float.Parse(dt.Rows[i]["Power_Faktor_L2"].ToString());
                ec.Power_Faktor_L3 = float.Parse(dt.Rows[i]["Power_Faktor_L3"].ToString());


                // Models are appended in the order the rows came back, so list index i matches row
                // i of the table.
                liste.Add(ec);
            }


            return liste;
        }

        /// <summary>
        /// The column list and the value list both name 39 fields in the same order, because OleDb
        /// binds the ? markers by position. Adding a column means inserting its name, a marker and
        /// its value at the same index in all three places.
        /// </summary>
        public bool GucLogKaydet(GucLogModel model)
        {
            try
            {
                DataTable dt=new DBEnerjiTakip.GucLogDataTable();
                // model.Tarih goes first and is typed as OleDbType.Date by KayitEkle; all other
                // fields are bound with the type AddWithValue infers from their values.
                if (DbConnection.KayitEkle("insert into GucLog (Tarih,CihazID,ModbusID,Gerilim_L1,Gerilim_L2,Gerilim_L3,Akim_L1,Akim_L2,Akim_L3,Akim_Toplam,Gerilim_L12,Gerilim_L23,Gerilim_L31,Aktif_Guc_L1,Aktif_Guc_L2,Aktif_Guc_L3,Aktif_Guc_Toplam,Reaktif_Guc_L1,Reaktif_Guc_L2,Reaktif_Guc_L3,Reaktif_Guc_Toplam,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_Guc_Toplam,Power_Faktor_L1,Power_Faktor_L2,Power_Faktor_L3,Frekans_L1,Frekans_L2,Frekans_L3,THDV_L1,THDV_L2,THDV_L3,THDI_L1,THDI_L2,THDI_L3,CTR,VTR) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                    model.Tarih, model.CihazID, model.ModbusID, model.Gerilim_L1, model.Gerilim_L2, model.Gerilim_L3, model.Akim_L1, model.Akim_L2, model.Akim_L3, model.Akim_Toplam, model.Gerilim_L12, model.Gerilim_L23, model.Gerilim_L31, model.Aktif_Guc_L1, model.Aktif_Guc_L2, model.Aktif_Guc_L3, model.Aktif_Guc_Toplam, model.Reaktif_Guc_L1, model.Reaktif_Guc_L2, model.Reaktif_Guc_L3, model.Reaktif_Guc_Toplam, model.Gorunur_Guc_L1, model.Gorunur_Guc_L2, model.Gorunur_Guc_L3, model.Gorunur_Guc_Toplam, model.Power_Faktor_L1, model.Power_Faktor_L2, model.Power_Faktor_L3, model.Frekans_L1, model.Frekans_L2, model.Frekans_L3, model.THDV_L1, model.THDV_L2, model.THDV_L3, model.THDI_L1, model.THDI_L2, model.THDI_L3, model.CTR, model.VTR))
                {
                    

                // The result passes straight through from KayitEkle, which already turns its own
                // database errors into false.
                return true;
                }

                else
                {
                   
                    return false;
                }
            }
            catch
            {
               
                // This catch covers failures that occur before KayitEkle runs, such as reading
                // properties from a null model.
                return false;
            }
        }

        /// <summary>
        /// Uses the same row-to-model mapping as GetGucLogListbyID, limited to Tarih values between
        /// the two picker values. SQL BETWEEN includes both ends of the range.
        /// </summary>
        public List<GucLogModel> TarihGucLogList(int UrunID, int ModbusID, DateTimePicker TimeEnerji1, DateTimePicker TimeEnerji2)
        {
            List<GucLogModel> liste = new List<GucLogModel>();

            DataTable dt = new DBEnerjiTakip.GucLogDataTable();
            // tarih_getir binds TimeEnerji1 and then TimeEnerji2 to the two markers in order. It
            // returns null on any database error, so dt.Rows below then throws a
            // NullReferenceException instead of producing an empty list.
            dt = DbConnection.tarih_getir(TimeEnerji1, TimeEnerji2, " select * FROM GucLog where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                GucLogModel ec = new GucLogModel();
                // The mapping from here on repeats GetGucLogListbyID field for field, so a column
                // added to one method has to be added to the other as well.
                ec.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                ec.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                ec.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                // Tarih is parsed from text again here, so range results also lose any sub-second
                // precision.
                ec.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());
                ec.Gerilim_L1 = float.Parse(dt.Rows[i]["Gerilim_L1"].ToString());
                ec.Gerilim_L2 = float.Parse(dt.Rows[i]["Gerilim_L2"].ToString());
                ec.Gerilim_L3 = float.Parse(dt.Rows[i]["Gerilim_L3"].ToString());
                ec.Akim_L1 = float.Parse(dt.Rows[i]["Akim_L1"].ToString());
                ec.Akim_L2 = float.Parse(dt.Rows[i]["Akim_L2"].ToString());
                ec.Akim_L3 = float.Parse(dt.Rows[i]["Akim_L3"].ToString());
                ec.Akim_Toplam = float.Parse(dt.Rows[i]["Akim_Toplam"].ToString());

                ec.Gerilim_L12 = float.Parse(dt.Rows[i]["Gerilim_L12"].ToString());
                ec.Gerilim_L23 = float.Parse(dt.Rows[i]["Gerilim_L23"].ToString());
                ec.Gerilim_L31 = float.Parse(dt.Rows[i]["Gerilim_L31"].ToString());

                ec.Aktif_Guc_L1 = float.Parse(dt.Rows[i]["Aktif_Guc_L1"].ToString());
                ec.Aktif_Guc_L2 = float.Parse(dt.Rows[i]["Aktif_Guc_L2"].ToString());
                ec.Aktif_Guc_L3 = float.Parse(dt.Rows[i]["Aktif_Guc_L3"].ToString());
                ec.Aktif_Guc_Toplam = float.Parse(dt.Rows[i]["Aktif_Guc_Toplam"].ToString());

                ec.Reaktif_Guc_L1 = float.Parse(dt.Rows[i]["Reaktif_Guc_L1"].ToString());
                ec.Reaktif_Guc_L2 = float.Parse(dt.Rows[i]["Reaktif_Guc_L2"].ToString());
                ec.Reaktif_Guc_L3 = float.Parse(dt.Rows[i]["Reaktif_Guc_L3"].ToString());
                ec.Reaktif_Guc_Toplam = float.Parse(dt.Rows[i]["Reaktif_Guc_Toplam"].ToString());

                ec.Gorunur_Guc_L1 = float.Parse(dt.Rows[i]["Gorunur_Guc_L1"].ToString());
                ec.Gorunur_Guc_L2 = float.Parse(dt.Rows[i]["Gorunur_Guc_L2"].ToString());
                ec.Gorunur_Guc_L3 = float.Parse(dt.Rows[i]["Gorunur_Guc_L3"].ToString());
                ec.Gorunur_Guc_Toplam = float.Parse(dt.Rows[i]["Gorunur_Guc_Toplam"].ToString());

                ec.Frekans_L1 = float.Parse(dt.Rows[i]["Frekans_L1"].ToString());
                ec.Frekans_L2 = float.Parse(dt.Rows[i]["Frekans_L2"].ToString());
                ec.Frekans_L3 = float.Parse(dt.Rows[i]["Frekans_L3"].ToString());

                ec.THDV_L1 = float.Parse(dt.Rows[i]["THDV_L1"].ToString());
                ec.THDV_L2 = float.Parse(dt.Rows[i]["THDV_L2"].ToString());
                ec.THDV_L3 = float.Parse(dt.Rows[i]["THDV_L3"].ToString());
                ec.THDI_L1 = float.Parse(dt.Rows[i]["THDI_L1"].ToString());
                ec.THDI_L2 = float.Parse(dt.Rows[i]["THDI_L2"].ToString());
                ec.THDI_L3 = float.Parse(dt.Rows[i]["THDI_L3"].ToString());

                ec.CTR = float.Parse(dt.Rows[i]["CTR"].ToString());
                ec.VTR = float.Parse(dt.Rows[i]["VTR"].ToString());

                ec.Power_Faktor_L1 = float.Parse(dt.Rows[i]["Power_Faktor_L1"].ToString());
                ec.Power_Faktor_L2 = float.Parse(dt.Rows[i]["Power_Faktor_L2"].ToString());
                ec.Power_Faktor_L3 = float.Parse(dt.Rows[i]["Power_Faktor_L3"].ToString());


                liste.Add(ec);
            }


            // Returns the readings in database order; callers that need them sorted by Tarih must
            // sort the list themselves.
            return liste;
        }

    }
}
