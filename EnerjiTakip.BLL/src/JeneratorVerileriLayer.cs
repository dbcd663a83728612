/*
 * Reads and writes generator readings in the JeneratorVerileri table, with one value per quantity
 * rather than per-phase columns. GetJenListbyID and TarihJenList select by CihazID and ModbusID,
 * the latter also by a Tarih range from two DateTimePickers, and parse every row into a
 * JeneratorVerileriModel. JenKaydet inserts one model as quoted text and reports success as a
 * bool. All three use the DbConnection the instance creates.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace EnerjiTakip.BLL
{
    public class JeneratorVerileriLayer
    {
        DbConnection DbConnection = new DbConnection();

        /// <summary>
        /// Returns every generator reading for one CihazID and ModbusID, or an empty list. A NULL
        /// or culture-mismatched numeric or date cell throws FormatException out of the call.
        /// </summary>
        public List<JeneratorVerileriModel> GetJenListbyID(int UrunID, int ModbusID)
        {


            List<JeneratorVerileriModel> ListeGetir = new List<JeneratorVerileriModel>();
            DataTable dt = new DBEnerjiTakip.JeneratorVerileriDataTable();


            // UrunID is matched against CihazID, and the ints enter the SQL as digits: (2, 7)
            // gives CihazID IN(2) and ModbusID IN(7).
            dt = DbConnection.SorguOkuTable("select * FROM JeneratorVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ")");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                JeneratorVerileriModel Model = new JeneratorVerileriModel();
                Model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                Model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                Model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                Model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());

                Model.Aktif_Enerji_Tuketim = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim"].ToString());
              
                Model.Aktif_Enerji_Uretim = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim"].ToString());
                
                Model.Enduktif_Enerji = float.Parse(dt.Rows[i]["Enduktif_Enerji"].ToString());
                
                Model.Kapasitif_Enerji = float.Parse(dt.Rows[i]["Kapasitif_Enerji"].ToString());
               
                Model.Gorunur_Enerji = float.Parse(dt.Rows[i]["Gorunur_Enerji"].ToString());

                ListeGetir.Add(Model);
            }
            return ListeGetir;
        }

        /// <summary>
        /// Unlike EnerjiKaydet, this inserts the same eight columns for every CihazID, so no device
        /// id is rejected. It returns KayitEkle's result, or false if anything throws.
        /// </summary>
        public bool JenKaydet(JeneratorVerileriModel model)
        {
            try
            {
                DBEnerjiTakip.JeneratorVerileriDataTable dt = new DBEnerjiTakip.JeneratorVerileriDataTable();

                // Values are written as current-culture text inside quotes, which must match how
                // the two read methods parse them back.
                bool kaydet = DbConnection.KayitEkle("insert into JeneratorVerileri(Tarih,CihazID,ModbusID,Aktif_Enerji_Tuketim,Aktif_Enerji_Uretim,Enduktif_Enerji,Kapasitif_Enerji,Gorunur_Enerji) VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID + "','" + model.Aktif_Enerji_Tuketim + "','" + model.Aktif_Enerji_Uretim + "','" + model.Enduktif_Enerji + "','" + model.Kapasitif_Enerji + "','" + model.Gorunur_Enerji + "')");

                if (kaydet == true)
                {
                    return true;
                }
                return false;
            }
            catch
            {

                return false;
            }
        }


        public List<JeneratorVerileriModel> TarihJenList(int UrunID, int ModbusID, DateTimePicker TimeEnerji1, DateTimePicker TimeEnerji2)
        {



            List<JeneratorVerileriModel> ListeGetir = new List<JeneratorVerileriModel>();
            DataTable dt = new DBEnerjiTakip.JeneratorVerileriDataTable();
            dt = DbConnection.tarih_getir(TimeEnerji1, TimeEnerji2, " select * FROM JeneratorVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                JeneratorVerileriModel Model = new JeneratorVerileriModel();
                Model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                Model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                Model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                Model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());

                Model.Aktif_Enerji_Tuketim = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim"].ToString());

                Model.Aktif_Enerji_Uretim = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim"].ToString());

                Model.Enduktif_Enerji = float.Parse(dt.Rows[i]["Enduktif_Enerji"].ToString());

                Model.Kapasitif_Enerji = float.Parse(dt.Rows[i]["Kapasitif_Enerji"].ToString());

                Model.Gorunur_Enerji = float.Parse(dt.Rows[i]["Gorunur_Enerji"].ToString());
                ListeGetir.Add(Model);
            }
            return ListeGetir;
        }
    }
}
