/*
 * Reads and writes EnerjiLog rows for a single CihazID/ModbusID pair through the shared
 * DbConnection helper. The two readers build SELECT text and map each row to an EnerjiLogModel
 * with the same column-by-column parsing; one of them also filters by a date range taken from two
 * DateTimePicker controls. The writer builds an INSERT from a model and reports the outcome as a
 * bool. All parsing and formatting follow the current thread culture.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EnerjiTakip.BLL
{
    public class EnerjiLogLayer
    {
        DbConnection DbConnection = new DbConnection();
        public List<EnerjiLogModel> GetEnerjiLogListbyID(int UrunID,int ModbusID)
        {
            List<EnerjiLogModel> list = new List<EnerjiLogModel>();
            DataTable dt = new DBEnerjiTakip.EnerjiLogDataTable();
            // Each IN list holds one value, so it acts as an equality test. For example, UrunID 3
            // and ModbusID 1 give "CihazID IN(3) and ModbusID IN(1)".
            dt = DbConnection.SorguOkuTable("select * FROM EnerjiLog where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ")");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EnerjiLogModel model = new EnerjiLogModel();
                model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                // DateTime.Parse and float.Parse use the current culture, and a DBNull column
                // becomes an empty string that throws. One bad row fails the whole call, because
                // this method has no catch.
                model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());
                model.Export = float.Parse(dt.Rows[i]["Export"].ToString());
                model.Import = float.Parse(dt.Rows[i]["Import"].ToString());
                model.KVArCH = float.Parse(dt.Rows[i]["KVArCH"].ToString());
                model.KVArLH = float.Parse(dt.Rows[i]["KVArLH"].ToString());
                model.GorunurEnerji = float.Parse(dt.Rows[i]["GorunurEnerji"].ToString());
                list.Add(model);
            }
            return list;
        }

        public bool EnerjiLogKaydet(EnerjiLogModel model)
        {
            try
            {
                DataTable dt = new DBEnerjiTakip.EnerjiLogDataTable();
                // Every value, numbers included, is put in single quotes and turned into text by
                // concatenation under the current culture. For example, Export 12.5 becomes '12,5'
                // under a comma-decimal culture, so the database must accept that text.
                bool Durum = DbConnection.KayitEkle("insert into EnerjiLog (Tarih,CihazID,ModbusID,Export,Import,KVArCH,KVArLH,GorunurEnerji) VALUES " +
                    "('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID + "','" + model.Export + "'," +
                    "'" + model.Import + "','" + model.KVArCH + "','" + model.KVArLH + "','" + model.GorunurEnerji + "')");
                // The result is exactly KayitEkle's bool. An exception from building the text or
                // from the insert falls to the catch below.
                if (Durum)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // Any exception is swallowed, so the caller sees false with no cause.
                return false;
            }
        }

        public List<EnerjiLogModel> TarihEnerjiList(int UrunID, int ModbusID,DateTimePicker TimeEnerji1, DateTimePicker TimeEnerji2)
        {
            List<EnerjiLogModel> list = new List<EnerjiLogModel>();
            DataTable dt = new DBEnerjiTakip.EnerjiLogDataTable();
            // The two pickers go to tarih_getir with the @TARIH1 and @TARIH2 placeholders. BETWEEN
            // includes both ends, and if the first date is later than the second no rows match.
            dt = DbConnection.tarih_getir(TimeEnerji1, TimeEnerji2, " select * FROM EnerjiLog where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EnerjiLogModel model = new EnerjiLogModel();
                model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                // The mapping matches GetEnerjiLogListbyID, so a column change must be made in
                // both methods.
                model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());
                model.Export = float.Parse(dt.Rows[i]["Export"].ToString());
                model.Import = float.Parse(dt.Rows[i]["Import"].ToString());
                model.KVArCH = float.Parse(dt.Rows[i]["KVArCH"].ToString());
                model.KVArLH = float.Parse(dt.Rows[i]["KVArLH"].ToString());
                model.GorunurEnerji = float.Parse(dt.Rows[i]["GorunurEnerji"].ToString());
                list.Add(model);
            }
            return list;

        }
    }

}
