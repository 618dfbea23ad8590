// Stand-in for OLE DB (System.Data.OleDb) and its two providers, Microsoft Jet (the local
// BaseMent.mdb) and SQL Server (the bank's database): Mono has no OLE DB, so these types take the
// place of the framework's in QuickSMS.exe and hand each statement to SQLite through
// Mono.Data.Sqlite. "Data Source" names the SQLite file, which must exist; the provider in the
// connection string picks the dialect that OleDbDialect.cs translates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        internal SqliteConnection Sqlite;
        internal bool IsJet;
        internal OleDbTransaction Pending;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        string Part(string key)
        {
            foreach (var piece in connectionString.Split(';'))
            {
                int eq = piece.IndexOf('=');
                if (eq > 0 && piece.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase)) return piece.Substring(eq + 1).Trim();
            }
            return "";
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return Part("Data Source").Replace('\\', '/'); } }
        public string Provider { get { return Part("Provider"); } }
        /// <summary>
        /// Reports the SQLite library's version for every provider, even while closed, where the
        /// framework's class gives the data source's own version and throws while closed.
        /// </summary>
        public override string ServerVersion { get { return SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }
        /// <summary>
        /// Ignores the name it is given; the framework's class switches the open connection to that
        /// database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string file = DataSource;
            if (file == "" || !File.Exists(file))
                throw new OleDbException(Provider.IndexOf("Jet", StringComparison.OrdinalIgnoreCase) >= 0
                    ? "Could not find file '" + file + "'."
                    : "[DBNETLIB][ConnectionOpen (Connect()).]SQL Server does not exist or access denied.", null);
            IsJet = Provider.IndexOf("Jet", StringComparison.OrdinalIgnoreCase) >= 0 || Provider.IndexOf("ACE.OLEDB", StringComparison.OrdinalIgnoreCase) >= 0;
            OleDbDialect.RegisterFunctions();
            Sqlite = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            Sqlite.Open();
        }

        public override void Close()
        {
            if (Sqlite != null) { Sqlite.Close(); Sqlite.Dispose(); Sqlite = null; Pending = null; }
        }

        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        /// <summary>
        /// The isolation level asked for is ignored, and every transaction reports Serializable.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            return Pending = new OleDbTransaction(this, Sqlite.BeginTransaction());
        }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly SqliteTransaction Sqlite;
        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite) { this.connection = connection; Sqlite = sqlite; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.Serializable; } }
        public override void Commit() { Sqlite.Commit(); connection.Pending = null; }
        public override void Rollback() { Sqlite.Rollback(); connection.Pending = null; }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        /// <summary>
        /// Stays as set instead of following Value as in the framework's class; Build passes only
        /// Value on, so DbType, Size and Direction never reach SQLite and an output parameter gets
        /// nothing back.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter(parameterName, value);
            items.Add(p);
            return p;
        }
        public OleDbParameter Add(OleDbParameter parameter) { items.Add(parameter); return parameter; }
        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return items; } }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    /// <summary>A statement in the connection's dialect; '?' parameters bind by position whatever their names.</summary>
    public sealed class OleDbCommand : DbCommand
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string commandText) { CommandText = commandText; }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; this.connection = connection; }
        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction) : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; } = "";
        /// <summary>
        /// Kept but never handed to the SQLite command, unlike the framework's class, which applies
        /// it.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// The text is translated and run whatever this says; a StoredProcedure or TableDirect
        /// command is not turned into a call or a table read as the framework's provider does.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
        /// <summary>
        /// Cancel and Prepare do nothing here; the framework's Prepare readies the command on the
        /// provider.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        SqliteCommand Build()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            // As OLE DB does: while the connection has a local transaction, a command must carry it.
            if (connection.Pending != null && Transaction != connection.Pending)
                throw new InvalidOperationException("Execute requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.");
            var cmd = connection.Sqlite.CreateCommand();
            cmd.CommandText = OleDbDialect.Translate(CommandText, connection.IsJet);
            foreach (OleDbParameter p in parameters) cmd.Parameters.Add(new SqliteParameter { Value = OleDbDialect.ToStored(p.Value) });
            return cmd;
        }

        T Run<T>(Func<SqliteCommand, T> run)
        {
            using (var cmd = Build())
            {
                try { return run(cmd); }
                catch (SqliteException ex) { throw OleDbDialect.Error(ex, CommandText, connection.IsJet); }
            }
        }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }
        public override object ExecuteScalar()
        {
            return Run(c =>
            {
                using (var r = new OleDbDataReader(c.ExecuteReader()))
                    return r.Read() ? r.GetValue(0) : null;
            });
        }
        /// <summary>
        /// The behavior flags are ignored, so CloseConnection does not close the connection when
        /// the reader closes, as it does with the framework's reader.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cmd = Build();
            try { return new OleDbDataReader(cmd.ExecuteReader(), cmd); }
            catch (SqliteException ex) { cmd.Dispose(); throw OleDbDialect.Error(ex, CommandText, connection.IsJet); }
        }
    }

    /// <summary>Reads SQLite rows back as the providers give them: Int32, Double, DateTime, Boolean and String by declared column type.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        readonly SqliteCommand command;
        /// <summary>A reader that owns its command releases the command's statement when closed, so the connection can close its file.</summary>
        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command = null) { this.inner = inner; this.command = command; }

        /// <summary>
        /// SMALLINT and TINYINT come back as Int32 and MONEY, CURRENCY, NUMERIC and DECIMAL as
        /// Double, where the OLE DB providers give Int16, Byte and Decimal.
        /// </summary>
        Type Declared(int i)
        {
            string t = (inner.GetDataTypeName(i) ?? "").ToUpperInvariant();
            if (t.Contains("BOOL") || t == "BIT" || t == "YESNO") return typeof(bool);
            if (t.Contains("DATE") || t.Contains("TIME")) return typeof(DateTime);
            if (t == "BIGINT") return typeof(long);
            if (t.Contains("INT") || t == "COUNTER" || t == "LONG") return typeof(int);
            if (t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") || t.Contains("MONEY") || t.Contains("CURRENCY") || t.Contains("NUMERIC") || t.Contains("DECIMAL")) return typeof(double);
            if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("MEMO") || t.Contains("CLOB")) return typeof(string);
            return null;
        }

        public override Type GetFieldType(int ordinal) { return Declared(ordinal) ?? typeof(object); }
        public override object GetValue(int ordinal)
        {
            object v;
            try { v = inner.GetValue(ordinal); }
            catch (FormatException) { v = inner.GetString(ordinal); }
            if (v == null || v is DBNull) return DBNull.Value;
            var type = Declared(ordinal);
            if (type == null) return v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : v;
            if (type == typeof(DateTime)) return v is DateTime ? v : OleDbDialect.ParseStored(Convert.ToString(v));
            if (type == typeof(string)) return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); if (command != null) command.Dispose(); }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        /// <summary>
        /// Gives the .NET type name, such as Int32, where the framework's reader gives the
        /// provider's type name, such as DBTYPE_I4.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return GetFieldType(ordinal).Name; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(Convert.ToString(GetValue(ordinal))); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        /// <summary>
        /// Holds six schema columns, with every column marked nullable and none marked as key,
        /// unlike the framework's fuller table with real key and nullability data.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            var schema = new DataTable("SchemaTable");
            foreach (var c in new[] { "ColumnName", "ColumnOrdinal", "DataType", "AllowDBNull", "IsKey", "BaseColumnName" }) schema.Columns.Add(c, c == "DataType" ? typeof(Type) : c == "ColumnOrdinal" ? typeof(int) : c.StartsWith("Allow") || c.StartsWith("Is") ? typeof(bool) : typeof(string));
            for (int i = 0; i < FieldCount; i++) schema.Rows.Add(GetName(i), i, GetFieldType(i), true, false, GetName(i));
            return schema;
        }
    }

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }
        public new OleDbCommand Command { get { return (OleDbCommand)base.Command; } }
    }
    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection) { SelectCommand = new OleDbCommand(selectCommandText, connection); }
        public OleDbDataAdapter(string selectCommandText, string connectionString) { SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(connectionString)); }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event OleDbRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }
        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            if (RowUpdated != null) RowUpdated(this, (OleDbRowUpdatedEventArgs)value);
        }
    }

    /// <summary>Builds INSERT, UPDATE and DELETE for the adapter's one-table SELECT, keyed on the table's primary key.</summary>
    public sealed class OleDbCommandBuilder : Component
    {
        readonly OleDbDataAdapter adapter;
        string table;
        List<string> columns;
        string key;

        /// <summary>
        /// Builds commands only through the Get...Command methods; unlike the framework's builder
        /// it does not hook the adapter's RowUpdating, so Update needs these commands set on the
        /// adapter.
        /// </summary>
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { this.adapter = adapter; }

        void Load()
        {
            if (columns != null) return;
            var select = adapter.SelectCommand;
            var m = System.Text.RegularExpressions.Regex.Match(select.CommandText, @"\bFROM\s+\[?(\w+)\]?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            table = m.Groups[1].Value;
            columns = new List<string>();
            var conn = select.Connection;
            bool opened = conn.State != ConnectionState.Open;
            if (opened) conn.Open();
            try
            {
                using (var cmd = conn.Sqlite.CreateCommand())
                {
                    // Columns come from the whole table, not from the SELECT's result as in the
                    // framework's builder, and only the first primary-key column becomes the key;
                    // a table with no key leaves it null, where the framework's builder throws for
                    // UPDATE and DELETE.
                    cmd.CommandText = "PRAGMA table_info(" + table + ")";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            columns.Add(r.GetString(1));
                            if (Convert.ToInt32(r.GetValue(5)) == 1) key = r.GetString(1);
                        }
                }
            }
            finally { if (opened) conn.Close(); }
        }

        OleDbCommand Command(string text, IEnumerable<Tuple<string, DataRowVersion>> parameters)
        {
            var cmd = new OleDbCommand(text, adapter.SelectCommand.Connection);
            foreach (var p in parameters) cmd.Parameters.Add(new OleDbParameter { ParameterName = "@" + p.Item1, SourceColumn = p.Item1, SourceVersion = p.Item2 });
            return cmd;
        }

        public OleDbCommand GetInsertCommand()
        {
            Load();
            // Leaves out the key column whether or not it is autoincrement; the framework's
            // builder leaves out autoincrement and read-only columns instead.
            var cols = columns.Where(c => c != key).ToList();
            return Command("INSERT INTO [" + table + "] (" + string.Join(",", cols.Select(c => "[" + c + "]")) + ") VALUES (" + string.Join(",", cols.Select(c => "?")) + ")",
                cols.Select(c => Tuple.Create(c, DataRowVersion.Current)));
        }
        public OleDbCommand GetUpdateCommand()
        {
            Load();
            var cols = columns.Where(c => c != key).ToList();
            // Matches on the key alone, where the framework's builder by default also compares
            // each original value, so a row changed elsewhere is overwritten here without a
            // concurrency error.
            return Command("UPDATE [" + table + "] SET " + string.Join(",", cols.Select(c => "[" + c + "]=?")) + " WHERE [" + key + "]=?",
                cols.Select(c => Tuple.Create(c, DataRowVersion.Current)).Concat(new[] { Tuple.Create(key, DataRowVersion.Original) }));
        }
        public OleDbCommand GetDeleteCommand()
        {
            Load();
            return Command("DELETE FROM [" + table + "] WHERE [" + key + "]=?", new[] { Tuple.Create(key, DataRowVersion.Original) });
        }
    }
}
