/*
 * Moves rows of the GucVerileri table between the database and GucVerileriModel objects, always
 * for one CihazID and ModbusID pair at a time. Two readers build a SELECT whose WHERE clause pins
 * both ids. One reader also limits Tarih to a range supplied through two DateTimePicker controls,
 * and the other does not. Both then copy every column of every returned row into a fresh model,
 * field by field and in the same order. The single writer picks one of several INSERT column sets
 * by CihazID and sends it through the same DbConnection field the readers use; the class keeps no
 * other state of its own.
 */
using EnerjiTakip.Data;
using EnerjiTakip.Data.DBEnerjiTakipTableAdapters;
using EnerjiTakip.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EnerjiTakip.BLL
{
    /// <summary>
    /// Apart from its DbConnection field the class holds nothing between calls. Each method builds
    /// its own query text and its own result, so models returned by one call are never shared with
    /// or changed by another.
    /// </summary>
    public class GucVerileriLayer
    {
        /// <summary>
        /// One DbConnection is created per GucVerileriLayer instance and reused by all three
        /// methods. The readers call SorguOkuTable or tarih_getir on it and GucKaydet calls
        /// KayitEkle, so whatever setup that instance carries applies to reads and writes alike.
        /// </summary>
        private DbConnection DbConnection = new DbConnection();
        /// <summary>
        /// Returns every stored row for one CihazID and ModbusID pair, with no time filter, each
        /// mapped one to one into a GucVerileriModel. With no matching rows the loop body never
        /// runs and the result is an empty list, not null. A parse failure inside the loop leaves
        /// the method as an exception, since nothing here catches it.
        /// </summary>
        public List<GucVerileriModel> GetGucListbyID(int UrunID, int ModbusID)
        {
            // Models are added in the order the loop visits rows, which is the row order of the
            // DataTable handed back for the query.
            List<GucVerileriModel> GucListesi = new List<GucVerileriModel>();
            DataTable GucModels = new DBEnerjiTakip.GucVerileriDataTable();
            // Both ids are int parameters, so each IN(...) holds exactly one number and works as
            // an equality test. For example UrunID 3 and ModbusID 12 produce where CihazID IN(3)
            // and  ModbusID IN(12), which matches only rows saved with that device id and Modbus
            // id together. The Convert.ToInt32 calls receive ints and return the same numbers.
            GucModels = DbConnection.SorguOkuTable("select * FROM GucVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") " +
                "and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ")");
            // Walks the rows by index. The table is not modified inside the loop, so Rows.Count
            // stays the same on every pass and each row is visited once.
            for (int i = 0; i < GucModels.Rows.Count; i++)
            {
                // A new model per row keeps the list entries independent. Reusing one instance
                // across iterations would leave every slot in the list pointing at the last row's
                // values.
                GucVerileriModel model = new GucVerileriModel();
                // ID is not part of any INSERT column list in GucKaydet, so the value read here is
                // whatever the database stored for that column. Every field below is read the same
                // way: the cell is turned into text with ToString and parsed back. A DBNull cell
                // becomes an empty string, which int.Parse, float.Parse and DateTime.Parse all
                // reject with a FormatException, so each row needs a parseable value in every
                // column read here for the call to finish.
                model.ID = int.Parse(GucModels.Rows[i]["ID"].ToString());
                model.CihazID = int.Parse(GucModels.Rows[i]["CihazID"].ToString());
                model.ModbusID = int.Parse(GucModels.Rows[i]["ModbusID"].ToString());
                // DateTime.Parse and the float.Parse calls below use the current thread culture to
                // read the text that the cell's ToString produced. Parsing succeeds as long as
                // that text is in a form the current culture accepts.
                model.Tarih = DateTime.Parse(GucModels.Rows[i]["Tarih"].ToString());
                // The two Trafo_Orani values are read as plain numbers like the rest. Nothing in
                // this method multiplies them into the other readings, so every value below comes
                // back as stored in its own column.
                model.Gerilim_Trafo_Orani = float.Parse(GucModels.Rows[i]["Gerilim_Trafo_Orani"].ToString());
                model.Akim_Trafo_Orani = float.Parse(GucModels.Rows[i]["Akim_Trafo_Orani"].ToString());
                // The L1, L2 and L3 group, and later the L12, L23 and L31 group, each follow the
                // same pattern: a plain value, then _Min, _Max and _AVG columns. In these groups
                // the model property name is exactly the column name.
                model.Gerilim_L1 = float.Parse(GucModels.Rows[i]["Gerilim_L1"].ToString());
                model.Gerilim_L2 = float.Parse(GucModels.Rows[i]["Gerilim_L2"].ToString());
                model.Gerilim_L3 = float.Parse(GucModels.Rows[i]["Gerilim_L3"].ToString());
                // float keeps about seven significant digits, so a cell holding more precision is
                // rounded on the way in. For example, text such as 230.123456789 parses to roughly
                // 230.12346.
                model.Gerilim_L1_Min = float.Parse(GucModels.Rows[i]["Gerilim_L1_Min"].ToString());
                model.Gerilim_L2_Min = float.Parse(GucModels.Rows[i]["Gerilim_L2_Min"].ToString());
                model.Gerilim_L3_Min = float.Parse(GucModels.Rows[i]["Gerilim_L3_Min"].ToString());
                model.Gerilim_L1_Max = float.Parse(GucModels.Rows[i]["Gerilim_L1_Max"].ToString());
                model.Gerilim_L2_Max = float.Parse(GucModels.Rows[i]["Gerilim_L2_Max"].ToString());
                model.Gerilim_L3_Max = float.Parse(GucModels.Rows[i]["Gerilim_L3_Max"].ToString());
                model.Gerilim_L1_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L1_AVG"].ToString());
                model.Gerilim_L2_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L2_AVG"].ToString());
                model.Gerilim_L3_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L3_AVG"].ToString());
                // The L12, L23 and L31 plain values are written by every branch of GucKaydet.
                // Their _Min, _Max and _AVG variants are written only for CihazID 6, 7 and 8.
                model.Gerilim_L12 = float.Parse(GucModels.Rows[i]["Gerilim_L12"].ToString());
                model.Gerilim_L23 = float.Parse(GucModels.Rows[i]["Gerilim_L23"].ToString());
                model.Gerilim_L31 = float.Parse(GucModels.Rows[i]["Gerilim_L31"].ToString());
                model.Gerilim_L12_Min = float.Parse(GucModels.Rows[i]["Gerilim_L12_Min"].ToString());
                model.Gerilim_L23_Min = float.Parse(GucModels.Rows[i]["Gerilim_L23_Min"].ToString());
                model.Gerilim_L31_Min = float.Parse(GucModels.Rows[i]["Gerilim_L31_Min"].ToString());
                model.Gerilim_L12_Max = float.Parse(GucModels.Rows[i]["Gerilim_L12_Max"].ToString());
                model.Gerilim_L23_Max = float.Parse(GucModels.Rows[i]["Gerilim_L23_Max"].ToString());
                model.Gerilim_L31_Max = float.Parse(GucModels.Rows[i]["Gerilim_L31_Max"].ToString());
                model.Gerilim_L12_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L12_AVG"].ToString());
                model.Gerilim_L23_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L23_AVG"].ToString());
                model.Gerilim_L31_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L31_AVG"].ToString());
                // Akim_L1 to Akim_L3 are part of every INSERT in GucKaydet, so rows saved through
                // it always carry these three.
                model.Akim_L1 = float.Parse(GucModels.Rows[i]["Akim_L1"].ToString());
                model.Akim_L2 = float.Parse(GucModels.Rows[i]["Akim_L2"].ToString());
                model.Akim_L3 = float.Parse(GucModels.Rows[i]["Akim_L3"].ToString());
                // Akim_Toplam is written only for CihazID 1 to 5, and Notr_Akimi only for CihazID
                // 3. Both are still read from every row, so for rows saved under other ids these
                // cells hold whatever the table supplies when a column is left out of an INSERT.
                model.Akim_Toplam = float.Parse(GucModels.Rows[i]["Akim_Toplam"].ToString());
                model.Notr_Akimi = float.Parse(GucModels.Rows[i]["Notr_Akimi"].ToString());
                model.Akim_L1_Min = float.Parse(GucModels.Rows[i]["Akim_L1_Min"].ToString());
                model.Akim_L2_Min = float.Parse(GucModels.Rows[i]["Akim_L2_Min"].ToString());
                model.Akim_L3_Min = float.Parse(GucModels.Rows[i]["Akim_L3_Min"].ToString());
                model.Akim_L1_Max = float.Parse(GucModels.Rows[i]["Akim_L1_Max"].ToString());
                model.Akim_L2_Max = float.Parse(GucModels.Rows[i]["Akim_L2_Max"].ToString());
                model.Akim_L3_Max = float.Parse(GucModels.Rows[i]["Akim_L3_Max"].ToString());
                model.Akim_L1_AVG = float.Parse(GucModels.Rows[i]["Akim_L1_AVG"].ToString());
                model.Akim_L2_AVG = float.Parse(GucModels.Rows[i]["Akim_L2_AVG"].ToString());
                model.Akim_L3_AVG = float.Parse(GucModels.Rows[i]["Akim_L3_AVG"].ToString());
                // The Akim _Demand columns are written by GucKaydet only for CihazID 6, 7 and 8.
                // For rows from the other ids these reads depend on the table's value for omitted
                // columns, like the _Min, _Max and _AVG reads just above.
                model.Akim_L1_Demand = float.Parse(GucModels.Rows[i]["Akim_L1_Demand"].ToString());
                model.Akim_L2_Demand = float.Parse(GucModels.Rows[i]["Akim_L2_Demand"].ToString());
                model.Akim_L3_Demand = float.Parse(GucModels.Rows[i]["Akim_L3_Demand"].ToString());
                // Frekans_L1 to Frekans_L3 are written by every branch of GucKaydet. The _Min,
                // _Max and _AVG variants below them are written only for CihazID 6, 7 and 8.
                model.Frekans_L1 = float.Parse(GucModels.Rows[i]["Frekans_L1"].ToString());
                model.Frekans_L2 = float.Parse(GucModels.Rows[i]["Frekans_L2"].ToString());
                model.Frekans_L3 = float.Parse(GucModels.Rows[i]["Frekans_L3"].ToString());
                model.Frekans_L1_Min = float.Parse(GucModels.Rows[i]["Frekans_L1_Min"].ToString());
                model.Frekans_L2_Min = float.Parse(GucModels.Rows[i]["Frekans_L2_Min"].ToString());
                model.Frekans_L3_Min = float.Parse(GucModels.Rows[i]["Frekans_L3_Min"].ToString());
                model.Frekans_L1_Max = float.Parse(GucModels.Rows[i]["Frekans_L1_Max"].ToString());
                model.Frekans_L2_Max = float.Parse(GucModels.Rows[i]["Frekans_L2_Max"].ToString());
                model.Frekans_L3_Max = float.Parse(GucModels.Rows[i]["Frekans_L3_Max"].ToString());
                model.Frekans_L1_AVG = float.Parse(GucModels.Rows[i]["Frekans_L1_AVG"].ToString());
                model.Frekans_L2_AVG = float.Parse(GucModels.Rows[i]["Frekans_L2_AVG"].ToString());
                model.Frekans_L3_AVG = float.Parse(GucModels.Rows[i]["Frekans_L3_AVG"].ToString());
                // Cos, Power_Guc and Reaktif_Guc, together with every _Toplam total, appear only
                // in the INSERT used for CihazID 1 to 5. Rows saved for 6, 7 and 8 therefore rely
                // on the table's values for these cells when read back here.
                model.Cos_L1 = float.Parse(GucModels.Rows[i]["Cos_L1"].ToString());
                model.Cos_L2 = float.Parse(GucModels.Rows[i]["Cos_L2"].ToString());
                model.Cos_L3 = float.Parse(GucModels.Rows[i]["Cos_L3"].ToString());
                model.Power_Guc_L1 = float.Parse(GucModels.Rows[i]["Power_Guc_L1"].ToString());
                model.Power_Guc_L2 = float.Parse(GucModels.Rows[i]["Power_Guc_L2"].ToString());
                model.Power_Guc_L3 = float.Parse(GucModels.Rows[i]["Power_Guc_L3"].ToString());
                model.Power_Guc_Toplam = float.Parse(GucModels.Rows[i]["Power_Guc_Toplam"].ToString());
                // Aktif_Guc_L1 to L3 are written for CihazID 1 to 5 and for 8. The _AVG, _Max and
                // _Demand variants read next are written only for 8, so only rows from that id
                // carry saved values for the whole Aktif group.
                model.Aktif_Guc_L1 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1"].ToString());
                model.Aktif_Guc_L2 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2"].ToString());
                model.Aktif_Guc_L3 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3"].ToString());
                model.Aktif_Guc_Toplam = float.Parse(GucModels.Rows[i]["Aktif_Guc_Toplam"].ToString());
                model.Aktif_Guc_L1_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_AVG"].ToString());
                model.Aktif_Guc_L2_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_AVG"].ToString());
                model.Aktif_Guc_L3_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_AVG"].ToString());
                model.Aktif_Guc_L1_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_Max"].ToString());
                model.Aktif_Guc_L2_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_Max"].ToString());
                model.Aktif_Guc_L3_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_Max"].ToString());
                model.Aktif_Guc_L1_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_Demand"].ToString());
                model.Aktif_Guc_L2_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_Demand"].ToString());
                model.Aktif_Guc_L3_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_Demand"].ToString());
                // The Reaktif_Guc columns come only from the CihazID 1 to 5 INSERT.
                model.Reaktif_Guc_L1 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L1"].ToString());
                model.Reaktif_Guc_L2 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L2"].ToString());
                model.Reaktif_Guc_L3 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L3"].ToString());
                model.Reaktif_Guc_Toplam = float.Parse(GucModels.Rows[i]["Reaktif_Guc_Toplam"].ToString());
                // Gorunur_Guc_L1 to L3 are the only power columns that every branch of GucKaydet
                // writes, so they are filled for every device id it accepts.
                model.Gorunur_Guc_L1 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L1"].ToString());
                model.Gorunur_Guc_L2 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L2"].ToString());
                model.Gorunur_Guc_L3 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L3"].ToString());
                model.Gorunur_Guc_Toplam = float.Parse(GucModels.Rows[i]["Gorunur_Guc_Toplam"].ToString());
                // From here the column names drop the _Guc part while the model properties keep
                // it. For example, Gorunur_Guc_L1_Min is read from Gorunur_L1_Min, and the same
                // holds for _Max, _AVG and _Demand. Renaming one of these columns means changing
                // these strings, the matching lines in TarihGucList, and the INSERT lists in
                // GucKaydet, which use the short names too.
                model.Gorunur_Guc_L1_Min = float.Parse(GucModels.Rows[i]["Gorunur_L1_Min"].ToString());
                model.Gorunur_Guc_L2_Min = float.Parse(GucModels.Rows[i]["Gorunur_L2_Min"].ToString());
                model.Gorunur_Guc_L3_Min = float.Parse(GucModels.Rows[i]["Gorunur_L3_Min"].ToString());
                model.Gorunur_Guc_L1_Max = float.Parse(GucModels.Rows[i]["Gorunur_L1_Max"].ToString());
                model.Gorunur_Guc_L2_Max = float.Parse(GucModels.Rows[i]["Gorunur_L2_Max"].ToString());
                model.Gorunur_Guc_L3_Max = float.Parse(GucModels.Rows[i]["Gorunur_L3_Max"].ToString());
                model.Gorunur_Guc_L1_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L1_AVG"].ToString());
                model.Gorunur_Guc_L2_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L2_AVG"].ToString());
                model.Gorunur_Guc_L3_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L3_AVG"].ToString());
                // Gorunur _Max, _AVG and _Demand are written for CihazID 6, 7 and 8, while the
                // _Min values just above are written only for 6.
                model.Gorunur_Guc_L1_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L1_Demand"].ToString());
                model.Gorunur_Guc_L2_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L2_Demand"].ToString());
                model.Gorunur_Guc_L3_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L3_Demand"].ToString());
                // THDV and THDI are written only for CihazID 1 to 5. For rows from 6, 7 and 8 they
                // depend on the table's value for omitted columns.
                model.THDV_L1 = float.Parse(GucModels.Rows[i]["THDV_L1"].ToString());
                model.THDV_L2 = float.Parse(GucModels.Rows[i]["THDV_L2"].ToString());
                model.THDV_L3 = float.Parse(GucModels.Rows[i]["THDV_L3"].ToString());
                model.THDI_L1 = float.Parse(GucModels.Rows[i]["THDI_L1"].ToString());
                model.THDI_L2 = float.Parse(GucModels.Rows[i]["THDI_L2"].ToString());
                model.THDI_L3 = float.Parse(GucModels.Rows[i]["THDI_L3"].ToString());
                // A model reaches the list only after all of its fields have parsed. A failure on
                // one row ends the whole call with an exception instead of skipping that row, and
                // the models gathered so far are not returned.
                GucListesi.Add(model);//Listeye döngüdeki tüm Parametre Nesnelerini Ekliyoruz.
            };
            // The list is returned even when empty, so callers can test Count rather than checking
            // for null.
            return GucListesi;
        }
        /// <summary>
        /// Saves one model as a new GucVerileri row and reports the outcome as a bool. The column
        /// set depends on model.CihazID: ids 1, 2, 4 and 5 share one INSERT, 3 adds Notr_Akimi to
        /// it, and 6, 7 and 8 each have their own list built around _Min, _Max, _AVG and _Demand
        /// columns. An id outside 1 to 8 matches no case, so no statement is sent and false comes
        /// back. Any exception also yields false, so the result alone does not tell the two cases
        /// apart.
        /// </summary>
        public bool GucKaydet(GucVerileriModel model)
        {
            // The try covers both the building of the query text and the KayitEkle call. An
            // exception from either becomes a plain false, including the NullReferenceException
            // raised when model is null and model.CihazID is read by the switch.
            try
            {
                DataTable table = new DBEnerjiTakip.GucVerileriDataTable();
                // durum starts as false so that a CihazID with no matching case passes through the
                // switch untouched and is reported as not saved.
                bool durum = false;
                // The switch has no default branch, so the listed case labels are the complete set
                // of ids this method will write.
                switch (model.CihazID)
                {
                    // Ids 1, 2, 4 and 5 are stacked labels sharing one body, so rows for these
                    // four devices get the same 43 columns and differ only in their values.
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                          // Builds a 43-column INSERT. Each value is turned into text by its
                          // default ToString and wrapped in single quotes, the int ids included,
                          // so the database receives every value as a string literal and converts
                          // it to the column's type. Float and DateTime text follow the current
                          // culture: 230.5f becomes '230.5' under an English or invariant culture
                          // but '230,5' under a Turkish one. VALUES items are matched to column
                          // names by position, so each must stay at the same index as its name.
                          durum = DbConnection.KayitEkle("insert into GucVerileri (Tarih,CihazID,ModbusID,Akim_Trafo_Orani, Gerilim_Trafo_Orani, Gerilim_L1, Gerilim_L2, Gerilim_L3, Gerilim_L12, Gerilim_L23, Gerilim_L31, Akim_L1, Akim_L2, Akim_L3, Akim_Toplam, Frekans_L1, Frekans_L2, Frekans_L3, Cos_L1, Cos_L2,Cos_L3, Power_Guc_L1, Power_Guc_L2,Power_Guc_L3, Power_Guc_Toplam, Aktif_Guc_L1,Aktif_Guc_L2,Aktif_Guc_L3,Aktif_Guc_Toplam,Reaktif_Guc_L1,Reaktif_Guc_L2,Reaktif_Guc_L3,Reaktif_Guc_Toplam,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_Guc_Toplam,THDV_L1,THDV_L2,THDV_L3,THDI_L1,THDI_L2,THDI_L3) " +
                              "VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID +
                                     "','" + model.Akim_Trafo_Orani + "','" + model.Gerilim_Trafo_Orani + "','" + model.Gerilim_L1 +
                                     "','" + model.Gerilim_L2 + "','" + model.Gerilim_L3 + "','" + model.Gerilim_L12 +
                                     "','" + model.Gerilim_L23 + "','" + model.Gerilim_L31 + "','" + model.Akim_L1 +
                                     "','" + model.Akim_L2 + "','" + model.Akim_L3 + "','" + model.Akim_Toplam + "','" + model.Frekans_L1 +
                                     "','" + model.Frekans_L2 + "','" + model.Frekans_L3 + "','" + model.Cos_L1 + "','" + model.Cos_L2 +
                                     "','" + model.Cos_L3 + "','" + model.Power_Guc_L1 + "','" + model.Power_Guc_L2 + "','" + model.Power_Guc_L3 +
                                     "','" + model.Power_Guc_Toplam + "','" + model.Aktif_Guc_L1 + "','" + model.Aktif_Guc_L2 + "','" + model.Aktif_Guc_L3 +
                                     "','" + model.Aktif_Guc_Toplam + "','" + model.Reaktif_Guc_L1 + "','" + model.Reaktif_Guc_L2 + "','" + model.Reaktif_Guc_L3 +
                                     "','" + model.Reaktif_Guc_Toplam + "','" + model.Gorunur_Guc_L1 + "','" + model.Gorunur_Guc_L2 + "','" + model.Gorunur_Guc_L3 +
                                     "','" + model.Gorunur_Guc_Toplam + "','" + model.THDV_L1 + "','" + model.THDV_L2 + "','" + model.THDV_L3 + "','" + model.THDI_L1 +
                                     "','" + model.THDI_L2 + "','" + model.THDI_L3 + "')");
                    // Every case ends with break because C# does not allow control to fall from
                    // one non-empty case body into the next.
                    break;
                    // CihazID 3 uses the statement for 1, 2, 4 and 5 with Notr_Akimi added
                    // directly after Akim_Toplam, in both the column list and the VALUES list, for
                    // 44 columns. Moving it in only one of the two lists would shift every later
                    // value into its neighbour's column.
                    case 3:
                            durum = DbConnection.KayitEkle("insert into GucVerileri (Tarih,CihazID,ModbusID,Akim_Trafo_Orani, Gerilim_Trafo_Orani, Gerilim_L1, Gerilim_L2, Gerilim_L3, Gerilim_L12, Gerilim_L23, Gerilim_L31, Akim_L1, Akim_L2, Akim_L3, Akim_Toplam, Notr_Akimi,Frekans_L1, Frekans_L2, Frekans_L3, Cos_L1, Cos_L2,Cos_L3, Power_Guc_L1, Power_Guc_L2,Power_Guc_L3, Power_Guc_Toplam, Aktif_Guc_L1,Aktif_Guc_L2,Aktif_Guc_L3,Aktif_Guc_Toplam,Reaktif_Guc_L1,Reaktif_Guc_L2,Reaktif_Guc_L3,Reaktif_Guc_Toplam,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_Guc_Toplam,THDV_L1,THDV_L2,THDV_L3,THDI_L1,THDI_L2,THDI_L3) " +
                            "VALUES ('" + model.Tarih + "','" + model.CihazID + "','" + model.ModbusID +
                                     "','" + model.Akim_Trafo_Orani + "','" + model.Gerilim_Trafo_Orani + "','" + model.Gerilim_L1 +
                                     "','" + model.Gerilim_L2 + "','" + model.Gerilim_L3 + "','" + model.Gerilim_L12 +
                                     "','" + model.Gerilim_L23 + "','" + model.Gerilim_L31 + "','" + model.Akim_L1 +
                                     "','" + model.Akim_L2 + "','" + model.Akim_L3 + "','" + model.Akim_Toplam + "','" + model.Notr_Akimi + "','" + model.Frekans_L1 +
                                     "','" + model.Frekans_L2 + "','" + model.Frekans_L3 + "','" + model.Cos_L1 + "','" + model.Cos_L2 +
                                     "','" + model.Cos_L3 + "','" + model.Power_Guc_L1 + "','" + model.Power_Guc_L2 + "','" + model.Power_Guc_L3 +
                                     "','" + model.Power_Guc_Toplam + "','" + model.Aktif_Guc_L1 + "','" + model.Aktif_Guc_L2 + "','" + model.Aktif_Guc_L3 +
                                     "','" + model.Aktif_Guc_Toplam + "','" + model.Reaktif_Guc_L1 + "','" + model.Reaktif_Guc_L2 + "','" + model.Reaktif_Guc_L3 +
                                     "','" + model.Reaktif_Guc_Toplam + "','" + model.Gorunur_Guc_L1 + "','" + model.Gorunur_Guc_L2 + "','" + model.Gorunur_Guc_L3 +
                                     "','" + model.Gorunur_Guc_Toplam + "','" + model.THDV_L1 + "','" + model.THDV_L2 + "','" + model.THDV_L3 + "','" + model.THDI_L1 +
                                     "','" + model.THDI_L2 + "','" + model.THDI_L3 + "')");
                    break;
                    // CihazID 6 writes a different set. It has no Cos, Power_Guc, Aktif_Guc,
                    // Reaktif_Guc, THD or _Toplam columns. Instead it writes _Min, _Max and _AVG
                    // for both Gerilim groups, the same plus _Demand for Akim, _Min, _Max and _AVG
                    // for Frekans, and Gorunur_Guc_L1 to L3 with _Min, _Max, _AVG and _Demand.
                    case 6:
                        // The statement pairs 71 columns with 71 values. There are five leading
                        // values (Tarih, CihazID, ModbusID and the two Trafo_Orani), then 24
                        // Gerilim, 15 Akim, 12 Frekans and 15 Gorunur values, with each group in
                        // the same order in both lists. The Gorunur column names use the short
                        // Gorunur_L1_Min form while the model fields keep _Guc_.
                        durum = DbConnection.KayitEkle("insert into GucVerileri (Tarih,CihazID,ModbusID,Akim_Trafo_Orani, Gerilim_Trafo_Orani, " +
                                                                           "Gerilim_L1, Gerilim_L2, Gerilim_L3, Gerilim_L1_Min, Gerilim_L2_Min, Gerilim_L3_Min, Gerilim_L1_Max, Gerilim_L2_Max," +
                                                                           " Gerilim_L3_Max,Gerilim_L1_AVG, Gerilim_L2_AVG, Gerilim_L3_AVG, Gerilim_L12, Gerilim_L23, Gerilim_L31,Gerilim_L12_Min, " +
                                                                           "Gerilim_L23_Min, Gerilim_L31_Min, Gerilim_L12_Max, Gerilim_L23_Max, Gerilim_L31_Max,Gerilim_L12_AVG, Gerilim_L23_AVG, Gerilim_L31_AVG, " +
                                                                           "Akim_L1, Akim_L2, Akim_L3, Akim_L1_Min, Akim_L2_Min, Akim_L3_Min, Akim_L1_Max, Akim_L2_Max, Akim_L3_Max,Akim_L1_AVG, " +
                                                                           "Akim_L2_AVG, Akim_L3_AVG,Akim_L1_Demand, Akim_L2_Demand, Akim_L3_Demand,Frekans_L1,Frekans_L2,Frekans_L3,Frekans_L1_Min,Frekans_L2_Min,Frekans_L3_Min,Frekans_L1_Max," +
                                                                           "Frekans_L2_Max,Frekans_L3_Max,Frekans_L1_AVG,Frekans_L2_AVG,Frekans_L3_AVG,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_L1_Min,Gorunur_L2_Min," +
                                                                           "Gorunur_L3_Min,Gorunur_L1_Max,Gorunur_L2_Max,Gorunur_L3_Max,Gorunur_L1_AVG,Gorunur_L2_AVG,Gorunur_L3_AVG,Gorunur_L1_Demand,Gorunur_L2_Demand,Gorunur_L3_Demand) " +
                                                           "VALUES ('" + model.Tarih + "','" 
                                                                       + model.CihazID + "','" 
                                                                       + model.ModbusID + "','" 
                                                                       + model.Akim_Trafo_Orani + "','" 
                                                                       + model.Gerilim_Trafo_Orani + "','" 
                                                                       + model.Gerilim_L1 + "','" 
                                                                       + model.Gerilim_L2 + "','" 
                                                                       + model.Gerilim_L3 + "','" 
                                                                       + model.Gerilim_L1_Min + "','" 
                                                                       + model.Gerilim_L2_Min + "','" 
                                                                       + model.Gerilim_L3_Min + "','" 
                                                                       + model.Gerilim_L1_Max + "','"
                                                                       + model.Gerilim_L2_Max + "','"
                                                                       + model.Gerilim_L3_Max + "','"
                                                                       + model.Gerilim_L1_AVG + "','"
                                                                       + model.Gerilim_L2_AVG + "','"
                                                                       + model.Gerilim_L3_AVG + "','"
                                                                       + model.Gerilim_L12 + "','"
                                                                       + model.Gerilim_L23 + "','"
                                                                       + model.Gerilim_L31 + "','"
                                                                       + model.Gerilim_L12_Min + "','"
                                                                       + model.Gerilim_L23_Min + "','"
                                                                       + model.Gerilim_L31_Min + "','"
                                                                       + model.Gerilim_L12_Max + "','"
                                                                       + model.Gerilim_L23_Max + "','"
                                                                       + model.Gerilim_L31_Max + "','"
                                                                       + model.Gerilim_L12_AVG + "','"
                                                                       + model.Gerilim_L23_AVG + "','"
                                                                       + model.Gerilim_L31_AVG + "','"
                                                                       + model.Akim_L1 + "','"
                                                                       + model.Akim_L2 + "','"
                                                                       + model.Akim_L3 + "','"
                                                                       + model.Akim_L1_Min + "','"
                                                                       + model.Akim_L2_Min + "','"
                                                                       + model.Akim_L3_Min + "','"
                                                                       + model.Akim_L1_Max + "','"
                                                                       + model.Akim_L2_Max + "','"
                                                                       + model.Akim_L3_Max + "','"
                                                                       + model.Akim_L1_AVG + "','"
                                                                       + model.Akim_L2_AVG + "','"
                                                                       + model.Akim_L3_AVG + "','"
                                                                       + model.Akim_L1_Demand + "','"
                                                                       + model.Akim_L2_Demand + "','"
                                                                       + model.Akim_L3_Demand + "','"
                                                                       + model.Frekans_L1 + "','"
                                                                       + model.Frekans_L2 + "','"
                                                                       + model.Frekans_L3 + "','"
                                                                       + model.Frekans_L1_Min + "','"
                                                                       + model.Frekans_L2_Min + "','"
                                                                       + model.Frekans_L3_Min + "','"
                                                                       + model.Frekans_L1_Max + "','"
                                                                       + model.Frekans_L2_Max + "','"
                                                                       + model.Frekans_L3_Max + "','"
                                                                       + model.Frekans_L1_AVG + "','"
                                                                       + model.Frekans_L2_AVG + "','"
                                                                       + model.Frekans_L3_AVG + "','"
                                                                       + model.Gorunur_Guc_L1 + "','"
                                                                       + model.Gorunur_Guc_L2 + "','"
                                                                       + model.Gorunur_Guc_L3 + "','"
                                                                       + model.Gorunur_Guc_L1_Min + "','"
                                                                       + model.Gorunur_Guc_L2_Min + "','"
                                                                       + model.Gorunur_Guc_L3_Min + "','"
                                                                       + model.Gorunur_Guc_L1_Max + "','"
                                                                       + model.Gorunur_Guc_L2_Max + "','"
                                                                       + model.Gorunur_Guc_L3_Max + "','"
                                                                       + model.Gorunur_Guc_L1_AVG + "','"
                                                                       + model.Gorunur_Guc_L2_AVG + "','"
                                                                       + model.Gorunur_Guc_L3_AVG + "','"
                                                                       + model.Gorunur_Guc_L1_Demand + "','"
                                                                       + model.Gorunur_Guc_L2_Demand + "','"
                                                                       + model.Gorunur_Guc_L3_Demand + "')" 
                                                                       );
                    break;
                    // CihazID 7 matches 6 except that the three Gorunur _Min columns and their
                    // values are left out, giving 68 columns. After Gorunur_Guc_L1 to L3 the list
                    // goes straight on to the _Max values.
                    case 7:
                        // Because 6, 7 and 8 repeat the same long Gerilim, Akim and Frekans
                        // sequences, a change to one of those shared columns has to be made in all
                        // three statements to keep them aligned.
                        durum = DbConnection.KayitEkle("insert into GucVerileri (Tarih,CihazID,ModbusID,Akim_Trafo_Orani, Gerilim_Trafo_Orani, " +
                                                                          "Gerilim_L1, Gerilim_L2, Gerilim_L3, Gerilim_L1_Min, Gerilim_L2_Min, Gerilim_L3_Min, Gerilim_L1_Max, Gerilim_L2_Max," +
                                                                          " Gerilim_L3_Max,Gerilim_L1_AVG, Gerilim_L2_AVG, Gerilim_L3_AVG, Gerilim_L12, Gerilim_L23, Gerilim_L31,Gerilim_L12_Min, " +
                                                                          "Gerilim_L23_Min, Gerilim_L31_Min, Gerilim_L12_Max, Gerilim_L23_Max, Gerilim_L31_Max,Gerilim_L12_AVG, Gerilim_L23_AVG, Gerilim_L31_AVG, " +
                                                                          "Akim_L1, Akim_L2, Akim_L3, Akim_L1_Min, Akim_L2_Min, Akim_L3_Min, Akim_L1_Max, Akim_L2_Max, Akim_L3_Max,Akim_L1_AVG, " +
                                                                          "Akim_L2_AVG, Akim_L3_AVG,Akim_L1_Demand, Akim_L2_Demand, Akim_L3_Demand,Frekans_L1,Frekans_L2,Frekans_L3,Frekans_L1_Min,Frekans_L2_Min,Frekans_L3_Min,Frekans_L1_Max," +
                                                                          "Frekans_L2_Max,Frekans_L3_Max,Frekans_L1_AVG,Frekans_L2_AVG,Frekans_L3_AVG,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_L1_Max,Gorunur_L2_Max," +
                                                                          "Gorunur_L3_Max,Gorunur_L1_AVG,Gorunur_L2_AVG,Gorunur_L3_AVG,Gorunur_L1_Demand,Gorunur_L2_Demand,Gorunur_L3_Demand) " +
                                                           "VALUES ('" + model.Tarih + "','"
                                                                      + model.CihazID + "','"
                                                                      + model.ModbusID + "','"
                                                                      + model.Akim_Trafo_Orani + "','"
                                                                      + model.Gerilim_Trafo_Orani + "','"
                                                                      + model.Gerilim_L1 + "','"
                                                                      + model.Gerilim_L2 + "','"
                                                                      + model.Gerilim_L3 + "','"
                                                                      + model.Gerilim_L1_Min + "','"
                                                                      + model.Gerilim_L2_Min + "','"
                                                                      + model.Gerilim_L3_Min + "','"
                                                                      + model.Gerilim_L1_Max + "','"
                                                                      + model.Gerilim_L2_Max + "','"
                                                                      + model.Gerilim_L3_Max + "','"
                                                                      + model.Gerilim_L1_AVG + "','"
                                                                      + model.Gerilim_L2_AVG + "','"
                                                                      + model.Gerilim_L3_AVG + "','"
                                                                      + model.Gerilim_L12 + "','"
                                                                      + model.Gerilim_L23 + "','"
                                                                      + model.Gerilim_L31 + "','"
                                                                      + model.Gerilim_L12_Min + "','"
                                                                      + model.Gerilim_L23_Min + "','"
                                                                      + model.Gerilim_L31_Min + "','"
                                                                      + model.Gerilim_L12_Max + "','"
                                                                      + model.Gerilim_L23_Max + "','"
                                                                      + model.Gerilim_L31_Max + "','"
                                                                      + model.Gerilim_L12_AVG + "','"
                                                                      + model.Gerilim_L23_AVG + "','"
                                                                      + model.Gerilim_L31_AVG + "','"
                                                                      + model.Akim_L1 + "','"
                                                                      + model.Akim_L2 + "','"
                                                                      + model.Akim_L3 + "','"
                                                                      + model.Akim_L1_Min + "','"
                                                                      + model.Akim_L2_Min + "','"
                                                                      + model.Akim_L3_Min + "','"
                                                                      + model.Akim_L1_Max + "','"
                                                                      + model.Akim_L2_Max + "','"
                                                                      + model.Akim_L3_Max + "','"
                                                                      + model.Akim_L1_AVG + "','"
                                                                      + model.Akim_L2_AVG + "','"
                                                                      + model.Akim_L3_AVG + "','"
                                                                      + model.Akim_L1_Demand + "','"
                                                                      + model.Akim_L2_Demand + "','"
                                                                      + model.Akim_L3_Demand + "','"
                                                                      + model.Frekans_L1 + "','"
                                                                      + model.Frekans_L2 + "','"
                                                                      + model.Frekans_L3 + "','"
                                                                      + model.Frekans_L1_Min + "','"
                                                                      + model.Frekans_L2_Min + "','"
                                                                      + model.Frekans_L3_Min + "','"
                                                                      + model.Frekans_L1_Max + "','"
                                                                      + model.Frekans_L2_Max + "','"
                                                                      + model.Frekans_L3_Max + "','"
                                                                      + model.Frekans_L1_AVG + "','"
                                                                      + model.Frekans_L2_AVG + "','"
                                                                      + model.Frekans_L3_AVG + "','"
                                                                      + model.Gorunur_Guc_L1 + "','"
                                                                      + model.Gorunur_Guc_L2 + "','"
                                                                      + model.Gorunur_Guc_L3 + "','"
                                                                      + model.Gorunur_Guc_L1_Max + "','"
                                                                      + model.Gorunur_Guc_L2_Max + "','"
                                                                      + model.Gorunur_Guc_L3_Max + "','"
                                                                      + model.Gorunur_Guc_L1_AVG + "','"
                                                                      + model.Gorunur_Guc_L2_AVG + "','"
                                                                      + model.Gorunur_Guc_L3_AVG + "','"
                                                                      + model.Gorunur_Guc_L1_Demand + "','"
                                                                      + model.Gorunur_Guc_L2_Demand + "','"
                                                                      + model.Gorunur_Guc_L3_Demand + "')"
                                                            );
                        break;
                    // CihazID 8 takes the layout of 7 and inserts twelve Aktif_Guc columns between
                    // Frekans_L3_AVG and Gorunur_Guc_L1, bringing the total to 80 columns. The
                    // Aktif group runs plain L1 to L3, then _AVG, then _Max, then _Demand, so _AVG
                    // comes before _Max here, unlike the Gerilim and Akim groups. The VALUES list
                    // follows that same order.
                    case 8:
                        // Aktif_Guc_Toplam is not in this list even though Aktif_Guc_L1 to L3 are,
                        // so it is still saved only for CihazID 1 to 5.
                        durum = DbConnection.KayitEkle("insert into GucVerileri (Tarih,CihazID,ModbusID,Akim_Trafo_Orani, Gerilim_Trafo_Orani, " +
                                                                           "Gerilim_L1, Gerilim_L2, Gerilim_L3, Gerilim_L1_Min, Gerilim_L2_Min, Gerilim_L3_Min, Gerilim_L1_Max, Gerilim_L2_Max," +
                                                                           " Gerilim_L3_Max,Gerilim_L1_AVG, Gerilim_L2_AVG, Gerilim_L3_AVG, Gerilim_L12, Gerilim_L23, Gerilim_L31,Gerilim_L12_Min, " +
                                                                           "Gerilim_L23_Min, Gerilim_L31_Min, Gerilim_L12_Max, Gerilim_L23_Max, Gerilim_L31_Max,Gerilim_L12_AVG, Gerilim_L23_AVG, Gerilim_L31_AVG, " +
                                                                           "Akim_L1, Akim_L2, Akim_L3, Akim_L1_Min, Akim_L2_Min, Akim_L3_Min, Akim_L1_Max, Akim_L2_Max, Akim_L3_Max,Akim_L1_AVG, " +
                                                                           "Akim_L2_AVG, Akim_L3_AVG,Akim_L1_Demand, Akim_L2_Demand, Akim_L3_Demand,Frekans_L1,Frekans_L2,Frekans_L3,Frekans_L1_Min,Frekans_L2_Min,Frekans_L3_Min,Frekans_L1_Max," +
                                                                           "Frekans_L2_Max,Frekans_L3_Max,Frekans_L1_AVG,Frekans_L2_AVG,Frekans_L3_AVG,Aktif_Guc_L1,Aktif_Guc_L2,Aktif_Guc_L3,Aktif_Guc_L1_AVG,Aktif_Guc_L2_AVG,Aktif_Guc_L3_AVG, " +
                                                                           "Aktif_Guc_L1_Max, Aktif_Guc_L2_Max, Aktif_Guc_L3_Max, Aktif_Guc_L1_Demand, Aktif_Guc_L2_Demand,Aktif_Guc_L3_Demand,Gorunur_Guc_L1,Gorunur_Guc_L2,Gorunur_Guc_L3,Gorunur_L1_Max,Gorunur_L2_Max," +
                                                                           "Gorunur_L3_Max,Gorunur_L1_AVG,Gorunur_L2_AVG,Gorunur_L3_AVG,Gorunur_L1_Demand,Gorunur_L2_Demand,Gorunur_L3_Demand) " +
                                                           "VALUES ('" + model.Tarih + "','"
                                                                      + model.CihazID + "','"
                                                                      + model.ModbusID + "','"
                                                                      + model.Akim_Trafo_Orani + "','"
                                                                      + model.Gerilim_Trafo_Orani + "','"
                                                                      + model.Gerilim_L1 + "','"
                                                                      + model.Gerilim_L2 + "','"
                                                                      + model.Gerilim_L3 + "','"
                                                                      + model.Gerilim_L1_Min + "','"
                                                                      + model.Gerilim_L2_Min + "','"
                                                                      + model.Gerilim_L3_Min + "','"
                                                                      + model.Gerilim_L1_Max + "','"
                                                                      + model.Gerilim_L2_Max + "','"
                                                                      + model.Gerilim_L3_Max + "','"
                                                                      + model.Gerilim_L1_AVG + "','"
                                                                      + model.Gerilim_L2_AVG + "','"
                                                                      + model.Gerilim_L3_AVG + "','"
                                                                      + model.Gerilim_L12 + "','"
                                                                      + model.Gerilim_L23 + "','"
                                                                      + model.Gerilim_L31 + "','"
                                                                      + model.Gerilim_L12_Min + "','"
                                                                      + model.Gerilim_L23_Min + "','"
                                                                      + model.Gerilim_L31_Min + "','"
                                                                      + model.Gerilim_L12_Max + "','"
                                                                      + model.Gerilim_L23_Max + "','"
                                                                      + model.Gerilim_L31_Max + "','"
                                                                      + model.Gerilim_L12_AVG + "','"
                                                                      + model.Gerilim_L23_AVG + "','"
                                                                      + model.Gerilim_L31_AVG + "','"
                                                                      + model.Akim_L1 + "','"
                                                                      + model.Akim_L2 + "','"
                                                                      + model.Akim_L3 + "','"
                                                                      + model.Akim_L1_Min + "','"
                                                                      + model.Akim_L2_Min + "','"
                                                                      + model.Akim_L3_Min + "','"
                                                                      + model.Akim_L1_Max + "','"
                                                                      + model.Akim_L2_Max + "','"
                                                                      + model.Akim_L3_Max + "','"
                                                                      + model.Akim_L1_AVG + "','"
                                                                      + model.Akim_L2_AVG + "','"
                                                                      + model.Akim_L3_AVG + "','"
                                                                      + model.Akim_L1_Demand + "','"
                                                                      + model.Akim_L2_Demand + "','"
                                                                      + model.Akim_L3_Demand + "','"
                                                                      + model.Frekans_L1 + "','"
                                                                      + model.Frekans_L2 + "','"
                                                                      + model.Frekans_L3 + "','"
                                                                      + model.Frekans_L1_Min + "','"
                                                                      + model.Frekans_L2_Min + "','"
                                                                      + model.Frekans_L3_Min + "','"
                                                                      + model.Frekans_L1_Max + "','"
                                                                      + model.Frekans_L2_Max + "','"
                                                                      + model.Frekans_L3_Max + "','"
                                                                      + model.Frekans_L1_AVG + "','"
                                                                      + model.Frekans_L2_AVG + "','"
                                                                      + model.Frekans_L3_AVG + "','"
                                                                      + model.Aktif_Guc_L1 + "','"
                                                                      + model.Aktif_Guc_L2 + "','"
                                                                      + model.Aktif_Guc_L3 + "','"
                                                                      + model.Aktif_Guc_L1_AVG + "','"
                                                                      + model.Aktif_Guc_L2_AVG + "','"
                                                                      + model.Aktif_Guc_L3_AVG + "','"
                                                                      + model.Aktif_Guc_L1_Max + "','"
                                                                      + model.Aktif_Guc_L2_Max + "','"
                                                                      + model.Aktif_Guc_L3_Max + "','"
                                                                      + model.Aktif_Guc_L1_Demand + "','"
                                                                      + model.Aktif_Guc_L2_Demand + "','"
                                                                      + model.Aktif_Guc_L3_Demand + "','"
                                                                      + model.Gorunur_Guc_L1 + "','"
                                                                      + model.Gorunur_Guc_L2 + "','"
                                                                      + model.Gorunur_Guc_L3 + "','"
                                                                      + model.Gorunur_Guc_L1_Max + "','"
                                                                      + model.Gorunur_Guc_L2_Max + "','"
                                                                      + model.Gorunur_Guc_L3_Max + "','"
                                                                      + model.Gorunur_Guc_L1_AVG + "','"
                                                                      + model.Gorunur_Guc_L2_AVG + "','"
                                                                      + model.Gorunur_Guc_L3_AVG + "','"
                                                                      + model.Gorunur_Guc_L1_Demand + "','"
                                                                      + model.Gorunur_Guc_L2_Demand + "','"
                                                                      + model.Gorunur_Guc_L3_Demand + "')"
                                                            );
                        break;
                }
         
                // The result is exactly the value of durum. It is true only when a case ran and
                // KayitEkle returned true.
                if (durum)
                    return true;
                else
                    return false;
            }
            catch
            {
                // The bare catch accepts every exception type and keeps none of its details, so
                // the caller learns only that the save did not succeed.
                return false;
            }
        }
        public List<GucVerileriModel> TarihGucList(int UrunID,int ModbusID, DateTimePicker TimeEnerji1, DateTimePicker TimeEnerji2)
        {
            // The list starts empty, so a range with no rows yields an empty list rather than
            // null.
            List<GucVerileriModel> GucListesi = new List<GucVerileriModel>();
            DataTable GucModels = new DBEnerjiTakip.GucVerileriDataTable();
            // The two ids are placed into the text as literal numbers, as in GetGucListbyID, while
            // the date bounds stay as named placeholders. The leading space in the string does not
            // change the query.
            GucModels = DbConnection.tarih_getir(TimeEnerji1,TimeEnerji2," select * FROM GucVerileri where CihazID IN(" + Convert.ToInt32(UrunID) + ") " +
                "and  ModbusID IN(" + Convert.ToInt32(ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");
            // From here the loop repeats the one in GetGucListbyID line for line. A column added
            // or renamed in one reader has to be changed in the other, or the two will fill
            // different fields for the same row.
            for(int i=0; i < GucModels.Rows.Count;i++)
            {
                GucVerileriModel model = new GucVerileriModel();
                model.ID = int.Parse(GucModels.Rows[i]["ID"].ToString());
                model.CihazID = int.Parse(GucModels.Rows[i]["CihazID"].ToString());
                model.ModbusID = int.Parse(GucModels.Rows[i]["ModbusID"].ToString());
                // Tarih goes through the same ToString and DateTime.Parse round trip under the
                // current culture as in the other reader. The value compared by BETWEEN is the
                // stored one, not this parsed copy.
                model.Tarih = DateTime.Parse(GucModels.Rows[i]["Tarih"].ToString());
                model.Gerilim_Trafo_Orani = float.Parse(GucModels.Rows[i]["Gerilim_Trafo_Orani"].ToString());
                model.Akim_Trafo_Orani = float.Parse(GucModels.Rows[i]["Akim_Trafo_Orani"].ToString());
                model.Gerilim_L1 = float.Parse(GucModels.Rows[i]["Gerilim_L1"].ToString());
                model.Gerilim_L2 = float.Parse(GucModels.Rows[i]["Gerilim_L2"].ToString());
                model.Gerilim_L3 = float.Parse(GucModels.Rows[i]["Gerilim_L3"].ToString());
                model.Gerilim_L1_Min = float.Parse(GucModels.Rows[i]["Gerilim_L1_Min"].ToString());
                model.Gerilim_L2_Min = float.Parse(GucModels.Rows[i]["Gerilim_L2_Min"].ToString());
                model.Gerilim_L3_Min = float.Parse(GucModels.Rows[i]["Gerilim_L3_Min"].ToString());
                model.Gerilim_L1_Max = float.Parse(GucModels.Rows[i]["Gerilim_L1_Max"].ToString());
                model.Gerilim_L2_Max = float.Parse(GucModels.Rows[i]["Gerilim_L2_Max"].ToString());
                model.Gerilim_L3_Max = float.Parse(GucModels.Rows[i]["Gerilim_L3_Max"].ToString());
                model.Gerilim_L1_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L1_AVG"].ToString());
                model.Gerilim_L2_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L2_AVG"].ToString());
                model.Gerilim_L3_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L3_AVG"].ToString());
                model.Gerilim_L12 = float.Parse(GucModels.Rows[i]["Gerilim_L12"].ToString());
                model.Gerilim_L23 = float.Parse(GucModels.Rows[i]["Gerilim_L23"].ToString());
                model.Gerilim_L31 = float.Parse(GucModels.Rows[i]["Gerilim_L31"].ToString());
                model.Gerilim_L12_Min = float.Parse(GucModels.Rows[i]["Gerilim_L12_Min"].ToString());
                model.Gerilim_L23_Min = float.Parse(GucModels.Rows[i]["Gerilim_L23_Min"].ToString());
                model.Gerilim_L31_Min = float.Parse(GucModels.Rows[i]["Gerilim_L31_Min"].ToString());
                model.Gerilim_L12_Max = float.Parse(GucModels.Rows[i]["Gerilim_L12_Max"].ToString());
                model.Gerilim_L23_Max = float.Parse(GucModels.Rows[i]["Gerilim_L23_Max"].ToString());
                model.Gerilim_L31_Max = float.Parse(GucModels.Rows[i]["Gerilim_L31_Max"].ToString());
                model.Gerilim_L12_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L12_AVG"].ToString());
                model.Gerilim_L23_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L23_AVG"].ToString());
                model.Gerilim_L31_AVG = float.Parse(GucModels.Rows[i]["Gerilim_L31_AVG"].ToString());
                model.Akim_L1 = float.Parse(GucModels.Rows[i]["Akim_L1"].ToString());
                model.Akim_L2 = float.Parse(GucModels.Rows[i]["Akim_L2"].ToString());
                model.Akim_L3 = float.Parse(GucModels.Rows[i]["Akim_L3"].ToString());
                model.Akim_Toplam = float.Parse(GucModels.Rows[i]["Akim_Toplam"].ToString());
                // Notr_Akimi is read for every row in the range, though GucKaydet saves it only
                // for CihazID 3. On other rows its value is whatever the table holds for a column
                // the INSERT left out.
                model.Notr_Akimi = float.Parse(GucModels.Rows[i]["Notr_Akimi"].ToString());
                model.Akim_L1_Min = float.Parse(GucModels.Rows[i]["Akim_L1_Min"].ToString());
                model.Akim_L2_Min = float.Parse(GucModels.Rows[i]["Akim_L2_Min"].ToString());
                model.Akim_L3_Min = float.Parse(GucModels.Rows[i]["Akim_L3_Min"].ToString());
                model.Akim_L1_Max = float.Parse(GucModels.Rows[i]["Akim_L1_Max"].ToString());
                model.Akim_L2_Max = float.Parse(GucModels.Rows[i]["Akim_L2_Max"].ToString());
                model.Akim_L3_Max = float.Parse(GucModels.Rows[i]["Akim_L3_Max"].ToString());
                model.Akim_L1_AVG = float.Parse(GucModels.Rows[i]["Akim_L1_AVG"].ToString());
                model.Akim_L2_AVG = float.Parse(GucModels.Rows[i]["Akim_L2_AVG"].ToString());
                model.Akim_L3_AVG = float.Parse(GucModels.Rows[i]["Akim_L3_AVG"].ToString());
                model.Akim_L1_Demand = float.Parse(GucModels.Rows[i]["Akim_L1_Demand"].ToString());
                model.Akim_L2_Demand = float.Parse(GucModels.Rows[i]["Akim_L2_Demand"].ToString());
                model.Akim_L3_Demand = float.Parse(GucModels.Rows[i]["Akim_L3_Demand"].ToString());
                model.Frekans_L1 = float.Parse(GucModels.Rows[i]["Frekans_L1"].ToString());
                model.Frekans_L2 = float.Parse(GucModels.Rows[i]["Frekans_L2"].ToString());
                model.Frekans_L3 = float.Parse(GucModels.Rows[i]["Frekans_L3"].ToString());
                model.Frekans_L1_Min = float.Parse(GucModels.Rows[i]["Frekans_L1_Min"].ToString());
                model.Frekans_L2_Min = float.Parse(GucModels.Rows[i]["Frekans_L2_Min"].ToString());
                model.Frekans_L3_Min = float.Parse(GucModels.Rows[i]["Frekans_L3_Min"].ToString());
                model.Frekans_L1_Max = float.Parse(GucModels.Rows[i]["Frekans_L1_Max"].ToString());
                model.Frekans_L2_Max = float.Parse(GucModels.Rows[i]["Frekans_L2_Max"].ToString());
                model.Frekans_L3_Max = float.Parse(GucModels.Rows[i]["Frekans_L3_Max"].ToString());
                model.Frekans_L1_AVG = float.Parse(GucModels.Rows[i]["Frekans_L1_AVG"].ToString());
                model.Frekans_L2_AVG = float.Parse(GucModels.Rows[i]["Frekans_L2_AVG"].ToString());
                model.Frekans_L3_AVG = float.Parse(GucModels.Rows[i]["Frekans_L3_AVG"].ToString());
                model.Cos_L1 = float.Parse(GucModels.Rows[i]["Cos_L1"].ToString());
                model.Cos_L2 = float.Parse(GucModels.Rows[i]["Cos_L2"].ToString());
                model.Cos_L3 = float.Parse(GucModels.Rows[i]["Cos_L3"].ToString());
                model.Power_Guc_L1 = float.Parse(GucModels.Rows[i]["Power_Guc_L1"].ToString());
                model.Power_Guc_L2 = float.Parse(GucModels.Rows[i]["Power_Guc_L2"].ToString());
                model.Power_Guc_L3 = float.Parse(GucModels.Rows[i]["Power_Guc_L3"].ToString());
                model.Power_Guc_Toplam = float.Parse(GucModels.Rows[i]["Power_Guc_Toplam"].ToString());
                model.Aktif_Guc_L1 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1"].ToString());
                model.Aktif_Guc_L2 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2"].ToString());
                model.Aktif_Guc_L3 = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3"].ToString());
                model.Aktif_Guc_Toplam = float.Parse(GucModels.Rows[i]["Aktif_Guc_Toplam"].ToString());
                model.Aktif_Guc_L1_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_AVG"].ToString());
                model.Aktif_Guc_L2_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_AVG"].ToString());
                model.Aktif_Guc_L3_AVG = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_AVG"].ToString());
                model.Aktif_Guc_L1_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_Max"].ToString());
                model.Aktif_Guc_L2_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_Max"].ToString());
                model.Aktif_Guc_L3_Max = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_Max"].ToString());
                model.Aktif_Guc_L1_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L1_Demand"].ToString());
                model.Aktif_Guc_L2_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L2_Demand"].ToString());
                model.Aktif_Guc_L3_Demand = float.Parse(GucModels.Rows[i]["Aktif_Guc_L3_Demand"].ToString());
                model.Reaktif_Guc_L1 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L1"].ToString());
                model.Reaktif_Guc_L2 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L2"].ToString());
                model.Reaktif_Guc_L3 = float.Parse(GucModels.Rows[i]["Reaktif_Guc_L3"].ToString());
                model.Reaktif_Guc_Toplam = float.Parse(GucModels.Rows[i]["Reaktif_Guc_Toplam"].ToString());
                model.Gorunur_Guc_L1 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L1"].ToString());
                model.Gorunur_Guc_L2 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L2"].ToString());
                model.Gorunur_Guc_L3 = float.Parse(GucModels.Rows[i]["Gorunur_Guc_L3"].ToString());
                model.Gorunur_Guc_Toplam = float.Parse(GucModels.Rows[i]["Gorunur_Guc_Toplam"].ToString());
                // These use the same short column names as the other reader: the Gorunur _Min,
                // _Max, _AVG and _Demand properties come from Gorunur_L1_Min style columns without
                // _Guc.
                model.Gorunur_Guc_L1_Min = float.Parse(GucModels.Rows[i]["Gorunur_L1_Min"].ToString());
                model.Gorunur_Guc_L2_Min = float.Parse(GucModels.Rows[i]["Gorunur_L2_Min"].ToString());
                model.Gorunur_Guc_L3_Min = float.Parse(GucModels.Rows[i]["Gorunur_L3_Min"].ToString());
                model.Gorunur_Guc_L1_Max = float.Parse(GucModels.Rows[i]["Gorunur_L1_Max"].ToString());
                model.Gorunur_Guc_L2_Max = float.Parse(GucModels.Rows[i]["Gorunur_L2_Max"].ToString());
                model.Gorunur_Guc_L3_Max = float.Parse(GucModels.Rows[i]["Gorunur_L3_Max"].ToString());
                model.Gorunur_Guc_L1_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L1_AVG"].ToString());
                model.Gorunur_Guc_L2_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L2_AVG"].ToString());
                model.Gorunur_Guc_L3_AVG = float.Parse(GucModels.Rows[i]["Gorunur_L3_AVG"].ToString());
                model.Gorunur_Guc_L1_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L1_Demand"].ToString());
                model.Gorunur_Guc_L2_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L2_Demand"].ToString());
                model.Gorunur_Guc_L3_Demand = float.Parse(GucModels.Rows[i]["Gorunur_L3_Demand"].ToString());
                model.THDV_L1 = float.Parse(GucModels.Rows[i]["THDV_L1"].ToString());
                model.THDV_L2 = float.Parse(GucModels.Rows[i]["THDV_L2"].ToString());
                model.THDV_L3 = float.Parse(GucModels.Rows[i]["THDV_L3"].ToString());
                model.THDI_L1 = float.Parse(GucModels.Rows[i]["THDI_L1"].ToString());
                model.THDI_L2 = float.Parse(GucModels.Rows[i]["THDI_L2"].ToString());
                model.THDI_L3 = float.Parse(GucModels.Rows[i]["THDI_L3"].ToString());
                // As in the other reader, a single row whose cell fails to parse ends the call
                // with an exception, so no models from the range are returned.
                GucListesi.Add(model);//Listeye döngüdeki tüm Parametre Nesnelerini Ekliyoruz.
            };
            // Rows come back in the order the data table holds them; nothing in the query sorts
            // them by Tarih, so callers that need time order must sort the list themselves.
            return GucListesi;
        }
    }
}
