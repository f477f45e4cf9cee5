/*
 * Routes every database call through one facade. Each public method asks GetDataAccess for a
 * provider-specific IDataAccess, built from the stored provider name and connection string, and
 * forwards the call unchanged. Any exception thrown by the forwarded call goes to MSEx.DealErr,
 * and the method returns null, or -1 for row counts. The provider name and connection string come
 * from the "conStr" configuration entry or from the two-argument constructor; GetDataAccess fills
 * them in when they are still empty and keeps the result in the fields for later calls. A new
 * provider object is built on every call, so between calls only these strings are kept.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System;
    using System.Data;
    using WELVIVO.Framework.MSException;

    /// <summary>
    /// 数据库访问总类（仅做中转）
    /// </summary>
    public sealed class DataAccess
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        String ConnString = String.Empty;

        /// <summary>
        /// 应用程序连接字符串中配置的连接名，为空时使用配置文件中的连接
        /// </summary>
        String ConnName = String.Empty;

        /// <summary>
        /// 服务提供者类型
        /// </summary>
        private String strProvider = String.Empty;

        /// <summary>
        /// 数据库连接名
        /// </summary>
        private String strConn = String.Empty;

        /// <summary>
        /// 字段自增加的返回类型
        /// </summary>
        private Object returnDataType = System.Data.OracleClient.OracleType.Cursor;

        /// <summary>
        /// Exposes returnDataType, which holds OracleType.Cursor from its initializer and is set to
        /// that same value again by the oracle branch of DataParameters.
        /// </summary>
        public Object ReturnDataType
        {
            get
            {
                return returnDataType;
            }
        }


        /// <summary>
        /// 默认的构造函数,使用应用程序配置文件中名为conStr的连接
        /// </summary>
        public DataAccess()
        {
            // ConnectionStrings["conStr"] returns null when no entry has that name, so
            // construction then fails with a NullReferenceException instead of leaving empty
            // fields.
            strConn = System.Configuration.ConfigurationManager.ConnectionStrings["conStr"].ConnectionString;

            strProvider = System.Configuration.ConfigurationManager.ConnectionStrings["conStr"].ProviderName;
            // Setting ConnString here makes GetDataAccess skip its configuration lookup for the
            // connection string later.
            ConnString = strConn;
        }

        /// <summary>
        /// 构造函数,自由指定服务提供者类型与连接字符串
        /// </summary>
        public DataAccess(string connname, string providerName)
        {
            // The first argument is stored as the connection string itself, not looked up as a
            // configured name, and providerName is kept exactly as given for the case-insensitive
            // switch in GetDataAccess.
            strConn = connname;
            strProvider = providerName;

            ConnString = strConn;
        }


        /// <summary>
        /// 获取对象
        /// </summary>
        private IDataAccess GetDataAccess()
        {
            // Only an empty provider name is resolved here; a non-empty one, even an unknown one,
            // is used as it stands and falls to the default branch of the switch below.
            if (strProvider == String.Empty)
            {
                if (ConnName == String.Empty)
                {
                    // ConnName is never assigned in this class, so this branch always runs when
                    // the provider is empty. It takes the provider of the last connection string
                    // in configuration, which includes any entries inherited from machine-level
                    // configuration: with two entries, Count - 1 = 1 selects the second one
                    // listed.
                    strProvider = System.Configuration.
                        ConfigurationManager.ConnectionStrings
                        [System.Configuration.ConfigurationManager.ConnectionStrings.Count - 1].ProviderName;
                }

                else
                {
                    // Reached only if ConnName is non-empty; an unknown name makes the indexer
                    // return null and the property access throw, and that exception reaches the
                    // caller because GetDataAccess is called outside each forwarder's try.
                    strProvider = System.Configuration.ConfigurationManager.ConnectionStrings[ConnName].ProviderName;
                }
            }
            // The connection string is resolved once and cached in ConnString, so later calls on
            // the same instance reuse it without reading configuration again.
            if (ConnString == String.Empty)
            {
                if (ConnName == String.Empty)
                {
                    // Both values are reloaded from "conStr". The provider is reset as well, which
                    // overrides any provider picked above from the last configuration entry.
                    strConn = System.Configuration.ConfigurationManager.ConnectionStrings["conStr"].ConnectionString;
                    strProvider = System.Configuration.ConfigurationManager.ConnectionStrings["conStr"].ProviderName;
                }
                try
                {
                    // Trim removes stray whitespace from the configured value. A null strConn
                    // makes Trim throw; that case is handled by the catch, which returns null. The
                    // forwarder's call on that null then throws inside its own try and is handled
                    // the same way.
                    ConnString = strConn.Trim();
                }
                catch (Exception Ex)
                {
                    MSEx.DealErr(Ex);
                    return null;
                }
            }

            // Matching is case-insensitive: a stored provider "Oracle" becomes "oracle" and yields
            // OracleDataAccess, while a name such as "System.Data.SqlClient" matches no case and
            // takes the default.
            switch (strProvider.ToLower())
            {
                case "sqlserver":
                    return new SqlDataAccess(ConnString);
                case "oracle":
                    return new OracleDataAccess(ConnString);
                case "oledb":
                    return new OleDbDataAccess(ConnString);
                case "odbc":
                    return new OdbcDataAccess(ConnString);
                // "mysql" and "sybase" have no provider class of their own and are served by
                // SqlDataAccess with the same connection string.
                case "mysql":
                    return new SqlDataAccess(ConnString);
                case "sybase":
                    return new SqlDataAccess(ConnString);
                // Any unrecognised or resolved-but-unlisted provider name ends up here, so
                // SqlDataAccess is the fallback for everything except oracle, oledb and odbc.
                default:
                    return new SqlDataAccess(ConnString);
            }
        }

        /// <summary>
        /// 返回相应类型的参数队列
        /// </summary>
        public IDataParameter[] DataParameters(long ParameterTotalNumber)
        {
            try
            {
                // Reads strProvider directly instead of going through GetDataAccess. Before the
                // first other call on an instance whose provider is still empty, this therefore
                // returns SqlParameter arrays; after GetDataAccess has resolved the provider, it
                // follows that provider. Each returned array has the requested length and every
                // element is null, so the caller must fill every slot.
                switch (strProvider.ToLower())
                {
                    case "sqlserver":
                        return new System.Data.SqlClient.SqlParameter[ParameterTotalNumber];
                    case "oracle":
                        // Resets returnDataType to the cursor type whenever Oracle parameters are
                        // requested, keeping ReturnDataType consistent with the Oracle branch.
                        returnDataType = System.Data.OracleClient.OracleType.Cursor;
                        return new System.Data.OracleClient.OracleParameter[ParameterTotalNumber];
                    case "oledb":
                        return new System.Data.OleDb.OleDbParameter[ParameterTotalNumber];
                    case "odbc":
                        return new System.Data.Odbc.OdbcParameter[ParameterTotalNumber];
                    case "mysql":
                        return new System.Data.SqlClient.SqlParameter[ParameterTotalNumber];
                    case "sybase":
                        return new System.Data.SqlClient.SqlParameter[ParameterTotalNumber];
                    default:
                        return new System.Data.SqlClient.SqlParameter[ParameterTotalNumber];
                }
            }
            catch (Exception Ex)
            {
                // A negative ParameterTotalNumber makes array creation throw OverflowException,
                // which lands here: the method then returns null instead of an array.
                MSEx.DealErr(Ex);
                return null;
            }
        }

        //###################################DataParameter近似具体方法#############################################

        /// <summary>
        /// 重载12 通用
        /// 返回值为参数队列中的参数对象
        /// </summary>
        public IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn,
            DataRowVersion sourceVersion, object parameterValue)
        {
            // Every forwarder below follows this shape: build a provider object, forward inside
            // try, handle the error and return a fallback value. Because GetDataAccess runs before
            // the try, exceptions it throws itself reach the caller unhandled.
            IDataAccess Data = GetDataAccess();
            try
            {
                // For SQL Server the parameter is first created as SqlDbType.Variant and then its
                // DbType is set to dbType, so the dbType passed here decides the final type.
                return Data.DataParameter(parameterName, dbType, size, direction, isNullable, precision, scale, sourceColumn, sourceVersion, parameterValue);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载11通用
        /// 返回值为参数队列中的参数对象
        /// </summary>
        public IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            string sourceColumn)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // sourceColumn ties the parameter to a DataTable column so that adapter updates
                // can read each row's value from it.
                return Data.DataParameter(parameterName, dbType, size, sourceColumn);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载10通用
        /// 返回值为参数队列中的参数对象
        /// </summary>
        public IDataParameter DataParameter(string parameterName, DbType dbType, int size)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                return Data.DataParameter(parameterName, dbType, size);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载9通用
        /// 返回值为参数队列中的参数对象
        /// </summary>
        public IDataParameter DataParameter(string parameterName, DbType dbType)
        {
            IDataAccess Data = GetDataAccess();
            try
            {

                // Direction defaults to input and no value is set; the caller assigns Value before
                // executing, otherwise AttachParameters in SqlDataAccess sends DBNull for input
                // parameters.
                return Data.DataParameter(parameterName, dbType);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }
        /// <summary>
        /// 重载8通用
        /// 返回值为参数队列中的参数对象
        /// </summary>
        public IDataParameter DataParameter(string parameterName, object parameterValue)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // With no type given, the SQL provider's SqlParameter infers the database type
                // from the runtime type of parameterValue.
                return Data.DataParameter(parameterName, parameterValue);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        #region ExecuteNonQuery
        /// <summary>
        /// 重载6通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // With InTransaction true, SqlDataAccess opens a transaction on its own
                // short-lived connection and commits it after the command succeeds, so the
                // transaction covers this single command only.
                return Data.ExecuteNonQuery(InTransaction, commandType, commandText);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                // -1 marks a failure that was handled; on success the provider's count is returned
                // unchanged.
                return -1;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }

        }

        /// <summary>
        /// 重载5通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // For stored procedures, SqlDataAccess copies the executed parameters back into
                // commandParameters when the counts match, so output values can be read from the
                // array the caller passed in.
                return Data.ExecuteNonQuery(InTransaction, commandType, commandText, commandParameters);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return -1;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载4通用
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(bool InTransaction, string spName, params object[] parameterValues)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // The values are matched by position to the procedure's parameters, which
                // SqlDataAccess discovers through SqlHelperParameterCache; a count mismatch throws
                // ArgumentException, which is handled here and turned into -1. A null or empty
                // array runs the procedure with no parameters.
                return Data.ExecuteNonQuery(InTransaction, spName, parameterValues);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return -1;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }
        #endregion

        #region SqlHelper 加


        /// <summary>
        /// 保存复杂数据
        /// </summary>
        public void SaveDataTable(DataTable dt, string sql)
        {
            // Unlike the other forwarders, this method has no catch: failures from provider
            // creation or from the save reach the caller. SqlDataAccess also rethrows its errors
            // as a new Exception carrying only the message.
            IDataAccess Data = GetDataAccess();
            // The SQL provider generates insert, update and delete commands from sql with a
            // command builder and applies every changed row of dt, so sql must be a select against
            // a single table that returns its key.
            Data.SaveDataTable(dt, sql);
        }
        #endregion


        //#################################ExecuteDataset近似具体方法#############################################

        #region ExecuteDataset
        /// <summary>
        /// 重载5通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // A new DataSet is filled and returned, and the connection is closed before it
                // returns, so the result stays usable without an open connection.
                return Data.ExecuteDataset(InTransaction, commandType, commandText);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }

        }

        /// <summary>
        /// 重载4通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // Parameters are attached to the command and cleared from it again after
                // execution, so the same IDataParameter objects can be passed to another call.
                return Data.ExecuteDataset(InTransaction, commandType, commandText, commandParameters);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载3通用
        /// 返回dataset（结果集）
        /// </summary>
        public DataSet ExecuteDataset(bool InTransaction, string spName, params object[] parameterValues)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // Follows the same positional value-to-parameter matching as the stored-procedure
                // ExecuteNonQuery, returning null instead of -1 when it fails.
                return Data.ExecuteDataset(InTransaction, spName, parameterValues);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        #endregion

        //####################################ExecuteScala 近似具体方法########################################

        #region  ExecuteScala
        /// <summary>
        /// 重载5通用
        /// 返回object （结果集中第一列的值）
        /// </summary>
        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // Returns the first column of the first row; a null result here can mean either no
                // rows or an error that was handled, since both yield null.
                return Data.ExecuteScalar(InTransaction, commandType, commandText);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载4通用
        /// 返回object （结果集中第一列的值）
        /// </summary>
        public object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                return Data.ExecuteScalar(InTransaction, commandType, commandText, commandParameters);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载3通用
        /// 返回object （结果集中第一列的值）
        /// </summary>
        public object ExecuteScalar(bool InTransaction, string spName, params object[] parameterValues)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                return Data.ExecuteScalar(InTransaction, spName, parameterValues);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }
        #endregion


        //#####################################ExecuteReader 近似具体方法##########################################

        #region ExecuteReader
        /// <summary>
        /// 重载5通用
        /// 返回IDataReader 对象 结果集
        /// </summary>
        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // For SQL Server the reader is opened with CommandBehavior.CloseConnection, so its
                // connection stays open until the caller closes the reader.
                return Data.ExecuteReader(InTransaction, commandType, commandText);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载4通用
        /// 返回IDataReader 对象 结果集
        /// </summary>
        public IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // The reader is returned to the caller, who owns it; only closing the reader
                // releases the connection opened for it.
                IDataReader r = Data.ExecuteReader(InTransaction, commandType, commandText, commandParameters);
                return r;

            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
        }

        /// <summary>
        /// 重载3通用 重载
        /// 返回IDataReader 对象 结果集
        /// </summary>
        public IDataReader ExecuteReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // Discovers the procedure's parameters and assigns the values by position before
                // delegating to the parameterised reader overload.
                return Data.ExecuteReader(InTransaction, spName, parameterValues);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }
        #endregion

        //#################################### ExecuteXmlReader 近似具体方法#####################################


        #region  ExecuteXmlReader
        /// <summary>
        /// 重载5通用
        /// 返回 XmlReader 对象 Xml 结果集
        /// </summary>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // The command text must produce XML output, for example a query using FOR XML, for
                // the provider's ExecuteXmlReader to return a reader.
                return Data.ExecuteXmlReader(InTransaction, commandType, commandText);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载4通用
        /// 返回 XmlReader 对象 Xml 结果集
        /// </summary>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // On success the provider commits any transaction and copies back output
                // parameters in the same way as the other parameterised overloads.
                return Data.ExecuteXmlReader(InTransaction, commandType, commandText, commandParameters);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }

        /// <summary>
        /// 重载3通用
        /// 返回 XmlReader 对象 Xml 结果集
        /// </summary>
        public System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, string spName, params object[] parameterValues)
        {
            IDataAccess Data = GetDataAccess();
            try
            {
                // Values are bound by position to the discovered procedure parameters; a count
                // mismatch is handled here and returns null.
                return Data.ExecuteXmlReader(InTransaction, spName, parameterValues);
            }
            catch (Exception Ex)
            {
                MSEx.DealErr(Ex);
                return null;
            }
            finally
            {
                Data = null;//解掉引用计数器
            }
        }
        #endregion

    }
}
