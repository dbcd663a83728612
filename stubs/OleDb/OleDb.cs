// Stand-in for the Access database engine behind System.Data.OleDb (provider Microsoft.ACE.OLEDB.12.0):
// that engine is Windows-only, and Mono's System.Data.OleDb needs libgda. These classes keep the
// members the code calls and hand the SQL to SQLite through Mono.Data.Sqlite. The file is compiled
// as source into each assembly that uses it, so its types win over System.Data's (CS0436 is
// silenced there).
//
// What Access did and the code relies on, this does too:
// - "Data Source=DBEnerjiTakip.accdb" (relative to the current directory) is an SQLite file of that
//   name. When it is missing, it is made from DBEnerjiTakip.sql beside the program.
// - ? and @name markers are bound by position, in the order the parameters were added.
// - Quoted literals in "insert into T (columns) VALUES ('v', ...)" are read in the current culture
//   as the column's declared type: a date column with DateTime.Parse, a numeric one with
//   double.Parse. A literal that does not parse, such as '' for a number, fails the statement.
// - Dates are kept as "yyyy-MM-dd HH:mm:ss.FFFFFFF" text, so BETWEEN on dates finds them; a float is
//   stored as (double)(decimal)value, so 1E-05f reads back as 1E-05.
// - Reads give a date column as DateTime, an integer column as int and another numeric column as
//   double.
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>Parameter types. Only the ones the code names; a value is bound by its own type.</summary>
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        Variant = 12
    }

    /// <summary>
    /// A connection to the database file named by the connection string's Data Source. The path is
    /// resolved against the current directory when the connection opens.
    /// </summary>
    public sealed class OleDbConnection : IDisposable
    {
        readonly string dataSource;
        SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && string.Equals(part.Substring(0, equals).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = part.Substring(equals + 1).Trim();
                }
            }
        }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        /// <summary>
        /// Opens the file. A missing file is first made from the schema file of the same name with
        /// .sql, found in the program's folder; without that file nothing is made and this throws.
        /// </summary>
        public void Open()
        {
            if (sqlite != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            string path = Path.GetFullPath(dataSource);
            if (!File.Exists(path))
            {
                Create(path);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3");
            connection.Open();
            sqlite = connection;
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        /// <summary>Makes the database file and runs the schema file's statements in it.</summary>
        static void Create(string path)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(path) + ".sql"));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                connection.Open();
                using (SqliteTransaction transaction = connection.BeginTransaction())
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = schema;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }
    }

    /// <summary>
    /// A statement on a connection. Each run turns CommandText into SQLite's form: markers become
    /// numbered parameters and the quoted literals of a VALUES list become typed values.
    /// </summary>
    public sealed class OleDbCommand
    {
        static readonly Regex InsertValues = new Regex(@"^\s*insert\s+into\s+(\w+)\s*\(([^)]*)\)\s*values\s*\((.*)\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>Runs the statement and returns the number of rows it changed.</summary>
        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the query; the reader keeps the connection busy until it is closed.</summary>
        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = Prepare();
            return new OleDbDataReader(command, command.ExecuteReader());
        }

        /// <summary>Runs the query; with CloseConnection, closing the reader also closes the connection.</summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader reader = ExecuteReader();
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                reader.connection = Connection;
            }
            return reader;
        }

        SqliteCommand Prepare()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = BindLiterals(BindMarkers(CommandText, command), command);
            return command;
        }

        /// <summary>
        /// Replaces each ? and @name outside quotes with @p0, @p1, ... and binds the parameter added
        /// at that position. Names are not matched, as OleDb did not match them.
        /// </summary>
        string BindMarkers(string sql, SqliteCommand command)
        {
            StringBuilder text = new StringBuilder();
            int count = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int end = QuoteEnd(sql, i);
                    text.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && IsNameChar(sql[i + 1])))
                {
                    while (c == '@' && i + 1 < sql.Length && IsNameChar(sql[i + 1]))
                    {
                        i++;
                    }
                    if (count >= parameters.Count)
                    {
                        throw new InvalidOperationException("No value given for one or more required parameters.");
                    }
                    string name = "@p" + count;
                    text.Append(name);
                    command.Parameters.Add(new SqliteParameter(name, ToStored(parameters[count].Value)));
                    count++;
                }
                else
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// In "insert into T (columns) VALUES (...)", replaces each quoted literal of a date or
        /// numeric column with a parameter holding the value read in the current culture. Other
        /// statements, and literals of text columns, stay as they are.
        /// </summary>
        static string BindLiterals(string sql, SqliteCommand command)
        {
            Match match = InsertValues.Match(sql);
            if (!match.Success)
            {
                return sql;
            }
            string[] columns = match.Groups[2].Value.Split(',');
            List<string> values = SplitValues(match.Groups[3].Value);
            Dictionary<string, char> kinds = ColumnKinds(match.Groups[1].Value, command.Connection);
            for (int i = 0; i < values.Count && i < columns.Length; i++)
            {
                string value = values[i];
                char kind;
                if (value.Length < 2 || value[0] != '\'' || value[value.Length - 1] != '\''
                    || !kinds.TryGetValue(columns[i].Trim(), out kind) || kind == 'T')
                {
                    continue;
                }
                string literal = value.Substring(1, value.Length - 2).Replace("''", "'");
                string name = "@l" + i;
                command.Parameters.Add(new SqliteParameter(name, FromLiteral(literal, kind)));
                values[i] = name;
            }
            Group list = match.Groups[3];
            return sql.Substring(0, list.Index) + string.Join(", ", values) + sql.Substring(list.Index + list.Length);
        }

        /// <summary>Reads a literal as Access read it for a column of the given kind.</summary>
        static object FromLiteral(string literal, char kind)
        {
            if (kind == 'D')
            {
                DateTime date;
                if (DateTime.TryParse(literal, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                {
                    return ToStored(date);
                }
            }
            else
            {
                double number;
                if (double.TryParse(literal, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    return number;
                }
            }
            throw new InvalidOperationException("Data type mismatch in criteria expression.");
        }

        /// <summary>Splits a VALUES list at the commas that are outside quotes and parentheses.</summary>
        static List<string> SplitValues(string list)
        {
            List<string> values = new List<string>();
            int depth = 0;
            int start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (c == '\'' || c == '"')
                {
                    i = QuoteEnd(list, i);
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (c == ',' && depth == 0)
                {
                    values.Add(list.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            values.Add(list.Substring(start).Trim());
            return values;
        }

        /// <summary>The kind of each column of a table, from its declared type.</summary>
        static Dictionary<string, char> ColumnKinds(string table, SqliteConnection connection)
        {
            Dictionary<string, char> kinds = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "PRAGMA table_info(\"" + table + "\")";
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        kinds[Convert.ToString(reader["name"], CultureInfo.InvariantCulture)] = Kind(Convert.ToString(reader["type"], CultureInfo.InvariantCulture));
                    }
                }
            }
            return kinds;
        }

        /// <summary>
        /// The kind of a declared column type: 'D' date, 'I' integer, 'R' other number, 'T' anything
        /// else.
        /// </summary>
        internal static char Kind(string declaredType)
        {
            string type = (declaredType ?? "").ToUpperInvariant();
            if (type.Contains("DATE") || type.Contains("TIME"))
            {
                return 'D';
            }
            if (type.Contains("INT"))
            {
                return 'I';
            }
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB") || type.Contains("NUM") || type.Contains("DEC"))
            {
                return 'R';
            }
            return 'T';
        }

        /// <summary>
        /// The form a value is stored in: a date as sortable text, a float through decimal (so that
        /// 1E-05f stays 1E-05), a decimal as double, null as DBNull.
        /// </summary>
        static object ToStored(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                float single = (float)value;
                return Math.Abs(single) < 7.9e28f ? (double)(decimal)single : (double)single;
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            return value;
        }

        /// <summary>The index of the quote that closes the one at start; a doubled quote is kept inside.</summary>
        static int QuoteEnd(string sql, int start)
        {
            char quote = sql[start];
            for (int i = start + 1; i < sql.Length; i++)
            {
                if (sql[i] == quote)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == quote)
                    {
                        i++;
                    }
                    else
                    {
                        return i;
                    }
                }
            }
            return sql.Length - 1;
        }

        static bool IsNameChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }
    }

    /// <summary>The parameters of a command, bound by position.</summary>
    public sealed class OleDbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }
    }

    /// <summary>A parameter. Its name is kept but not used for binding.</summary>
    public sealed class OleDbParameter
    {
        public OleDbParameter()
        {
            OleDbType = OleDbType.Variant;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            OleDbType = OleDbType.Variant;
            Value = value;
        }

        public string ParameterName { get; set; }

        public OleDbType OleDbType { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Fills tables from a select command, and holds the insert and update commands a table adapter
    /// runs itself.
    /// </summary>
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand InsertCommand { get; set; }

        public OleDbCommand UpdateCommand { get; set; }

        /// <summary>
        /// Fills the DataSet's table "Table" (made when missing) and returns the number of rows
        /// added.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            DataTable table = dataSet.Tables.Contains("Table") ? dataSet.Tables["Table"] : dataSet.Tables.Add("Table");
            return Fill(table);
        }

        /// <summary>
        /// Adds the rows of the select command to the table, adding the columns it lacks, and
        /// returns the number of rows added. A closed connection is opened for the fill and closed
        /// again.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                connection.Open();
            }
            try
            {
                using (OleDbDataReader reader = SelectCommand.ExecuteReader())
                {
                    int[] ordinals = new int[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        if (!dataTable.Columns.Contains(name))
                        {
                            dataTable.Columns.Add(name, reader.GetFieldType(i));
                        }
                        ordinals[i] = dataTable.Columns[name].Ordinal;
                    }
                    int count = 0;
                    dataTable.BeginLoadData();
                    while (reader.Read())
                    {
                        object[] values = new object[dataTable.Columns.Count];
                        for (int i = 0; i < ordinals.Length; i++)
                        {
                            values[ordinals[i]] = reader.GetValue(i);
                        }
                        dataTable.LoadDataRow(values, true);
                        count++;
                    }
                    dataTable.EndLoadData();
                    return count;
                }
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }
    }

    /// <summary>
    /// Reads the rows of a query forward only. Values come typed by the column's declared type: a
    /// date as DateTime, an integer as int, another number as double.
    /// </summary>
    public sealed class OleDbDataReader : IDisposable
    {
        readonly SqliteCommand command;
        readonly SqliteDataReader reader;
        internal OleDbConnection connection;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            this.command = command;
            this.reader = reader;
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public object this[string name]
        {
            get { return GetValue(reader.GetOrdinal(name)); }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public Type GetFieldType(int ordinal)
        {
            switch (OleDbCommand.Kind(reader.GetDataTypeName(ordinal)))
            {
                case 'D':
                    return typeof(DateTime);
                case 'I':
                    return typeof(int);
                case 'R':
                    return typeof(double);
                default:
                    return reader.GetFieldType(ordinal);
            }
        }

        public object GetValue(int ordinal)
        {
            if (reader.IsDBNull(ordinal))
            {
                return DBNull.Value;
            }
            switch (OleDbCommand.Kind(reader.GetDataTypeName(ordinal)))
            {
                case 'D':
                    object date = reader.GetValue(ordinal);
                    return date is DateTime ? date : DateTime.Parse(Convert.ToString(date, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                case 'I':
                    return Convert.ToInt32(reader.GetValue(ordinal), CultureInfo.InvariantCulture);
                case 'R':
                    return reader.GetDouble(ordinal);
                default:
                    return reader.GetValue(ordinal);
            }
        }

        public bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public void Close()
        {
            reader.Close();
            command.Dispose();
            if (connection != null)
            {
                connection.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
