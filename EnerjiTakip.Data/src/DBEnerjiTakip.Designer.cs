#pragma warning disable 1591

namespace EnerjiTakip.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DBEnerjiTakip : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GucVerileriDataTable : global::System.Data.TypedTableBase<GucVerileriRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnCihazID;
            
            private global::System.Data.DataColumn columnModbusID;
            
            private global::System.Data.DataColumn columnTarih;
            
            private global::System.Data.DataColumn columnGerilim_Trafo_Orani;
            
            private global::System.Data.DataColumn columnAkim_Trafo_Orani;
            
            private global::System.Data.DataColumn columnGerilim_L1;
            
            private global::System.Data.DataColumn columnGerilim_L2;
            
            private global::System.Data.DataColumn columnGerilim_L3;
            
            private global::System.Data.DataColumn columnGerilim_L1_Min;
            
            private global::System.Data.DataColumn columnGerilim_L2_Min;
            
            private global::System.Data.DataColumn columnGerilim_L3_Min;
            
            private global::System.Data.DataColumn columnGerilim_L1_Max;
            
            private global::System.Data.DataColumn columnGerilim_L2_Max;
            
            private global::System.Data.DataColumn columnGerilim_L3_Max;
            
            private global::System.Data.DataColumn columnGerilim_L1_AVG;
            
            private global::System.Data.DataColumn columnGerilim_L2_AVG;
            
            private global::System.Data.DataColumn columnGerilim_L3_AVG;
            
            private global::System.Data.DataColumn columnGerilim_L12;
            
            private global::System.Data.DataColumn columnGerilim_L23;
            
            private global::System.Data.DataColumn columnGerilim_L31;
            
            private global::System.Data.DataColumn columnGerilim_L12_Min;
            
            private global::System.Data.DataColumn columnGerilim_L23_Min;
            
            private global::System.Data.DataColumn columnGerilim_L31_Min;
            
            private global::System.Data.DataColumn columnGerilim_L12_Max;
            
            private global::System.Data.DataColumn columnGerilim_L23_Max;
            
            private global::System.Data.DataColumn columnGerilim_L31_Max;
            
            private global::System.Data.DataColumn columnGerilim_L12_AVG;
            
            private global::System.Data.DataColumn columnGerilim_L23_AVG;
            
            private global::System.Data.DataColumn columnGerilim_L31_AVG;
            
            private global::System.Data.DataColumn columnAkim_L1;
            
            private global::System.Data.DataColumn columnAkim_L2;
            
            private global::System.Data.DataColumn columnAkim_L3;
            
            private global::System.Data.DataColumn columnAkim_Toplam;
            
            private global::System.Data.DataColumn columnNotr_Akimi;
            
            private global::System.Data.DataColumn columnAkim_L1_Min;
            
            private global::System.Data.DataColumn columnAkim_L2_Min;
            
            private global::System.Data.DataColumn columnAkim_L3_Min;
            
            private global::System.Data.DataColumn columnAkim_L1_Max;
            
            private global::System.Data.DataColumn columnAkim_L2_Max;
            
            private global::System.Data.DataColumn columnAkim_L3_Max;
            
            private global::System.Data.DataColumn columnAkim_L1_AVG;
            
            private global::System.Data.DataColumn columnAkim_L2_AVG;
            
            private global::System.Data.DataColumn columnAkim_L3_AVG;
            
            private global::System.Data.DataColumn columnAkim_L1_Demand;
            
            private global::System.Data.DataColumn columnAkim_L2_Demand;
            
            private global::System.Data.DataColumn columnAkim_L3_Demand;
            
            private global::System.Data.DataColumn columnFrekans_L1;
            
            private global::System.Data.DataColumn columnFrekans_L2;
            
            private global::System.Data.DataColumn columnFrekans_L3;
            
            private global::System.Data.DataColumn columnCos_L1;
            
            private global::System.Data.DataColumn columnCos_L2;
            
            private global::System.Data.DataColumn columnCos_L3;
            
            private global::System.Data.DataColumn columnPower_Guc_L1;
            
            private global::System.Data.DataColumn columnPower_Guc_L2;
            
            private global::System.Data.DataColumn columnPower_Guc_L3;
            
            private global::System.Data.DataColumn columnPower_Guc_Toplam;
            
            private global::System.Data.DataColumn columnAktif_Guc_L1;
            
            private global::System.Data.DataColumn columnAktif_Guc_L2;
            
            private global::System.Data.DataColumn columnAktif_Guc_L3;
            
            private global::System.Data.DataColumn columnAktif_Guc_Toplam;
            
            private global::System.Data.DataColumn columnReaktif_Guc_L1;
            
            private global::System.Data.DataColumn columnReaktif_Guc_L2;
            
            private global::System.Data.DataColumn columnReaktif_Guc_L3;
            
            private global::System.Data.DataColumn columnReaktif_Guc_Toplam;
            
            private global::System.Data.DataColumn columnGorunur_Guc_L1;
            
            private global::System.Data.DataColumn columnGorunur_Guc_L2;
            
            private global::System.Data.DataColumn columnGorunur_Guc_L3;
            
            private global::System.Data.DataColumn columnGorunur_Guc_Toplam;
            
            private global::System.Data.DataColumn columnTHDV_L1;
            
            private global::System.Data.DataColumn columnTHDV_L2;
            
            private global::System.Data.DataColumn columnTHDV_L3;
            
            private global::System.Data.DataColumn columnTHDI_L1;
            
            private global::System.Data.DataColumn columnTHDI_L2;
            
            private global::System.Data.DataColumn columnTHDI_L3;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event GucVerileriRowChangeEventHandler GucVerileriRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event GucVerileriRowChangeEventHandler GucVerileriRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event GucVerileriRowChangeEventHandler GucVerileriRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event GucVerileriRowChangeEventHandler GucVerileriRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGucVerileriRow(GucVerileriRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GucVerileriRow AddGucVerileriRow(CihazlarRow parentCihazlarRowByCihazlarGucVerileri, int ModbusID, System.DateTime Tarih, int Gerilim_Trafo_Orani, int Akim_Trafo_Orani, decimal Gerilim_L1, decimal Gerilim_L2, decimal Gerilim_L3, decimal Gerilim_L1_Min, decimal Gerilim_L2_Min, decimal Gerilim_L3_Min, decimal Gerilim_L1_Max, decimal Gerilim_L2_Max, decimal Gerilim_L3_Max, decimal Gerilim_L1_AVG, decimal Gerilim_L2_AVG, decimal Gerilim_L3_AVG, decimal Gerilim_L12, decimal Gerilim_L23, decimal Gerilim_L31, decimal Gerilim_L12_Min, decimal Gerilim_L23_Min, decimal Gerilim_L31_Min, decimal Gerilim_L12_Max, decimal Gerilim_L23_Max, decimal Gerilim_L31_Max, decimal Gerilim_L12_AVG, decimal Gerilim_L23_AVG, decimal Gerilim_L31_AVG, decimal Akim_L1, decimal Akim_L2, decimal Akim_L3, decimal Akim_Toplam, decimal Notr_Akimi, decimal Akim_L1_Min, decimal Akim_L2_Min, decimal Akim_L3_Min, decimal Akim_L1_Max, decimal Akim_L2_Max, decimal Akim_L3_Max, decimal Akim_L1_AVG, decimal Akim_L2_AVG, decimal Akim_L3_AVG, decimal Akim_L1_Demand, decimal Akim_L2_Demand, decimal Akim_L3_Demand, decimal Frekans_L1, decimal Frekans_L2, decimal Frekans_L3, decimal Cos_L1, decimal Cos_L2, decimal Cos_L3, decimal Power_Guc_L1, decimal Power_Guc_L2, decimal Power_Guc_L3, decimal Power_Guc_Toplam, decimal Aktif_Guc_L1, decimal Aktif_Guc_L2, decimal Aktif_Guc_L3, decimal Aktif_Guc_Toplam, decimal Reaktif_Guc_L1, decimal Reaktif_Guc_L2, decimal Reaktif_Guc_L3, decimal Reaktif_Guc_Toplam, decimal Gorunur_Guc_L1, decimal Gorunur_Guc_L2, decimal Gorunur_Guc_L3, decimal Gorunur_Guc_Toplam, decimal THDV_L1, decimal THDV_L2, decimal THDV_L3, decimal THDI_L1, decimal THDI_L2, decimal THDI_L3) {
                GucVerileriRow rowGucVerileriRow = ((GucVerileriRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        ModbusID,
                        Tarih,
                        Gerilim_Trafo_Orani,
                        Akim_Trafo_Orani,
                        Gerilim_L1,
                        Gerilim_L2,
                        Gerilim_L3,
                        Gerilim_L1_Min,
                        Gerilim_L2_Min,
                        Gerilim_L3_Min,
                        Gerilim_L1_Max,
                        Gerilim_L2_Max,
                        Gerilim_L3_Max,
                        Gerilim_L1_AVG,
                        Gerilim_L2_AVG,
                        Gerilim_L3_AVG,
                        Gerilim_L12,
                        Gerilim_L23,
                        Gerilim_L31,
                        Gerilim_L12_Min,
                        Gerilim_L23_Min,
                        Gerilim_L31_Min,
                        Gerilim_L12_Max,
                        Gerilim_L23_Max,
                        Gerilim_L31_Max,
                        Gerilim_L12_AVG,
                        Gerilim_L23_AVG,
                        Gerilim_L31_AVG,
                        Akim_L1,
                        Akim_L2,
                        Akim_L3,
                        Akim_Toplam,
                        Notr_Akimi,
                        Akim_L1_Min,
                        Akim_L2_Min,
                        Akim_L3_Min,
                        Akim_L1_Max,
                        Akim_L2_Max,
                        Akim_L3_Max,
                        Akim_L1_AVG,
                        Akim_L2_AVG,
                        Akim_L3_AVG,
                        Akim_L1_Demand,
                        Akim_L2_Demand,
                        Akim_L3_Demand,
                        Frekans_L1,
                        Frekans_L2,
                        Frekans_L3,
                        Cos_L1,
                        Cos_L2,
                        Cos_L3,
                        Power_Guc_L1,
                        Power_Guc_L2,
                        Power_Guc_L3,
                        Power_Guc_Toplam,
                        Aktif_Guc_L1,
                        Aktif_Guc_L2,
                        Aktif_Guc_L3,
                        Aktif_Guc_Toplam,
                        Reaktif_Guc_L1,
                        Reaktif_Guc_L2,
                        Reaktif_Guc_L3,
                        Reaktif_Guc_Toplam,
                        Gorunur_Guc_L1,
                        Gorunur_Guc_L2,
                        Gorunur_Guc_L3,
                        Gorunur_Guc_Toplam,
                        THDV_L1,
                        THDV_L2,
                        THDV_L3,
                        THDI_L1,
                        THDI_L2,
                        THDI_L3};
                if ((parentCihazlarRowByCihazlarGucVerileri != null)) {
                    columnValuesArray[1] = parentCihazlarRowByCihazlarGucVerileri[0];
                }
                rowGucVerileriRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGucVerileriRow);
                return rowGucVerileriRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GucVerileriRow FindByID(int ID) {
                return ((GucVerileriRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GucVerileriDataTable cln = ((GucVerileriDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GucVerileriDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCihazID = base.Columns["CihazID"];
                this.columnModbusID = base.Columns["ModbusID"];
                this.columnTarih = base.Columns["Tarih"];
                this.columnGerilim_Trafo_Orani = base.Columns["Gerilim_Trafo_Orani"];
                this.columnAkim_Trafo_Orani = base.Columns["Akim_Trafo_Orani"];
                this.columnGerilim_L1 = base.Columns["Gerilim_L1"];
                this.columnGerilim_L2 = base.Columns["Gerilim_L2"];
                this.columnGerilim_L3 = base.Columns["Gerilim_L3"];
                this.columnGerilim_L1_Min = base.Columns["Gerilim_L1_Min"];
                this.columnGerilim_L2_Min = base.Columns["Gerilim_L2_Min"];
                this.columnGerilim_L3_Min = base.Columns["Gerilim_L3_Min"];
                this.columnGerilim_L1_Max = base.Columns["Gerilim_L1_Max"];
                this.columnGerilim_L2_Max = base.Columns["Gerilim_L2_Max"];
                this.columnGerilim_L3_Max = base.Columns["Gerilim_L3_Max"];
                this.columnGerilim_L1_AVG = base.Columns["Gerilim_L1_AVG"];
                this.columnGerilim_L2_AVG = base.Columns["Gerilim_L2_AVG"];
                this.columnGerilim_L3_AVG = base.Columns["Gerilim_L3_AVG"];
                this.columnGerilim_L12 = base.Columns["Gerilim_L12"];
                this.columnGerilim_L23 = base.Columns["Gerilim_L23"];
                this.columnGerilim_L31 = base.Columns["Gerilim_L31"];
                this.columnGerilim_L12_Min = base.Columns["Gerilim_L12_Min"];
                this.columnGerilim_L23_Min = base.Columns["Gerilim_L23_Min"];
                this.columnGerilim_L31_Min = base.Columns["Gerilim_L31_Min"];
                this.columnGerilim_L12_Max = base.Columns["Gerilim_L12_Max"];
                this.columnGerilim_L23_Max = base.Columns["Gerilim_L23_Max"];
                this.columnGerilim_L31_Max = base.Columns["Gerilim_L31_Max"];
                this.columnGerilim_L12_AVG = base.Columns["Gerilim_L12_AVG"];
                this.columnGerilim_L23_AVG = base.Columns["Gerilim_L23_AVG"];
                this.columnGerilim_L31_AVG = base.Columns["Gerilim_L31_AVG"];
                this.columnAkim_L1 = base.Columns["Akim_L1"];
                this.columnAkim_L2 = base.Columns["Akim_L2"];
                this.columnAkim_L3 = base.Columns["Akim_L3"];
                this.columnAkim_Toplam = base.Columns["Akim_Toplam"];
                this.columnNotr_Akimi = base.Columns["Notr_Akimi"];
                this.columnAkim_L1_Min = base.Columns["Akim_L1_Min"];
                this.columnAkim_L2_Min = base.Columns["Akim_L2_Min"];
                this.columnAkim_L3_Min = base.Columns["Akim_L3_Min"];
                this.columnAkim_L1_Max = base.Columns["Akim_L1_Max"];
                this.columnAkim_L2_Max = base.Columns["Akim_L2_Max"];
                this.columnAkim_L3_Max = base.Columns["Akim_L3_Max"];
                this.columnAkim_L1_AVG = base.Columns["Akim_L1_AVG"];
                this.columnAkim_L2_AVG = base.Columns["Akim_L2_AVG"];
                this.columnAkim_L3_AVG = base.Columns["Akim_L3_AVG"];
                this.columnAkim_L1_Demand = base.Columns["Akim_L1_Demand"];
                this.columnAkim_L2_Demand = base.Columns["Akim_L2_Demand"];
                this.columnAkim_L3_Demand = base.Columns["Akim_L3_Demand"];
                this.columnFrekans_L1 = base.Columns["Frekans_L1"];
                this.columnFrekans_L2 = base.Columns["Frekans_L2"];
                this.columnFrekans_L3 = base.Columns["Frekans_L3"];
                this.columnCos_L1 = base.Columns["Cos_L1"];
                this.columnCos_L2 = base.Columns["Cos_L2"];
                this.columnCos_L3 = base.Columns["Cos_L3"];
                this.columnPower_Guc_L1 = base.Columns["Power_Guc_L1"];
                this.columnPower_Guc_L2 = base.Columns["Power_Guc_L2"];
                this.columnPower_Guc_L3 = base.Columns["Power_Guc_L3"];
                this.columnPower_Guc_Toplam = base.Columns["Power_Guc_Toplam"];
                this.columnAktif_Guc_L1 = base.Columns["Aktif_Guc_L1"];
                this.columnAktif_Guc_L2 = base.Columns["Aktif_Guc_L2"];
                this.columnAktif_Guc_L3 = base.Columns["Aktif_Guc_L3"];
                this.columnAktif_Guc_Toplam = base.Columns["Aktif_Guc_Toplam"];
                this.columnReaktif_Guc_L1 = base.Columns["Reaktif_Guc_L1"];
                this.columnReaktif_Guc_L2 = base.Columns["Reaktif_Guc_L2"];
                this.columnReaktif_Guc_L3 = base.Columns["Reaktif_Guc_L3"];
                this.columnReaktif_Guc_Toplam = base.Columns["Reaktif_Guc_Toplam"];
                this.columnGorunur_Guc_L1 = base.Columns["Gorunur_Guc_L1"];
                this.columnGorunur_Guc_L2 = base.Columns["Gorunur_Guc_L2"];
                this.columnGorunur_Guc_L3 = base.Columns["Gorunur_Guc_L3"];
                this.columnGorunur_Guc_Toplam = base.Columns["Gorunur_Guc_Toplam"];
                this.columnTHDV_L1 = base.Columns["THDV_L1"];
                this.columnTHDV_L2 = base.Columns["THDV_L2"];
                this.columnTHDV_L3 = base.Columns["THDV_L3"];
                this.columnTHDI_L1 = base.Columns["THDI_L1"];
                this.columnTHDI_L2 = base.Columns["THDI_L2"];
                this.columnTHDI_L3 = base.Columns["THDI_L3"];
            }
        }
    }
}

#pragma warning restore 1591
