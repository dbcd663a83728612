/*
 * Loads the devices of one type from the Cihazlar table, turning each matching row into a
 * CihazModel that holds its ID, type ID and model name.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Model;
using System.Collections.Generic;
using System.Data;

namespace EnerjiTakip.BLL
{
    public class CihazModelLayer
    {
        DbConnection DbConnection = new DbConnection();
        public List<CihazModel> GetModelListbyID(int CihazID)
        {
            List<CihazModel> list = new List<CihazModel>();
            DataTable dt = new DBEnerjiTakip.CihazlarDataTable();
            // The query returns all rows whose CihazTuruID equals the argument. An unmatched value
            // gives an empty list.
            dt = DbConnection.SorguOkuTable("select * FROM Cihazlar where CihazTuruID=" + CihazID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CihazModel model = new CihazModel();
                // If a column is DBNull, ToString gives an empty string and int.Parse throws;
                // nothing here catches it.
                model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                model.CihazTuruID = int.Parse(dt.Rows[i]["CihazTuruID"].ToString());
                model.Model = dt.Rows[i]["Model"].ToString();
                list.Add(model);
            }
            return list;
        }

    }
}
