#pragma warning disable 1591

namespace EnerjiTakip.Data.DBEnerjiTakipTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GucVerileriTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int CihazID, int ModbusID, System.Nullable<global::System.DateTime> Tarih, System.Nullable<int> Gerilim_Trafo_Orani, System.Nullable<int> Akim_Trafo_Orani, System.Nullable<decimal> Gerilim_L1, System.Nullable<decimal> Gerilim_L2, System.Nullable<decimal> Gerilim_L3, System.Nullable<decimal> Gerilim_L1_Min, System.Nullable<decimal> Gerilim_L2_Min, System.Nullable<decimal> Gerilim_L3_Min, System.Nullable<decimal> Gerilim_L1_Max, System.Nullable<decimal> Gerilim_L2_Max, System.Nullable<decimal> Gerilim_L3_Max, System.Nullable<decimal> Gerilim_L1_AVG, System.Nullable<decimal> Gerilim_L2_AVG, System.Nullable<decimal> Gerilim_L3_AVG, System.Nullable<decimal> Gerilim_L12, System.Nullable<decimal> Gerilim_L23, System.Nullable<decimal> Gerilim_L31, System.Nullable<decimal> Gerilim_L12_Min, System.Nullable<decimal> Gerilim_L23_Min, System.Nullable<decimal> Gerilim_L31_Min, System.Nullable<decimal> Gerilim_L12_Max, System.Nullable<decimal> Gerilim_L23_Max, System.Nullable<decimal> Gerilim_L31_Max, System.Nullable<decimal> Gerilim_L12_AVG, System.Nullable<decimal> Gerilim_L23_AVG, System.Nullable<decimal> Gerilim_L31_AVG, System.Nullable<decimal> Akim_L1, System.Nullable<decimal> Akim_L2, System.Nullable<decimal> Akim_L3, System.Nullable<decimal> Akim_Toplam, System.Nullable<decimal> Notr_Akimi, System.Nullable<decimal> Akim_L1_Min, System.Nullable<decimal> Akim_L2_Min, System.Nullable<decimal> Akim_L3_Min, System.Nullable<decimal> Akim_L1_Max, System.Nullable<decimal> Akim_L2_Max, System.Nullable<decimal> Akim_L3_Max, System.Nullable<decimal> Akim_L1_AVG, System.Nullable<decimal> Akim_L2_AVG, System.Nullable<decimal> Akim_L3_AVG, System.Nullable<decimal> Akim_L1_Demand, System.Nullable<decimal> Akim_L2_Demand, System.Nullable<decimal> Akim_L3_Demand, System.Nullable<decimal> Frekans_L1, System.Nullable<decimal> Frekans_L2, System.Nullable<decimal> Frekans_L3, System.Nullable<decimal> Cos_L1, System.Nullable<decimal> Cos_L2, System.Nullable<decimal> Cos_L3, System.Nullable<decimal> Power_Guc_L1, System.Nullable<decimal> Power_Guc_L2, System.Nullable<decimal> Power_Guc_L3, System.Nullable<decimal> Power_Guc_Toplam, System.Nullable<decimal> Aktif_Guc_L1, System.Nullable<decimal> Aktif_Guc_L2, System.Nullable<decimal> Aktif_Guc_L3, System.Nullable<decimal> Aktif_Guc_Toplam, System.Nullable<decimal> Reaktif_Guc_L1, System.Nullable<decimal> Reaktif_Guc_L2, System.Nullable<decimal> Reaktif_Guc_L3, System.Nullable<decimal> Reaktif_Guc_Toplam, System.Nullable<decimal> Gorunur_Guc_L1, System.Nullable<decimal> Gorunur_Guc_L2, System.Nullable<decimal> Gorunur_Guc_L3, System.Nullable<decimal> Gorunur_Guc_Toplam, System.Nullable<decimal> THDV_L1, System.Nullable<decimal> THDV_L2, System.Nullable<decimal> THDV_L3, System.Nullable<decimal> THDI_L1, System.Nullable<decimal> THDI_L2, System.Nullable<decimal> THDI_L3, int Original_ID, int Original_CihazID, int Original_ModbusID, System.Nullable<global::System.DateTime> Original_Tarih, System.Nullable<int> Original_Gerilim_Trafo_Orani, System.Nullable<int> Original_Akim_Trafo_Orani, System.Nullable<decimal> Original_Gerilim_L1, System.Nullable<decimal> Original_Gerilim_L2, System.Nullable<decimal> Original_Gerilim_L3, System.Nullable<decimal> Original_Gerilim_L1_Min, System.Nullable<decimal> Original_Gerilim_L2_Min, System.Nullable<decimal> Original_Gerilim_L3_Min, System.Nullable<decimal> Original_Gerilim_L1_Max, System.Nullable<decimal> Original_Gerilim_L2_Max, System.Nullable<decimal> Original_Gerilim_L3_Max, System.Nullable<decimal> Original_Gerilim_L1_AVG, System.Nullable<decimal> Original_Gerilim_L2_AVG, System.Nullable<decimal> Original_Gerilim_L3_AVG, System.Nullable<decimal> Original_Gerilim_L12, System.Nullable<decimal> Original_Gerilim_L23, System.Nullable<decimal> Original_Gerilim_L31, System.Nullable<decimal> Original_Gerilim_L12_Min, System.Nullable<decimal> Original_Gerilim_L23_Min, System.Nullable<decimal> Original_Gerilim_L31_Min, System.Nullable<decimal> Original_Gerilim_L12_Max, System.Nullable<decimal> Original_Gerilim_L23_Max, System.Nullable<decimal> Original_Gerilim_L31_Max, System.Nullable<decimal> Original_Gerilim_L12_AVG, System.Nullable<decimal> Original_Gerilim_L23_AVG, System.Nullable<decimal> Original_Gerilim_L31_AVG, System.Nullable<decimal> Original_Akim_L1, System.Nullable<decimal> Original_Akim_L2, System.Nullable<decimal> Original_Akim_L3, System.Nullable<decimal> Original_Akim_Toplam, System.Nullable<decimal> Original_Notr_Akimi, System.Nullable<decimal> Original_Akim_L1_Min, System.Nullable<decimal> Original_Akim_L2_Min, System.Nullable<decimal> Original_Akim_L3_Min, System.Nullable<decimal> Original_Akim_L1_Max, System.Nullable<decimal> Original_Akim_L2_Max, System.Nullable<decimal> Original_Akim_L3_Max, System.Nullable<decimal> Original_Akim_L1_AVG, System.Nullable<decimal> Original_Akim_L2_AVG, System.Nullable<decimal> Original_Akim_L3_AVG, System.Nullable<decimal> Original_Akim_L1_Demand, System.Nullable<decimal> Original_Akim_L2_Demand, System.Nullable<decimal> Original_Akim_L3_Demand, System.Nullable<decimal> Original_Frekans_L1, System.Nullable<decimal> Original_Frekans_L2, System.Nullable<decimal> Original_Frekans_L3, System.Nullable<decimal> Original_Cos_L1, System.Nullable<decimal> Original_Cos_L2, System.Nullable<decimal> Original_Cos_L3, System.Nullable<decimal> Original_Power_Guc_L1, System.Nullable<decimal> Original_Power_Guc_L2, System.Nullable<decimal> Original_Power_Guc_L3, System.Nullable<decimal> Original_Power_Guc_Toplam, System.Nullable<decimal> Original_Aktif_Guc_L1, System.Nullable<decimal> Original_Aktif_Guc_L2, System.Nullable<decimal> Original_Aktif_Guc_L3, System.Nullable<decimal> Original_Aktif_Guc_Toplam, System.Nullable<decimal> Original_Reaktif_Guc_L1, System.Nullable<decimal> Original_Reaktif_Guc_L2, System.Nullable<decimal> Original_Reaktif_Guc_L3, System.Nullable<decimal> Original_Reaktif_Guc_Toplam, System.Nullable<decimal> Original_Gorunur_Guc_L1, System.Nullable<decimal> Original_Gorunur_Guc_L2, System.Nullable<decimal> Original_Gorunur_Guc_L3, System.Nullable<decimal> Original_Gorunur_Guc_Toplam, System.Nullable<decimal> Original_THDV_L1, System.Nullable<decimal> Original_THDV_L2, System.Nullable<decimal> Original_THDV_L3, System.Nullable<decimal> Original_THDI_L1, System.Nullable<decimal> Original_THDI_L2, System.Nullable<decimal> Original_THDI_L3) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(CihazID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(ModbusID));
            if ((Tarih.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(Tarih.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_Trafo_Orani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(Gerilim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Akim_Trafo_Orani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(Akim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(Gerilim_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(Gerilim_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(Gerilim_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(Gerilim_L1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(Gerilim_L2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(Gerilim_L3_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(Gerilim_L1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(Gerilim_L2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(Gerilim_L3_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(Gerilim_L1_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(Gerilim_L2_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(Gerilim_L3_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(Gerilim_L12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(Gerilim_L23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(Gerilim_L31.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(Gerilim_L12_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(Gerilim_L23_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(Gerilim_L31_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(Gerilim_L12_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(Gerilim_L23_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(Gerilim_L31_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(Gerilim_L12_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Gerilim_L23_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(Gerilim_L31_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(Akim_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(Akim_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(Akim_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Akim_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(Akim_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Notr_Akimi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(Notr_Akimi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(Akim_L1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(Akim_L2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(Akim_L3_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(Akim_L1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(Akim_L2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(Akim_L3_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(Akim_L1_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(Akim_L2_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(Akim_L3_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(Akim_L1_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(Akim_L2_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(Akim_L3_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(Frekans_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(Frekans_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(Frekans_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Cos_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(Cos_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Cos_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(Cos_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Cos_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(Cos_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(Power_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(Power_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(Power_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(Power_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Aktif_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(Aktif_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Aktif_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(Aktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(Reaktif_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(Reaktif_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(Reaktif_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(Reaktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Gorunur_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(Gorunur_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Gorunur_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(Gorunur_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((THDV_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(THDV_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((THDV_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(THDV_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((THDV_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(THDV_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((THDI_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(THDI_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((THDI_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(THDI_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((THDI_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(THDI_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_ID));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_CihazID));
            this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(Original_ModbusID));
            if ((Original_Tarih.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_Tarih.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_Trafo_Orani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_Gerilim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_Trafo_Orani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_Akim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_Gerilim_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_Gerilim_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_Gerilim_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_Gerilim_L1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_Gerilim_L2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L3_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_Gerilim_L3_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_Gerilim_L1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_Gerilim_L2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L3_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_Gerilim_L3_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L1_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_Gerilim_L1_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L2_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_Gerilim_L2_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L3_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_Gerilim_L3_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_Gerilim_L12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_Gerilim_L23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L31.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_Gerilim_L31.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L12_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_Gerilim_L12_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L23_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_Gerilim_L23_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L31_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_Gerilim_L31_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L12_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_Gerilim_L12_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L23_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_Gerilim_L23_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L31_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_Gerilim_L31_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L12_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_Gerilim_L12_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L23_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_Gerilim_L23_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_Gerilim_L31_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_Gerilim_L31_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_Akim_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_Akim_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_Akim_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(Original_Akim_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_Notr_Akimi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(Original_Notr_Akimi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L1_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(Original_Akim_L1_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L2_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(Original_Akim_L2_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L3_Min.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(Original_Akim_L3_Min.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L1_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(Original_Akim_L1_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L2_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(Original_Akim_L2_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L3_Max.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(Original_Akim_L3_Max.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L1_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(Original_Akim_L1_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L2_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(Original_Akim_L2_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L3_AVG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(Original_Akim_L3_AVG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L1_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(Original_Akim_L1_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L2_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(Original_Akim_L2_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_Akim_L3_Demand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(Original_Akim_L3_Demand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_Frekans_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(Original_Frekans_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_Frekans_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(Original_Frekans_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_Frekans_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(Original_Frekans_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_Cos_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(Original_Cos_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_Cos_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(Original_Cos_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_Cos_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(Original_Cos_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_Power_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(Original_Power_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_Power_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(Original_Power_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_Power_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(Original_Power_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_Power_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(Original_Power_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_Aktif_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(Original_Aktif_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_Aktif_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(Original_Aktif_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_Aktif_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(Original_Aktif_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            if ((Original_Aktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(Original_Aktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_Reaktif_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(Original_Reaktif_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_Reaktif_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(Original_Reaktif_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            if ((Original_Reaktif_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(Original_Reaktif_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((Original_Reaktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(Original_Reaktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_Gorunur_Guc_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(Original_Gorunur_Guc_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            if ((Original_Gorunur_Guc_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(Original_Gorunur_Guc_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((Original_Gorunur_Guc_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(Original_Gorunur_Guc_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_Gorunur_Guc_Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(Original_Gorunur_Guc_Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_THDV_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(Original_THDV_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_THDV_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(Original_THDV_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((Original_THDV_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(Original_THDV_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_THDI_L1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(Original_THDI_L1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_THDI_L2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(Original_THDI_L2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            if ((Original_THDI_L3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(Original_THDI_L3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue = 0;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
