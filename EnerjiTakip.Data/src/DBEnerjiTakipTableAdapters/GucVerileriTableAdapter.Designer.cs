namespace EnerjiTakip.Data.DBEnerjiTakipTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GucVerileriTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(int CihazID, int ModbusID, global::System.Nullable<global::System.DateTime> Tarih, global::System.Nullable<int> Gerilim_Trafo_Orani, global::System.Nullable<int> Akim_Trafo_Orani, global::System.Nullable<decimal> Gerilim_L1, global::System.Nullable<decimal> Gerilim_L2, global::System.Nullable<decimal> Gerilim_L3, global::System.Nullable<decimal> Gerilim_L1_Min, global::System.Nullable<decimal> Gerilim_L2_Min, global::System.Nullable<decimal> Gerilim_L3_Min, global::System.Nullable<decimal> Gerilim_L1_Max, global::System.Nullable<decimal> Gerilim_L2_Max, global::System.Nullable<decimal> Gerilim_L3_Max, global::System.Nullable<decimal> Gerilim_L1_AVG, global::System.Nullable<decimal> Gerilim_L2_AVG, global::System.Nullable<decimal> Gerilim_L3_AVG, global::System.Nullable<decimal> Gerilim_L12, global::System.Nullable<decimal> Gerilim_L23, global::System.Nullable<decimal> Gerilim_L31, global::System.Nullable<decimal> Gerilim_L12_Min, global::System.Nullable<decimal> Gerilim_L23_Min, global::System.Nullable<decimal> Gerilim_L31_Min, global::System.Nullable<decimal> Gerilim_L12_Max, global::System.Nullable<decimal> Gerilim_L23_Max, global::System.Nullable<decimal> Gerilim_L31_Max, global::System.Nullable<decimal> Gerilim_L12_AVG, global::System.Nullable<decimal> Gerilim_L23_AVG, global::System.Nullable<decimal> Gerilim_L31_AVG, global::System.Nullable<decimal> Akim_L1, global::System.Nullable<decimal> Akim_L2, global::System.Nullable<decimal> Akim_L3, global::System.Nullable<decimal> Akim_Toplam, global::System.Nullable<decimal> Notr_Akimi, global::System.Nullable<decimal> Akim_L1_Min, global::System.Nullable<decimal> Akim_L2_Min, global::System.Nullable<decimal> Akim_L3_Min, global::System.Nullable<decimal> Akim_L1_Max, global::System.Nullable<decimal> Akim_L2_Max, global::System.Nullable<decimal> Akim_L3_Max, global::System.Nullable<decimal> Akim_L1_AVG, global::System.Nullable<decimal> Akim_L2_AVG, global::System.Nullable<decimal> Akim_L3_AVG, global::System.Nullable<decimal> Akim_L1_Demand, global::System.Nullable<decimal> Akim_L2_Demand, global::System.Nullable<decimal> Akim_L3_Demand, global::System.Nullable<decimal> Frekans_L1, global::System.Nullable<decimal> Frekans_L2, global::System.Nullable<decimal> Frekans_L3, global::System.Nullable<decimal> Cos_L1, global::System.Nullable<decimal> Cos_L2, global::System.Nullable<decimal> Cos_L3, global::System.Nullable<decimal> Power_Guc_L1, global::System.Nullable<decimal> Power_Guc_L2, global::System.Nullable<decimal> Power_Guc_L3, global::System.Nullable<decimal> Power_Guc_Toplam, global::System.Nullable<decimal> Aktif_Guc_L1, global::System.Nullable<decimal> Aktif_Guc_L2, global::System.Nullable<decimal> Aktif_Guc_L3, global::System.Nullable<decimal> Aktif_Guc_Toplam, global::System.Nullable<decimal> Reaktif_Guc_L1, global::System.Nullable<decimal> Reaktif_Guc_L2, global::System.Nullable<decimal> Reaktif_Guc_L3, global::System.Nullable<decimal> Reaktif_Guc_Toplam, global::System.Nullable<decimal> Gorunur_Guc_L1, global::System.Nullable<decimal> Gorunur_Guc_L2, global::System.Nullable<decimal> Gorunur_Guc_L3, global::System.Nullable<decimal> Gorunur_Guc_Toplam, global::System.Nullable<decimal> THDV_L1, global::System.Nullable<decimal> THDV_L2, global::System.Nullable<decimal> THDV_L3, global::System.Nullable<decimal> THDI_L1, global::System.Nullable<decimal> THDI_L2, global::System.Nullable<decimal> THDI_L3) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(CihazID));
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(ModbusID));
            if ((Tarih.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((System.DateTime)(Tarih.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_Trafo_Orani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(Gerilim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Akim_Trafo_Orani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(Akim_Trafo_Orani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(Gerilim_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(Gerilim_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(Gerilim_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(Gerilim_L1_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(Gerilim_L2_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(Gerilim_L3_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(Gerilim_L1_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(Gerilim_L2_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(Gerilim_L3_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L1_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(Gerilim_L1_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L2_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(Gerilim_L2_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L3_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(Gerilim_L3_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(Gerilim_L12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(Gerilim_L23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(Gerilim_L31.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(Gerilim_L12_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(Gerilim_L23_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(Gerilim_L31_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(Gerilim_L12_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(Gerilim_L23_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(Gerilim_L31_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L12_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(Gerilim_L12_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L23_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(Gerilim_L23_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Gerilim_L31_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(Gerilim_L31_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(Akim_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(Akim_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(Akim_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Akim_Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(Akim_Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Notr_Akimi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(Notr_Akimi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(Akim_L1_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(Akim_L2_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Min.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(Akim_L3_Min.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(Akim_L1_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(Akim_L2_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Max.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(Akim_L3_Max.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(Akim_L1_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(Akim_L2_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_AVG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(Akim_L3_AVG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Akim_L1_Demand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(Akim_L1_Demand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Akim_L2_Demand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(Akim_L2_Demand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Akim_L3_Demand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(Akim_L3_Demand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(Frekans_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(Frekans_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Frekans_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(Frekans_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Cos_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(Cos_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Cos_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(Cos_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Cos_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(Cos_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(Power_Guc_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(Power_Guc_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(Power_Guc_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Power_Guc_Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(Power_Guc_Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(Aktif_Guc_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(Aktif_Guc_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(Aktif_Guc_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Aktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(Aktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((decimal)(Reaktif_Guc_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(Reaktif_Guc_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((decimal)(Reaktif_Guc_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Reaktif_Guc_Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((decimal)(Reaktif_Guc_Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((decimal)(Gorunur_Guc_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((decimal)(Gorunur_Guc_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(Gorunur_Guc_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Gorunur_Guc_Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((decimal)(Gorunur_Guc_Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((THDV_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((decimal)(THDV_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((THDV_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((decimal)(THDV_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((THDV_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((decimal)(THDV_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((THDI_L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((decimal)(THDI_L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((THDI_L2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((decimal)(THDI_L2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((THDI_L3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((decimal)(THDI_L3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
