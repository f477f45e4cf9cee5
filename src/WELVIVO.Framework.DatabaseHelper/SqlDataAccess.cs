/*
 * Wraps ADO.NET SqlClient calls behind IDataAccess. Each public Execute method opens its own
 * connection from the stored connection string and may start a transaction. It then prepares the
 * command through PrepareCommand, runs it, and passes the transaction and parameters to
 * DealwithEnding, which commits and copies stored-procedure parameters back. Each result kind has
 * three overloads: plain text, text with IDataParameter values that must be SqlParameter
 * instances, and a stored-procedure name with positional values matched to the parameter set from
 * SqlHelperParameterCache. Readers are returned either tied to a connection that closes with the
 * reader, or as detached copies when a transaction or XML is involved.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml;
    using WELVIVO.Framework.MSException;

    /// <summary>
    /// The SqlHelper class is intended to encapsulate high performance, 
    /// scalable best practices for common uses of SqlClient.
    /// </summary>
    sealed class SqlDataAccess : IDataAccess
    {

        /// <summary>
        /// Set once by the constructor. Every Execute method and SaveDataTable builds a fresh
        /// SqlConnection from it, so no connection is shared between calls.
        /// </summary>
        private string _connectionString;

        public IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn,
            DataRowVersion sourceVersion, object parameterValue)
        {
            // Variant only fills the constructor's type slot. Assigning DbType afterwards replaces
            // the SQL type with the one mapped from dbType, so DbType.Int32 ends as SqlDbType.Int.
            return new SqlParameter(parameterName, SqlDbType.Variant, size, direction, isNullable, precision, scale, sourceColumn, sourceVersion, parameterValue) { DbType = dbType };
        }


        public IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            string sourceColumn)
        {
            return new SqlParameter(parameterName, SqlDbType.Variant, size, sourceColumn) { DbType = dbType };
        }


        public IDataParameter DataParameter(string parameterName, DbType dbType, int size)
        {
            return new SqlParameter(parameterName, SqlDbType.Variant, size) { DbType = dbType };

        }


        public IDataParameter DataParameter(string parameterName, DbType dbType)
        {
            return new SqlParameter(parameterName, SqlDbType.Variant) { DbType = dbType };
        }


        public IDataParameter DataParameter(string parameterName, object parameterValue)
        {
            // No type is given here, so SqlClient infers the parameter type from the runtime type
            // of parameterValue.
            return new SqlParameter(parameterName, parameterValue);
        }

        public SqlDataAccess(string strConnection)
        {
            // No check is made here; a null or malformed string surfaces only when a method
            // creates or opens a connection.
            this._connectionString = strConnection;
        }


        /// <summary>
        /// Tells the private ExecuteReader whether the reader may close the connection. Internal
        /// opens it with CommandBehavior.CloseConnection, External leaves the connection to its
        /// owner.
        /// </summary>
        private enum SqlConnectionOwnership
        {
            /// <summary>Connection is owned and managed by SqlHelper</summary>
            Internal,
            /// <summary>Connection is owned and managed by the caller</summary>
            External
        }






        #region private methods, variables, and constructors

        // Attach parameters to command sql
        private void AttachParameters(SqlCommand command, SqlParameter[] commandParameters)
        {
            // Parameters are added by reference, so the caller's objects are changed in place and
            // stay owned by this command until cmd.Parameters.Clear() releases them.
            foreach (SqlParameter p in commandParameters)
            {
                // Only Input and InputOutput parameters get DBNull, since a null Value would be
                // treated as not supplied. Output and ReturnValue parameters are left as they are
                // because the server fills them.
                if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                {
                    p.Value = DBNull.Value;
                }
                command.Parameters.Add(p);
            }
        }

        // Convert interface-typed parameters to SqlParameters
        private static SqlParameter[] ToSqlParameters(IDataParameter[] commandParameters)
        {
            // Order and length are kept. An element that is not a SqlParameter throws
            // InvalidCastException here, and a null array stays null so PrepareCommand attaches
            // nothing.
            return commandParameters == null ? null : Array.ConvertAll(commandParameters, p => (SqlParameter)p);
        }

        // Assign object to parameter
        private void AssignParameterValues(SqlParameter[] commandParameters, object[] parameterValues)
        {
            if ((commandParameters == null) || (parameterValues == null))
            {
                // Do nothing if we get no data
                return;
            }

            // Ensure we have the same number of parameters as we do values
            if (commandParameters.Length != parameterValues.Length)
            {
                throw new ArgumentException("Parameter count does not match Parameter Value count.");
            }

            // Iterate through the SqlParameters, assigning the values from the corresponding position in the 
            // value array
            for (int i = 0, j = commandParameters.Length; i < j; i++)
            {
                // Matching is purely positional. With parameters @a,@b and values {1,"x"}, @a gets
                // 1 and @b gets "x", so values must follow the order of the fetched parameter set.
                commandParameters[i].Value = parameterValues[i];
            }
        }

        // Prepare the sql command before execute
        private void PrepareCommand(SqlCommand command, SqlConnection connection,
            SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            // Every caller shown opens the connection first, because BeginTransaction needs it
            // open, so this only opens a connection that arrives closed.
            if (connection.State != System.Data.ConnectionState.Open)
                connection.Open();

            command.Connection = connection;
            command.CommandText = commandText;

            // Once BeginTransaction has been called on a connection, SqlClient refuses to run a
            // command on it unless the command carries that transaction.
            if (transaction != null)
            {
                command.Transaction = transaction;
            }

            command.CommandType = commandType;

            if (commandParameters != null)
            {
                AttachParameters(command, commandParameters);
            }
        }

        // 期末处理
        private void DealwithEnding(SqlTransaction transaction, CommandType commandType, SqlCommand cmd, SqlParameter[] commandParameters)
        {
            // Reached only after the command succeeded. If execution throws, no commit happens and
            // the caller's using block closes the connection, which rolls the transaction back.
            if (transaction != null)
            {
                transaction.Commit();
            }

            if (commandType == CommandType.StoredProcedure)
            {
                if (commandParameters != null)
                {
                    // CopyTo writes the command's SqlParameter objects into the caller's array by
                    // position. These are the same objects AttachParameters added, so the array
                    // then refers to the parameters holding output and return values; the copy is
                    // skipped when the counts differ.
                    if (commandParameters.Length == cmd.Parameters.Count)
                    {
                        cmd.Parameters.CopyTo(commandParameters, 0);
                    }
                }
            }
        }

        #endregion private methods, variables, and constructors

        #region SqlHelper 加
        /// <summary>
        /// 保存复杂数据
        /// </summary>
        public void SaveDataTable(DataTable dt, string sql)
        {
            // Any failure is rethrown as a plain Exception carrying only the original message.
            // Callers therefore cannot catch SqlException or DBConcurrencyException from this
            // method.
            try
            {
                using (SqlConnection SqlConnection1 = new SqlConnection(_connectionString))
                {
                    SqlConnection1.Open();
                    SqlCommand SqlCommand1 = new SqlCommand(sql);
                    SqlCommand1.Connection = SqlConnection1;
                    SqlCommand1.CommandType = CommandType.Text;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = SqlCommand1;
                    // The builder is never used by name, but constructing it attaches it to the
                    // adapter. The adapter can then generate INSERT, UPDATE and DELETE commands
                    // from the SELECT in sql, which needs a key column for updates and deletes.
                    SqlCommandBuilder sqlcb = new SqlCommandBuilder(da);
                    // Rows are sent by RowState: Added rows are inserted, Modified rows updated,
                    // Deleted rows deleted, and Unchanged rows skipped.
                    da.Update(dt);

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion


        //###################################### ExcuteNonQuery 具体方法########################################

        /// <summary>
        /// 6通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText)
        {
            // The null cast selects the params IDataParameter[] overload, since SqlParameter[]
            // converts to it by array covariance, and means no parameters are attached.
            return ExecuteNonQuery(InTransaction, commandType, commandText, (SqlParameter[])null);
        }

        /// <summary>
        /// 5通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            // The connection lives only for this call, and the using block closes it even on
            // failure.
            using (SqlConnection cn = new SqlConnection(_connectionString))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                SqlTransaction myTrans = null;

                // The transaction covers this one command only and is committed by DealwithEnding;
                // several calls cannot share it.
                if (InTransaction == true)
                {
                    myTrans = cn.BeginTransaction();
                }

                SqlParameter[] sqlParameters = ToSqlParameters(commandParameters);
                PrepareCommand(cmd, cn, myTrans, commandType, commandText, sqlParameters);
                // Gives the rows affected by INSERT, UPDATE and DELETE. Other statements, or
                // batches under SET NOCOUNT ON, give -1.
                int val = cmd.ExecuteNonQuery();
                DealwithEnding(myTrans, commandType, cmd, sqlParameters);

                // Detaches the parameters so the same SqlParameter objects can be added to another
                // command; SqlClient throws if a parameter already belongs to another collection.
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 4通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, string spName, params object[] parameterValues)
        {
            // With no values the procedure runs without parameters. Otherwise the fetched set is
            // filled by position, so a procedure set of 3 parameters given 2 values throws
            // ArgumentException in AssignParameterValues.
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(_connectionString, spName);
                AssignParameterValues(commandParameters, parameterValues);

                // The SqlParameter[] passes to the IDataParameter[] overload, which casts each
                // element back without loss.
                return ExecuteNonQuery(InTransaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteNonQuery(InTransaction, CommandType.StoredProcedure, spName);
            }
        }


        //###################################ExecuteDataset近似具体方法#########################################

        /// <summary>
        /// 5通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteDataset(InTransaction, commandType, commandText, (SqlParameter[])null);
        }

        /// <summary>
        /// 4通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand();
                SqlTransaction myTrans = null;

                if (InTransaction == true)
                {
                    myTrans = connection.BeginTransaction();
                }

                SqlParameter[] sqlParameters = ToSqlParameters(commandParameters);
                PrepareCommand(cmd, connection, myTrans, commandType, commandText, sqlParameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill adds one DataTable per result set, named Table, Table1 and so on. It leaves
                // the already open connection open, so the commit below still has a live
                // connection.
                da.Fill(ds);
                DealwithEnding(myTrans, commandType, cmd, sqlParameters);

                cmd.Parameters.Clear();
                return ds;
            }
        }


        /// <summary>
        /// 3通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                // The filled array is the same one DealwithEnding later writes back to, so output
                // values can be read from it after the call.
                SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(_connectionString, spName);
                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteDataset(InTransaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteDataset(InTransaction, CommandType.StoredProcedure, spName);
            }
        }

        //###################################ExecuteReader近似具体方法##############################################

        /// <summary>
        /// Execute a SqlCommand that returns a resultset against the database specified in the connection string 
        /// using the provided parameters.
        /// </summary>
        /// <param name="connection">A valid SqlConnection</param>
        /// <param name="InTransaction">whether to run the command inside a transaction</param>
        /// <param name="commandType">the CommandType (stored procedure, text)</param>
        /// <param name="commandText">the stored procedure name or T-SQL command</param>
        /// <param name="commandParameters">an array of SqlParameters used to execute the command</param>
        /// <param name="connectionOwnership">indicates whether the connection parameter was provided by the caller, or created by SqlHelper</param>
        /// <returns>A SqlDataReader containing the results of the specified SQL</returns>
        private SqlDataReader ExecuteReader(SqlConnection connection, bool InTransaction, CommandType commandType, string commandText,
            SqlParameter[] commandParameters, SqlConnectionOwnership connectionOwnership)
        {
            // Create a command and prepare it for execution
            SqlCommand cmd = new SqlCommand();
            // Shown callers reach this method only with InTransaction false, since the public
            // overload diverts transactional reads to ExecuteDataset.
            SqlTransaction myTrans = null;

            if (InTransaction == true)
            {
                myTrans = connection.BeginTransaction();
            }

            PrepareCommand(cmd, connection, myTrans, commandType, commandText, commandParameters);

            // Create a reader
            SqlDataReader dataReader;

            // Call ExecuteReader with the appropriate CommandBehavior and close connection
            if (connectionOwnership == SqlConnectionOwnership.External)
            {
                // The reader leaves the connection open for its owner to close; only Internal is
                // passed by the code shown.
                dataReader = cmd.ExecuteReader();
            }
            else
            {
                // Closing or disposing the returned reader also closes the connection opened by
                // the public overload, so the caller must dispose the reader to release it.
                dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }

            DealwithEnding(myTrans, commandType, cmd, commandParameters);
            cmd.Parameters.Clear();
            return dataReader;
        }

        /// <summary>
        /// 重载5通用
        /// 返回SqlDataReader（结果集）
        /// </summary>
        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteReader(InTransaction, commandType, commandText, (SqlParameter[])null);
        }

        /// <summary>
        /// 重载4通用
        /// 返回SqlDataReader（结果集），关闭读取器时关闭连接；在事务中时先读出结果集再提交，返回其读取器
        /// </summary>
        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            if (InTransaction == true)
            {
                // The whole result is buffered in a DataSet and its transaction committed.
                // CreateDataReader returns a DataTableReader over that copy, so the reader needs
                // no open connection.
                return ExecuteDataset(true, commandType, commandText, commandParameters).CreateDataReader();
            }
            // Not in a using block: the connection must outlive this method and is closed through
            // the reader's CloseConnection behaviour. It is closed here only if executing fails,
            // before rethrowing.
            SqlConnection cn = new SqlConnection(_connectionString);
            cn.Open();
            try
            {
                // InTransaction is false at this point, so the private method starts no
                // transaction.
                return ExecuteReader(cn, InTransaction, commandType, commandText, ToSqlParameters(commandParameters), SqlConnectionOwnership.Internal);
            }
            catch
            {
                cn.Close();
                throw;
            }
        }

        /// <summary>
        /// execute a stored procedure that returns a resultset against the database specified in the connection string,
        /// using the given values as the stored procedure's parameters values.
        /// This method will query the database to discover the parameters for the 
        /// stored procedure (the first time each stored procedure is called).
        /// </summary>
        /// <param name="InTransaction">whether to run the command inside a transaction</param>
        /// <param name="spName">the name of the stored prcedure</param>
        /// <param name="parameterValues">the object array holding the multiple parameters to be passed to the stored procedure</param>
        /// <returns>A SqlDataReader containing the results of the specified SQL</returns>
        public IDataReader ExecuteReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            // An empty values array behaves like null: the procedure runs with no parameters and
            // the parameter set is not fetched.
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(_connectionString, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteReader(InTransaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteReader(InTransaction, CommandType.StoredProcedure, spName);
            }
        }

        //###################################ExecuteScala近似具体方法##############################################

        /// <summary>
        /// 5通用
        /// 返回Object ,结果集第一列的值
        /// </summary>
        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteScalar(InTransaction, commandType, commandText, (SqlParameter[])null);
        }

        /// <summary>
        /// 4通用
        /// 返回Object ,结果集第一列的值
        /// </summary>
        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (SqlConnection cn = new SqlConnection(_connectionString))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                SqlTransaction myTrans = null;

                if (InTransaction == true)
                {
                    myTrans = cn.BeginTransaction();
                }

                SqlParameter[] sqlParameters = ToSqlParameters(commandParameters);
                PrepareCommand(cmd, cn, myTrans, commandType, commandText, sqlParameters);
                // Returns the first column of the first row and ignores the rest. An empty result
                // gives null, while a SQL NULL in that cell gives DBNull.Value, so callers must
                // check both.
                object retval = cmd.ExecuteScalar();
                DealwithEnding(myTrans, commandType, cmd, sqlParameters);

                cmd.Parameters.Clear();
                return retval;
            }
        }

        /// <summary>
        /// 3通用
        /// 返回Object ,结果集第一列的值
        /// </summary>
        public object ExecuteScalar(bool InTransaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                // Positional matching as in the other procedure overloads; the value count must
                // equal the fetched set's length.
                SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(_connectionString, spName);
                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteScalar(InTransaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteScalar(InTransaction, CommandType.StoredProcedure, spName);
            }
        }
        //#####################################ExecuteXmlReader 近似具体方法##################################

        /// <summary>
        /// 5通用
        /// 返回XmlReader（结果集）
        /// </summary>
        /// <returns>A XmlReader containing the results of the specified SQL</returns>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText)
        {
            return ExecuteXmlReader(InTransaction, commandType, commandText, (SqlParameter[])null);
        }

        /// <summary>
        /// 重载4通用
        /// 返回XmlReader（结果集）
        /// </summary>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            using (SqlConnection cn = new SqlConnection(_connectionString))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                SqlTransaction myTrans = null;

                if (InTransaction == true)
                {
                    myTrans = cn.BeginTransaction();
                }

                SqlParameter[] sqlParameters = ToSqlParameters(commandParameters);
                PrepareCommand(cmd, cn, myTrans, commandType, commandText, sqlParameters);
                // 连接随 using 关闭、事务在返回前提交：先读出 XML，返回其副本的读取器
                System.Text.StringBuilder xml = new System.Text.StringBuilder();
                // If the reader is still in its initial state, WriteNode copies the whole stream
                // into the buffer, attributes included, and moves the reader to its end. The
                // connection therefore can close without losing data.
                using (XmlReader xr = cmd.ExecuteXmlReader())
                using (XmlWriter xw = XmlWriter.Create(xml, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                {
                    xw.WriteNode(xr, true);
                }
                // Fragment conformance is needed on both writer and reader because FOR XML output
                // can have several top-level elements. A single-root document setting would throw
                // on such results.
                System.Xml.XmlReader retval = XmlReader.Create(new System.IO.StringReader(xml.ToString()), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment });
                // The commit comes only after the XML has been fully read into the string, so the
                // returned reader stays usable after the using block closes the connection.
                DealwithEnding(myTrans, commandType, cmd, sqlParameters);

                cmd.Parameters.Clear();
                return retval;
            }
        }

        /// <summary>
        /// 重载3通用
        /// 返回XmlReader（结果集）
        /// </summary>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            // With no values the procedure runs without parameters and no parameter set is
            // fetched. Otherwise the values are matched by position as in the other procedure
            // overloads.
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(_connectionString, spName);
                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteXmlReader(InTransaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteXmlReader(InTransaction, CommandType.StoredProcedure, spName);
            }
        }
    }
}
