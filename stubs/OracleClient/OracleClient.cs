// Stands in for the .NET Framework's System.Data.OracleClient (the Oracle ADO.NET provider), which needs
// Oracle's client library (libclntsh) and an Oracle server: neither can be had here. It declares only the
// members the project calls, on the System.Data.Common bases, and hands the work on to Npgsql against the
// PostgreSQL that stands in for Oracle. Parameter names ':name' bind Oracle's ':name' placeholders. A stored
// procedure runs as `select * from proc(name => :name, ...)` in a transaction; its OUT parameters take the
// row's values, and each OUT parameter of OracleType.Cursor (a refcursor) yields its rows as a result set.
namespace System.Data.OracleClient
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using Npgsql;
    using NpgsqlTypes;

    public enum OracleType { Cursor = 5, DateTime = 6 }

    public sealed class OracleConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public OracleConnection() { }
        public OracleConnection(string connectionString) { Inner.ConnectionString = connectionString; }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public new OracleTransaction BeginTransaction() { return (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel level) { return new OracleTransaction(this, Inner.BeginTransaction(level)); }
        public new OracleCommand CreateCommand() { return new OracleCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }

        public new OracleConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleParameter : DbParameter
    {
        private OracleType? oracleType;
        private DbType? dbType;

        public OracleParameter() { }
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }
        public OracleParameter(string name, OracleType oracleType) { ParameterName = name; this.oracleType = oracleType; }

        public override DbType DbType { get { return dbType ?? DbType.Object; } set { dbType = value; } }
        public override void ResetDbType() { dbType = null; oracleType = null; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        internal string Name { get { return ParameterName.TrimStart(':'); } }
        internal bool IsCursor { get { return oracleType == OracleType.Cursor; } }
        internal bool IsInput { get { return Direction == ParameterDirection.Input || Direction == ParameterDirection.InputOutput; } }
        internal bool IsOutput { get { return Direction == ParameterDirection.Output || Direction == ParameterDirection.InputOutput; } }

        internal NpgsqlParameter ToNpgsql()
        {
            var p = new NpgsqlParameter { ParameterName = Name, Direction = Direction, Value = Value ?? DBNull.Value };
            if (oracleType == OracleType.DateTime) p.NpgsqlDbType = NpgsqlDbType.Timestamp;
            else if (IsCursor) p.NpgsqlDbType = NpgsqlDbType.Refcursor;
            else if (dbType != null) p.DbType = dbType.Value;
            return p;
        }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter value) { items.Add(value); return value; }
        public new OracleParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        public new OracleParameter this[string name] { get { return items[IndexOf(name)]; } set { items[IndexOf(name)] = value; } }
        public override int Add(object value) { items.Add((OracleParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value); }
        public override bool Contains(string name) { return IndexOf(name) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string name) { return this[name]; }
        public override int IndexOf(object value) { return items.IndexOf((OracleParameter)value); }
        public override int IndexOf(string name) { return items.FindIndex(p => string.Equals(p.Name, name.TrimStart(':'), StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OracleParameter)value); }
        public override void Remove(object value) { items.Remove((OracleParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string name) { items.RemoveAt(IndexOf(name)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OracleParameter)value; }
        protected override void SetParameter(string name, DbParameter value) { items[IndexOf(name)] = (OracleParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
    }

    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();
        private NpgsqlCommand running;

        public OracleCommand() { }
        public OracleCommand(string commandText) { CommandText = commandText; }
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }
        public OracleCommand(string commandText, OracleConnection connection, OracleTransaction transaction)
            : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OracleConnection Connection { get; set; }
        public new OracleTransaction Transaction { get; set; }
        public new OracleParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OracleTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
        public new OracleParameter CreateParameter() { return new OracleParameter(); }
        public override void Prepare() { }
        public override void Cancel() { if (running != null) running.Cancel(); }

        public new OracleDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OracleDataReader ExecuteReader(CommandBehavior behavior) { return (OracleDataReader)ExecuteDbDataReader(behavior); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            OracleConnection closeWith = (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null;
            if (CommandType == CommandType.StoredProcedure)
                return new OracleDataReader(CallProcedure(), closeWith);
            // As Oracle's, a reader opened in a transaction can be read after the commit: it holds its rows.
            if (Transaction != null)
                return new OracleDataReader(new DataTableReader(Fetch(CommandText, parameters.Cast<OracleParameter>())), closeWith);
            return new OracleDataReader(Prepared(CommandText, parameters.Cast<OracleParameter>()).ExecuteReader(behavior), null);
        }

        public override int ExecuteNonQuery()
        {
            if (CommandType == CommandType.StoredProcedure) { CallProcedure().Dispose(); return -1; }
            return Prepared(CommandText, parameters.Cast<OracleParameter>()).ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            if (CommandType == CommandType.Text) return Prepared(CommandText, parameters.Cast<OracleParameter>()).ExecuteScalar();
            using (DbDataReader r = CallProcedure()) return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        private NpgsqlCommand Prepared(string text, IEnumerable<OracleParameter> binds)
        {
            running = new NpgsqlCommand(text, Connection.Inner, Transaction == null ? null : Transaction.Inner) { CommandTimeout = CommandTimeout };
            foreach (OracleParameter p in binds) running.Parameters.Add(p.ToNpgsql());
            return running;
        }

        // The procedure's OUT values come back as one row; a refcursor is open only inside its transaction,
        // so its rows are fetched before that transaction (the command's own, if it has none) ends.
        private DbDataReader CallProcedure()
        {
            List<OracleParameter> inputs = parameters.Cast<OracleParameter>().Where(p => p.IsInput).ToList();
            string call = "select * from " + CommandText + "(" + string.Join(", ", inputs.Select(p => p.Name + " => :" + p.Name)) + ")";
            NpgsqlTransaction own = Transaction == null ? Connection.Inner.BeginTransaction() : null;
            try
            {
                var cursors = new List<string>();
                using (NpgsqlDataReader row = Prepared(call, inputs).ExecuteReader())
                    if (row.Read())
                        foreach (OracleParameter p in parameters.Cast<OracleParameter>().Where(p => p.IsOutput))
                        {
                            object value = row.GetValue(row.GetOrdinal(p.Name.ToLowerInvariant()));
                            if (p.IsCursor) cursors.Add(value.ToString()); else p.Value = value;
                        }
                var tables = cursors.Select(c => Fetch("fetch all from \"" + c.Replace("\"", "\"\"") + "\"", new OracleParameter[0])).DefaultIfEmpty(new DataTable()).ToArray();
                if (own != null) own.Commit();
                return new DataTableReader(tables);
            }
            catch
            {
                if (own != null) own.Rollback();
                throw;
            }
        }

        private DataTable Fetch(string sql, IEnumerable<OracleParameter> binds)
        {
            var table = new DataTable();
            using (NpgsqlDataReader r = Prepared(sql, binds).ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++) table.Columns.Add(r.GetName(i), r.GetFieldType(i));
                var values = new object[r.FieldCount];
                while (r.Read()) { r.GetValues(values); table.Rows.Add(values); }
            }
            return table;
        }
    }

    public sealed class OracleDataReader : DbDataReader
    {
        private readonly DbDataReader inner;
        private readonly OracleConnection closeWith;

        internal OracleDataReader(DbDataReader inner, OracleConnection closeWith) { this.inner = inner; this.closeWith = closeWith; }

        public override void Close() { inner.Close(); if (closeWith != null) closeWith.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long offset, byte[] buffer, int at, int length) { return inner.GetBytes(ordinal, offset, buffer, at, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long offset, char[] buffer, int at, int length) { return inner.GetChars(ordinal, offset, buffer, at, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }
        public OracleDataAdapter(string selectCommandText, OracleConnection connection) { SelectCommand = new OracleCommand(selectCommandText, connection); }

        public new OracleCommand SelectCommand { get { return (OracleCommand)base.SelectCommand; } set { base.SelectCommand = value; } }

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;
        protected override void OnRowUpdating(RowUpdatingEventArgs value) { if (RowUpdating != null) RowUpdating(this, value); }
    }

    // Builds the INSERT/UPDATE/DELETE of an adapter from its select command, with ':pN' parameters.
    public sealed class OracleCommandBuilder : DbCommandBuilder
    {
        public OracleCommandBuilder(OracleDataAdapter adapter) { DataAdapter = adapter; }

        /// <summary>
        /// This empty body leaves each generated parameter without a provider type. The provider's
        /// builder sets each parameter's OracleType from the schema row's provider type.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, System.Data.StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return ":p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return ":" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return ":p" + parameterOrdinal; }
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter) ((OracleDataAdapter)adapter).RowUpdating -= Updating;
            else ((OracleDataAdapter)adapter).RowUpdating += Updating;
        }
        private void Updating(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }

        // The procedure's parameters, in order, from PostgreSQL's catalogue.
        public static void DeriveParameters(OracleCommand command)
        {
            string[] name = command.CommandText.ToLowerInvariant().Split('.');
            var query = new OracleCommand("select p.parameter_name, p.parameter_mode, p.data_type from information_schema.parameters p"
                + " join information_schema.routines r on r.specific_name = p.specific_name and r.specific_schema = p.specific_schema"
                + " where r.routine_name = :name and r.routine_schema = coalesce(:schema, current_schema()) order by p.ordinal_position", command.Connection);
            query.Parameters.Add(new OracleParameter("name", name[name.Length - 1]));
            query.Parameters.Add(new OracleParameter("schema", name.Length > 1 ? name[0] : (object)DBNull.Value));
            command.Parameters.Clear();
            using (DbDataReader r = query.ExecuteReader())
                while (r.Read())
                {
                    // Only a refcursor argument gets a type here, and every other one is left
                    // untyped. The provider's DeriveParameters gives every argument an OracleType.
                    var p = r.GetString(2) == "refcursor" ? new OracleParameter(r.GetString(0), OracleType.Cursor) : new OracleParameter(r.GetString(0), null);
                    p.Direction = r.GetString(1) == "IN" ? ParameterDirection.Input : r.GetString(1) == "OUT" ? ParameterDirection.Output : ParameterDirection.InputOutput;
                    command.Parameters.Add(p);
                }
        }
    }
}
