/*
 * Builds, on first use, an OleDb adapter for the GucVerileri table of an Access file, with insert
 * and update commands whose columns come by reflection from the parameter names of this class's
 * Insert method. Adapter calls InitAdapter only while the field is null, then returns the same
 * adapter. OleDb binds "?" placeholders by position, so parameters must be added in the order they
 * appear in the SQL.
 */
namespace EnerjiTakip.Data.DBEnerjiTakipTableAdapters {
    using System.Linq;
    
    
    /// <summary>
    ///The adapter that Insert and Update fill. Its commands take the columns in the order of
    ///Insert's parameters; the update finds the row by ID and by every original value.
    ///</summary>
    public partial class GucVerileriTableAdapter {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        private void InitAdapter() {
            global::System.Data.OleDb.OleDbConnection connection = new global::System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=DBEnerjiTakip.accdb");
            // Reordering or renaming Insert's parameters changes both the SQL text and the order
            // in which values bind.
            string[] columns = this.GetType().GetMethod("Insert").GetParameters().Select(p => p.Name).ToArray();
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // For columns a, b this gives "INSERT INTO GucVerileri (a, b) VALUES (?, ?)".
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand("INSERT INTO GucVerileri (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")", connection);
            foreach (string column in columns) {
                this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(column, global::System.Data.OleDb.OleDbType.Variant));
            }
            // For column a this gives "UPDATE GucVerileri SET a = ? WHERE ((ID = ?) AND ((? = 1
            // AND a IS NULL) OR (a = ?)))". The update matches only if the row still holds its
            // original values, and the flag lets a null original match.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand("UPDATE GucVerileri SET " + string.Join(", ", columns.Select(c => c + " = ?")) + " WHERE ((ID = ?)" + string.Concat(columns.Select(c => " AND ((? = 1 AND " + c + " IS NULL) OR (" + c + " = ?))")) + ")", connection);
            foreach (string column in columns) {
                this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(column, global::System.Data.OleDb.OleDbType.Variant));
            }
            // Comes after every SET value, matching the ID placeholder that follows them.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer));
            // Each column adds its null flag, then its original value, the same order as its pair
            // of placeholders.
            foreach (string column in columns) {
                this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_" + column, global::System.Data.OleDb.OleDbType.Integer));
                this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_" + column, global::System.Data.OleDb.OleDbType.Variant));
            }
        }
    }
}
