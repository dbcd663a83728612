namespace EnerjiTakip.Data {
    
    
    /// <summary>
    ///The tables, rows and row event handler that DBEnerjiTakip.Designer.cs and the BLL name.
    ///The BLL creates each table and fills it from its own query, so a table needs no columns here.
    ///</summary>
    public partial class DBEnerjiTakip {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CihazlarDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CihazTuruDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EnerjiLogDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GucLogDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class JeneratorVerileriDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EnerjiVerileriDataTable : global::System.Data.DataTable {
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GucVerileriRow : global::System.Data.DataRow {
            
            internal GucVerileriRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CihazlarRow : global::System.Data.DataRow {
            
            internal CihazlarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        public delegate void GucVerileriRowChangeEventHandler(object sender, global::System.Data.DataRowChangeEventArgs e);
    }
}
