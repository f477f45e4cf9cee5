/*
 * Implements the data access operations once over generic ADO.NET provider types, and subclasses
 * supply the command builder and stored-procedure parameter discovery. Every call opens a fresh
 * connection from the stored connection string. PrepareCommand builds the command and can start a
 * transaction; after execution, DealwithEnding commits that transaction and detaches the
 * parameters. Most operations come in three forms: no parameters, explicit IDataParameter objects,
 * or plain values that SpParameters matches by position to the procedure's parameters. XML results
 * come from filling a DataSet and serializing it.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// 通用的数据库访问（Oracle、OleDb、Odbc 共用），做法与 SqlDataAccess 相同
    /// </summary>
    abstract class DbDataAccess<TConnection, TCommand, TParameter, TAdapter> : IDataAccess
        where TConnection : DbConnection, new()
        where TCommand : DbCommand, new()
        where TParameter : DbParameter, new()
        where TAdapter : DbDataAdapter, new()
    {
        /// <summary>
        /// Kept only as text: each Open call builds a new connection from it, so calls share no
        /// connection.
        /// </summary>
        private string _connectionString;

        protected DbDataAccess(string strConnection)
        {
            this._connectionString = strConnection;
        }

        /// <summary>
        /// 自动生成更新语句的 CommandBuilder
        /// </summary>
        protected abstract DbCommandBuilder CommandBuilder(TAdapter da);

        /// <summary>
        /// 从数据库取得存储过程的参数
        /// </summary>
        protected abstract void DeriveParameters(TCommand cmd);

        /// <summary>
        /// The overloads chain from fewest settings to most: name and type, then size, then source
        /// column, then this one, which sets the remaining properties on top.
        /// </summary>
        public IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn,
            DataRowVersion sourceVersion, object parameterValue)
        {
            // The cast holds because the shorter overloads always create a TParameter.
            TParameter p = (TParameter)DataParameter(parameterName, dbType, size, sourceColumn);
            p.Direction = direction;
            p.IsNullable = isNullable;
            p.Precision = precision;
            p.Scale = scale;
            p.SourceVersion = sourceVersion;
            p.Value = parameterValue;
            return p;
        }

        public IDataParameter DataParameter(string parameterName, DbType dbType, int size, string sourceColumn)
        {
            TParameter p = (TParameter)DataParameter(parameterName, dbType, size);
            p.SourceColumn = sourceColumn;
            return p;
        }

        public IDataParameter DataParameter(string parameterName, DbType dbType, int size)
        {
            TParameter p = (TParameter)DataParameter(parameterName, dbType);
            p.Size = size;
            return p;
        }

        public IDataParameter DataParameter(string parameterName, DbType dbType)
        {
            return new TParameter { ParameterName = parameterName, DbType = dbType };
        }

        /// <summary>
        /// Virtual so a provider subclass can change how value-only parameters are built; DbType is
        /// not set here.
        /// </summary>
        public virtual IDataParameter DataParameter(string parameterName, object parameterValue)
        {
            return new TParameter { ParameterName = parameterName, Value = parameterValue };
        }

        /// <summary>
        /// The caller owns the returned open connection and must close or dispose it.
        /// </summary>
        private TConnection Open()
        {
            TConnection cn = new TConnection { ConnectionString = _connectionString };
            cn.Open();
            return cn;
        }

        // Prepare the command before execute
        private TCommand PrepareCommand(TConnection connection, bool InTransaction, CommandType commandType, string commandText, IDataParameter[] commandParameters)
        {
            TCommand command = new TCommand { Connection = connection, CommandText = commandText, CommandType = commandType };
            // The transaction is begun on this command's own connection and attached before
            // execution, and DealwithEnding commits it afterwards.
            if (InTransaction == true)
            {
                command.Transaction = connection.BeginTransaction();
            }
            if (commandParameters != null)
            {
                foreach (DbParameter p in commandParameters)
                {
                    // A null Value on an input or input-output parameter is replaced with
                    // DBNull.Value so the database receives SQL NULL. Output and return-value
                    // parameters are left untouched.
                    if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                    {
                        p.Value = DBNull.Value;
                    }
                    command.Parameters.Add(p);
                }
            }
            return command;
        }

        // 期末处理
        private void DealwithEnding(TCommand cmd)
        {
            // This runs only after execution returned normally; if execution throws, the commit is
            // skipped.
            if (cmd.Transaction != null)
            {
                cmd.Transaction.Commit();
            }
            // Clearing removes the caller's parameter objects from this command's collection once
            // the command is finished.
            cmd.Parameters.Clear();
        }

        // 按存储过程的参数顺序赋值
        private IDataParameter[] SpParameters(string spName, object[] parameterValues)
        {
            // Discovery uses its own connection, which is disposed before the parameters are used
            // on the connection PrepareCommand gets.
            using (TConnection cn = Open())
            {
                TCommand cmd = new TCommand { Connection = cn, CommandText = spName, CommandType = CommandType.StoredProcedure };
                // Values are matched by position only: with derived parameters p1, p2 and values
                // 10, "x", p1 gets 10 and p2 gets "x". Any difference in count throws
                // ArgumentException.
                DeriveParameters(cmd);
                if (cmd.Parameters.Count != parameterValues.Length)
                {
                    throw new ArgumentException("Parameter count does not match Parameter Value count.");
                }
                IDataParameter[] commandParameters = new IDataParameter[cmd.Parameters.Count];
                cmd.Parameters.CopyTo(commandParameters, 0);
                // Parameters are copied out and the collection is cleared, so the objects can be
                // added to the command built later.
                cmd.Parameters.Clear();
                for (int i = 0; i < commandParameters.Length; i++)
                {
                    commandParameters[i].Value = parameterValues[i];
                }
                return commandParameters;
            }
        }

        /// <summary>
        /// The builder's return value is not kept; creating it on the adapter lets Update generate
        /// insert, update and delete commands from the select sql. Update writes each added,
        /// changed or deleted row of dt. Any failure is rethrown as a plain Exception carrying only
        /// the original message.
        /// </summary>
        public void SaveDataTable(DataTable dt, string sql)
        {
            try
            {
                using (TConnection cn = Open())
                {
                    TAdapter da = new TAdapter { SelectCommand = new TCommand { Connection = cn, CommandText = sql } };
                    CommandBuilder(da);
                    da.Update(dt);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText)
        {
            // The cast passes a null array rather than an array holding one null, so
            // PrepareCommand skips parameter binding.
            return ExecuteNonQuery(InTransaction, commandType, commandText, (IDataParameter[])null);
        }

        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (TConnection cn = Open())
            {
                TCommand cmd = PrepareCommand(cn, InTransaction, commandType, commandText, commandParameters);
                // The provider's affected-row count is returned after the commit in
                // DealwithEnding.
                int val = cmd.ExecuteNonQuery();
                DealwithEnding(cmd);
                return val;
            }
        }

        public int ExecuteNonQuery(bool InTransaction, string spName, params object[] parameterValues)
        {
            // With no values, the procedure runs without deriving parameters, so no extra
            // discovery connection is opened.
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                return ExecuteNonQuery(InTransaction, CommandType.StoredProcedure, spName, SpParameters(spName, parameterValues));
            }
            return ExecuteNonQuery(InTransaction, CommandType.StoredProcedure, spName);
        }

        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteDataset(InTransaction, commandType, commandText, (IDataParameter[])null);
        }

        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (TConnection cn = Open())
            {
                TCommand cmd = PrepareCommand(cn, InTransaction, commandType, commandText, commandParameters);
                DataSet ds = new DataSet();
                // Fill runs on the command's already open connection. It may add several tables to
                // ds, one per result set.
                new TAdapter { SelectCommand = cmd }.Fill(ds);
                DealwithEnding(cmd);
                return ds;
            }
        }

        public DataSet ExecuteDataset(bool InTransaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                return ExecuteDataset(InTransaction, CommandType.StoredProcedure, spName, SpParameters(spName, parameterValues));
            }
            return ExecuteDataset(InTransaction, CommandType.StoredProcedure, spName);
        }

        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteReader(InTransaction, commandType, commandText, (IDataParameter[])null);
        }

        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            // No using here because the returned reader owns the connection:
            // CommandBehavior.CloseConnection closes it when the reader is closed. The caller must
            // close or dispose the reader.
            TConnection cn = Open();
            try
            {
                TCommand cmd = PrepareCommand(cn, InTransaction, commandType, commandText, commandParameters);
                IDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                DealwithEnding(cmd);
                return dataReader;
            }
            catch
            {
                // If anything fails before a reader exists, nothing else would close the
                // connection, so it is closed here before rethrowing.
                cn.Close();
                throw;
            }
        }

        public IDataReader ExecuteReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                return ExecuteReader(InTransaction, CommandType.StoredProcedure, spName, SpParameters(spName, parameterValues));
            }
            // Same split as the other stored-procedure overloads: values go through SpParameters,
            // and no values means no parameter discovery.
            return ExecuteReader(InTransaction, CommandType.StoredProcedure, spName);
        }

        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteScalar(InTransaction, commandType, commandText, (IDataParameter[])null);
        }

        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (TConnection cn = Open())
            {
                TCommand cmd = PrepareCommand(cn, InTransaction, commandType, commandText, commandParameters);
                // ExecuteScalar yields the first column of the first row, or null when there are
                // no rows.
                object retval = cmd.ExecuteScalar();
                DealwithEnding(cmd);
                return retval;
            }
        }

        public object ExecuteScalar(bool InTransaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                return ExecuteScalar(InTransaction, CommandType.StoredProcedure, spName, SpParameters(spName, parameterValues));
            }
            // Without values the procedure is called with no parameters at all, so a procedure
            // that needs arguments gets none here.
            return ExecuteScalar(InTransaction, CommandType.StoredProcedure, spName);
        }

        // 这些服务提供者没有 FOR XML：结果集以 DataSet 的 XML 返回
        public XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText)
        {
            // The typed null again selects the IDataParameter[] overload with no parameters.
            return ExecuteXmlReader(InTransaction, commandType, commandText, (IDataParameter[])null);
        }

        public XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            // The whole result is loaded into a DataSet before any XML is produced, so memory
            // grows with the size of the result. Each result set becomes one table in that XML.
            return XmlReader.Create(new StringReader(ExecuteDataset(InTransaction, commandType, commandText, commandParameters).GetXml()));
        }

        public XmlReader ExecuteXmlReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            // Values are bound to the procedure the same way as in ExecuteDataset, including the
            // positional match and count check of SpParameters.
            return XmlReader.Create(new StringReader(ExecuteDataset(InTransaction, spName, parameterValues).GetXml()));
        }
    }
}
