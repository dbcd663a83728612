/*
 * Reads the whole CihazTuru table through DbConnection.SorguOkuTable and copies each row's ID and
 * CihazTuru columns into a new CihazTuruModel, one model per row.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Model;
using System.Collections.Generic;
using System.Data;


namespace EnerjiTakip.BLL
{
    public class CihazTuruLayer
    {
        DbConnection DbConnection = new DbConnection();

        /// <summary>
        /// Takes no arguments and returns every CihazTuru row. An empty table gives an empty list.
        /// </summary>
        public List<CihazTuruModel> GetTurListbyID()
        {


            List<CihazTuruModel> ListeGetir = new List<CihazTuruModel>();
            DataTable dt = new DBEnerjiTakip.CihazTuruDataTable();


            dt = DbConnection.SorguOkuTable("select * FROM CihazTuru");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CihazTuruModel Model = new CihazTuruModel();
                // A NULL ID becomes an empty string through ToString, and int.Parse then throws
                // FormatException out of the method.
                Model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                Model.CihazTuru = dt.Rows[i]["CihazTuru"].ToString();
                ListeGetir.Add(Model);
            }
            return ListeGetir;
        }
    }
}
