/*
 * Moves energy meter readings between EnerjiVerileriModel objects and the EnerjiVerileri table
 * through the DbConnection each layer instance creates. The two read methods select rows by
 * CihazID and ModbusID; the second also filters by a Tarih range taken from two DateTimePickers.
 * Both copy every row into a new model field by field, parsing ints, DateTime and floats.
 * EnerjiKaydet goes the other way: it picks one of three INSERT column sets by CihazID and writes
 * the model's values as quoted text. Dates and numbers travel as culture-formatted text in both
 * directions, so writing and reading back rely on the same culture.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EnerjiTakip.BLL
{
    public class EnerjiVerileriLayer
    {
        /// <summary>
        /// Each EnerjiVerileriLayer instance creates its own DbConnection when it is constructed
        /// and uses it for every query and insert below.
        /// </summary>
        DbConnection DbConnection = new DbConnection();


        /// <summary>
        /// Returns all readings for one device and Modbus address, or an empty list when no row
        /// matches. None of the parsing below is caught, so one unparseable cell aborts the whole
        /// call with an exception instead of skipping that row.
        /// </summary>
        public List<EnerjiVerileriModel> GetEnerjiListbyID(int UrunID, int ModbusID)
        {
            List<EnerjiVerileriModel> ListeGetir = new List<EnerjiVerileriModel>();
            DataTable dt = new DBEnerjiTakip.EnerjiVerileriDataTable();
            // Both ids are ints, so they enter the SQL as plain digits and each IN list holds a
            // single value. UrunID is matched against the CihazID column: UrunID 3 and ModbusID 12
            // give CihazID IN(3) and ModbusID IN(12).
            dt = DbConnection.SorguOkuTable("select * FROM EnerjiVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ")");


            // Rows are copied in DataTable order. Every column name used here must exist in the
            // result, or the DataRow indexer throws ArgumentException.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EnerjiVerileriModel Model = new EnerjiVerileriModel();
                Model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                Model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                Model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                // Tarih is turned into text and parsed again with the current culture, so the
                // stored value must be in a form DateTime.Parse accepts under that culture.
                Model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());

                // Each energy column is read with float.Parse on its text, so a NULL cell becomes
                // an empty string and throws FormatException. Separators follow the current
                // culture: "12,5" reads as 12.5 under a comma-decimal culture, but as 125 under a
                // period-decimal culture, where the comma counts as a group separator.
                Model.Aktif_Enerji_Tuketim_L1 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L1"].ToString());

                
                Model.Aktif_Enerji_Tuketim_L2 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L2"].ToString());
              
                Model.Aktif_Enerji_Tuketim_L3 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L3"].ToString());
               
                Model.Aktif_Enerji_Tuketim_Toplam = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_Toplam"].ToString());
                
                Model.Aktif_Enerji_Uretim_L1 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L1"].ToString());

                
                Model.Aktif_Enerji_Uretim_L2 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L2"].ToString());
               
                Model.Aktif_Enerji_Uretim_L3 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L3"].ToString());
                
                Model.Aktif_Enerji_Uretim_Toplam = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_Toplam"].ToString());

                Model.Enduktif_Enerji_L1 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L1"].ToString());

               
                Model.Enduktif_Enerji_L2 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L2"].ToString());
               
                Model.Enduktif_Enerji_L3 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L3"].ToString());
               
                Model.Enduktif_Enerji_Toplam = float.Parse(dt.Rows[i]["Enduktif_Enerji_Toplam"].ToString());

                Model.Kapasitif_Enerji_L1 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L1"].ToString());

              
                Model.Kapasitif_Enerji_L2 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L2"].ToString());
              
                Model.Kapasitif_Enerji_L3 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L3"].ToString());
               
                Model.Kapasitif_Enerji_Toplam = float.Parse(dt.Rows[i]["Kapasitif_Enerji_Toplam"].ToString());

                Model.Gorunur_Enerji_L1 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L1"].ToString());

                
                Model.Gorunur_Enerji_L2 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L2"].ToString());
                
                Model.Gorunur_Enerji_L3 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L3"].ToString());
               

                Model.Gorunur_Enerji_Toplam = float.Parse(dt.Rows[i]["Gorunur_Enerji_Toplam"].ToString());
                
                // The T1 to T4 tariff columns are parsed for every row, but EnerjiKaydet fills
                // them only for CihazID 1 and 5. Rows of other devices parse here only if these
                // cells still hold numeric text.
                Model.Aktif_Enerji_T1 = float.Parse(dt.Rows[i]["Aktif_Enerji_T1"].ToString());
                
                Model.Aktif_Enerji_T2 = float.Parse(dt.Rows[i]["Aktif_Enerji_T2"].ToString());

                Model.Aktif_Enerji_T3 = float.Parse(dt.Rows[i]["Aktif_Enerji_T3"].ToString());
                
                Model.Aktif_Enerji_T4 = float.Parse(dt.Rows[i]["Aktif_Enerji_T4"].ToString());

                // No insert in this class writes the Jen_ columns, yet each must hold numeric text
                // for the row to parse.
                Model.Jen_Aktif_Tuketim = float.Parse(dt.Rows[i]["Jen_Aktif_Tuketim"].ToString());
              
                Model.Jen_Aktif_Uretim = float.Parse(dt.Rows[i]["Jen_Aktif_Uretim"].ToString());
               
                Model.Jen_End = float.Parse(dt.Rows[i]["Jen_End"].ToString());
                
                Model.Jen_Kap = float.Parse(dt.Rows[i]["Jen_Kap"].ToString());
               
                Model.Jen_Gor = float.Parse(dt.Rows[i]["Jen_Gor"].ToString());
               
                // AktifEnerjiL1 to L3 are the only energy columns EnerjiKaydet writes for CihazID
                // 8. They are also the columns its CihazID 1 to 5 inserts leave out.
                Model.AktifEnerjiL1 = float.Parse(dt.Rows[i]["AktifEnerjiL1"].ToString());                
                Model.AktifEnerjiL2 = float.Parse(dt.Rows[i]["AktifEnerjiL2"].ToString());               
                Model.AktifEnerjiL3 = float.Parse(dt.Rows[i]["AktifEnerjiL3"].ToString());
              
                ListeGetir.Add(Model);
            }
            return ListeGetir;
        }


        /// <summary>
        /// Inserts one reading and reports the outcome as a bool rather than throwing. Any CihazID
        /// other than 1 to 5 and 8 (for example 6 or 7) matches no branch, leaves kaydet false and
        /// returns false without running any SQL.
        /// </summary>
        public bool EnerjiKaydet(EnerjiVerileriModel model)
        {
            try
            {
                DBEnerjiTakip.EnerjiVerileriDataTable dt = new DBEnerjiTakip.EnerjiVerileriDataTable();
                bool kaydet = false;
                // CihazID 1 and 5 get the full set: Tarih, CihazID and ModbusID, five groups of
                // L1/L2/L3/Toplam, and the T1 to T4 tariffs, 27 columns in all.
                if (model.CihazID == 1 || model.CihazID == 5)
                {
                    // Each value is placed in single quotes using its default ToString, so Tarih
                    // and the floats are written in the current culture's format. The column list
                    // and the VALUES list must keep the same order and count; otherwise the
                    // statement fails and ends in the catch.
                    kaydet = DbConnection.KayitEkle("insert into EnerjiVerileri (Tarih,CihazID,ModbusID,Aktif_Enerji_Tuketim_L1,Aktif_Enerji_Tuketim_L2,Aktif_Enerji_Tuketim_L3,Aktif_Enerji_Tuketim_Toplam,Aktif_Enerji_Uretim_L1,Aktif_Enerji_Uretim_L2,Aktif_Enerji_Uretim_L3,Aktif_Enerji_Uretim_Toplam, Enduktif_Enerji_L1,Enduktif_Enerji_L2,Enduktif_Enerji_L3,Enduktif_Enerji_Toplam,Kapasitif_Enerji_L1,Kapasitif_Enerji_L2,Kapasitif_Enerji_L3,Kapasitif_Enerji_Toplam,Gorunur_Enerji_L1,Gorunur_Enerji_L2,Gorunur_Enerji_L3,Gorunur_Enerji_Toplam,Aktif_Enerji_T1,Aktif_Enerji_T2,Aktif_Enerji_T3,Aktif_Enerji_T4) VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID + "','" + model.Aktif_Enerji_Tuketim_L1 + "','" + model.Aktif_Enerji_Tuketim_L2 + "','" + model.Aktif_Enerji_Tuketim_L3 + "','" + model.Aktif_Enerji_Tuketim_Toplam + "','" + model.Aktif_Enerji_Uretim_L1 + "','" + model.Aktif_Enerji_Uretim_L2 + "','" + model.Aktif_Enerji_Uretim_L3 + "','" + model.Aktif_Enerji_Uretim_Toplam + "','" + model.Enduktif_Enerji_L1 + "','" + model.Enduktif_Enerji_L2 + "','" + model.Enduktif_Enerji_L3 + "','" + model.Enduktif_Enerji_Toplam + "','" + model.Kapasitif_Enerji_L1 + "','" + model.Kapasitif_Enerji_L2 + "','" + model.Kapasitif_Enerji_L3 + "','" + model.Kapasitif_Enerji_Toplam + "','" + model.Gorunur_Enerji_L1 + "','" + model.Gorunur_Enerji_L2 + "','" + model.Gorunur_Enerji_L3 + "','" + model.Gorunur_Enerji_Toplam + "','" + model.Aktif_Enerji_T1 + "','" + model.Aktif_Enerji_T2 + "','" + model.Aktif_Enerji_T3 + "','" + model.Aktif_Enerji_T4 + "')");
                }
                else if (model.CihazID == 2 || model.CihazID == 3 || model.CihazID == 4)
                {
                    // CihazID 2, 3 and 4 use the same first 23 columns without the tariffs, so
                    // this insert does not set T1 to T4.
                    kaydet = DbConnection.KayitEkle("insert into EnerjiVerileri (Tarih,CihazID,ModbusID,Aktif_Enerji_Tuketim_L1,Aktif_Enerji_Tuketim_L2,Aktif_Enerji_Tuketim_L3,Aktif_Enerji_Tuketim_Toplam,Aktif_Enerji_Uretim_L1,Aktif_Enerji_Uretim_L2,Aktif_Enerji_Uretim_L3,Aktif_Enerji_Uretim_Toplam, Enduktif_Enerji_L1,Enduktif_Enerji_L2,Enduktif_Enerji_L3,Enduktif_Enerji_Toplam,Kapasitif_Enerji_L1,Kapasitif_Enerji_L2,Kapasitif_Enerji_L3,Kapasitif_Enerji_Toplam,Gorunur_Enerji_L1,Gorunur_Enerji_L2,Gorunur_Enerji_L3,Gorunur_Enerji_Toplam) VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID + "','" + model.Aktif_Enerji_Tuketim_L1 + "','" + model.Aktif_Enerji_Tuketim_L2 + "','" + model.Aktif_Enerji_Tuketim_L3 + "','" + model.Aktif_Enerji_Tuketim_Toplam + "','" + model.Aktif_Enerji_Uretim_L1 + "','" + model.Aktif_Enerji_Uretim_L2 + "','" + model.Aktif_Enerji_Uretim_L3 + "','" + model.Aktif_Enerji_Uretim_Toplam + "','" + model.Enduktif_Enerji_L1 + "','" + model.Enduktif_Enerji_L2 + "','" + model.Enduktif_Enerji_L3 + "','" + model.Enduktif_Enerji_Toplam + "','" + model.Kapasitif_Enerji_L1 + "','" + model.Kapasitif_Enerji_L2 + "','" + model.Kapasitif_Enerji_L3 + "','" + model.Kapasitif_Enerji_Toplam + "','" + model.Gorunur_Enerji_L1 + "','" + model.Gorunur_Enerji_L2 + "','" + model.Gorunur_Enerji_L3 + "','" + model.Gorunur_Enerji_Toplam + "')");
                }
                else if (model.CihazID == 8)
                {
                    // CihazID 8 writes only six columns: Tarih, CihazID, ModbusID and
                    // AktifEnerjiL1 to L3.
                    kaydet = DbConnection.KayitEkle("insert into EnerjiVerileri (Tarih,CihazID,ModbusID,AktifEnerjiL1,AktifEnerjiL2,AktifEnerjiL3) VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID + "','" + model.AktifEnerjiL1 + "','" + model.AktifEnerjiL2 + "','" + model.AktifEnerjiL3 + "')");
                }
                // kaydet holds KayitEkle's result and stays false when no branch ran, so true here
                // means one of the three inserts reported success.
                if (kaydet == true)
                {
                    return true;
                }
                return false;
            }
            catch
            {

                // Any exception raised while building or running the insert becomes false. Callers
                // therefore get the same answer for a failed insert as for an unsupported CihazID.
                return false;
            }
        }

        /// <summary>
        /// Uses the same mapping as GetEnerjiListbyID, limited to readings whose Tarih lies between
        /// the two pickers. The pickers themselves go to DbConnection.tarih_getir, so callers must
        /// pass WinForms controls rather than plain dates.
        /// </summary>
        public List<EnerjiVerileriModel> TarihEnerjiList(int UrunID, int ModbusID, DateTimePicker TimeEnerji1, DateTimePicker TimeEnerji2)
        {
            List<EnerjiVerileriModel> ListeGetir = new List<EnerjiVerileriModel>();
            DataTable dt = new DBEnerjiTakip.EnerjiVerileriDataTable();
            // @TARIH1 and @TARIH2 are placeholders in the query text, handed to tarih_getir
            // together with TimeEnerji1 and TimeEnerji2. SQL BETWEEN includes both ends and
            // matches nothing when the first bound is later than the second.
            dt = DbConnection.tarih_getir(TimeEnerji1, TimeEnerji2, " select * FROM EnerjiVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
            // Each row is mapped exactly as in GetEnerjiListbyID. A column change must be made in
            // both loops, or the two methods will build different models from the same row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EnerjiVerileriModel Model = new EnerjiVerileriModel();
                Model.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                Model.CihazID = int.Parse(dt.Rows[i]["CihazID"].ToString());
                Model.ModbusID = int.Parse(dt.Rows[i]["ModbusID"].ToString());
                Model.Tarih = DateTime.Parse(dt.Rows[i]["Tarih"].ToString());

                Model.Aktif_Enerji_Tuketim_L1 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L1"].ToString());


                Model.Aktif_Enerji_Tuketim_L2 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L2"].ToString());

                Model.Aktif_Enerji_Tuketim_L3 = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_L3"].ToString());

                Model.Aktif_Enerji_Tuketim_Toplam = float.Parse(dt.Rows[i]["Aktif_Enerji_Tuketim_Toplam"].ToString());

                Model.Aktif_Enerji_Uretim_L1 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L1"].ToString());


                Model.Aktif_Enerji_Uretim_L2 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L2"].ToString());

                Model.Aktif_Enerji_Uretim_L3 = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_L3"].ToString());

                Model.Aktif_Enerji_Uretim_Toplam = float.Parse(dt.Rows[i]["Aktif_Enerji_Uretim_Toplam"].ToString());

                Model.Enduktif_Enerji_L1 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L1"].ToString());


                Model.Enduktif_Enerji_L2 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L2"].ToString());

                Model.Enduktif_Enerji_L3 = float.Parse(dt.Rows[i]["Enduktif_Enerji_L3"].ToString());

                Model.Enduktif_Enerji_Toplam = float.Parse(dt.Rows[i]["Enduktif_Enerji_Toplam"].ToString());

                Model.Kapasitif_Enerji_L1 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L1"].ToString());


                Model.Kapasitif_Enerji_L2 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L2"].ToString());

                Model.Kapasitif_Enerji_L3 = float.Parse(dt.Rows[i]["Kapasitif_Enerji_L3"].ToString());

                Model.Kapasitif_Enerji_Toplam = float.Parse(dt.Rows[i]["Kapasitif_Enerji_Toplam"].ToString());

                Model.Gorunur_Enerji_L1 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L1"].ToString());


                Model.Gorunur_Enerji_L2 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L2"].ToString());

                Model.Gorunur_Enerji_L3 = float.Parse(dt.Rows[i]["Gorunur_Enerji_L3"].ToString());


                Model.Gorunur_Enerji_Toplam = float.Parse(dt.Rows[i]["Gorunur_Enerji_Toplam"].ToString());

                Model.Aktif_Enerji_T1 = float.Parse(dt.Rows[i]["Aktif_Enerji_T1"].ToString());

                Model.Aktif_Enerji_T2 = float.Parse(dt.Rows[i]["Aktif_Enerji_T2"].ToString());

                Model.Aktif_Enerji_T3 = float.Parse(dt.Rows[i]["Aktif_Enerji_T3"].ToString());

                Model.Aktif_Enerji_T4 = float.Parse(dt.Rows[i]["Aktif_Enerji_T4"].ToString());

                
                Model.Jen_Aktif_Tuketim = float.Parse(dt.Rows[i]["Jen_Aktif_Tuketim"].ToString());

                Model.Jen_Aktif_Uretim = float.Parse(dt.Rows[i]["Jen_Aktif_Uretim"].ToString());

                Model.Jen_End = float.Parse(dt.Rows[i]["Jen_End"].ToString());

                Model.Jen_Kap = float.Parse(dt.Rows[i]["Jen_Kap"].ToString());

                Model.Jen_Gor = float.Parse(dt.Rows[i]["Jen_Gor"].ToString());

                Model.AktifEnerjiL1 = float.Parse(dt.Rows[i]["AktifEnerjiL1"].ToString());
                Model.AktifEnerjiL2 = float.Parse(dt.Rows[i]["AktifEnerjiL2"].ToString());
                Model.AktifEnerjiL3 = float.Parse(dt.Rows[i]["AktifEnerjiL3"].ToString());
                ListeGetir.Add(Model);
            }
            // Empty when no reading of that device falls within the range.
            return ListeGetir;
        }

    }
}
