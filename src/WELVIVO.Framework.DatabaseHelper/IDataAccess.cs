/*
 * Declares what each provider-specific data access class offers, so callers can reach any
 * supported database through one contract. A group of DataParameter overloads builds parameters
 * with more or fewer settings, SaveDataTable writes a DataTable back using a SQL statement, and
 * the execute methods run a command and differ only in the result: an affected-row count, a filled
 * DataSet, a reader, a single value or an XML reader. Each execute method comes in the same three
 * forms and takes an InTransaction flag first. With no access modifier the interface is internal
 * to its assembly.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System;
    using System.Data;

    /// <summary>
    /// 数据库访问接口，各服务提供者（SqlServer、Oracle、OleDb、Odbc）各实现一个
    /// </summary>
    interface IDataAccess
    {
        /// <summary>
        /// Takes every parameter setting at once; the shorter overloads below accept a subset of
        /// the same settings.
        /// </summary>
        IDataParameter DataParameter(string parameterName, DbType dbType, int size,
            ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn,
            DataRowVersion sourceVersion, object parameterValue);
        IDataParameter DataParameter(string parameterName, DbType dbType, int size, string sourceColumn);
        IDataParameter DataParameter(string parameterName, DbType dbType, int size);
        IDataParameter DataParameter(string parameterName, DbType dbType);
        /// <summary>
        /// OracleDataAccess overrides this overload so that an OracleType passed as the value sets
        /// the parameter's type instead.
        /// </summary>
        IDataParameter DataParameter(string parameterName, object parameterValue);

        void SaveDataTable(DataTable dt, string sql);

        int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText);
        int ExecuteNonQuery(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters);
        /// <summary>
        /// The third form of each execute method takes a name and plain object values in place of
        /// command text, a CommandType and prepared parameters.
        /// </summary>
        int ExecuteNonQuery(bool InTransaction, string spName, params object[] parameterValues);

        DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText);
        DataSet ExecuteDataset(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters);
        DataSet ExecuteDataset(bool InTransaction, string spName, params object[] parameterValues);

        IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText);
        IDataReader ExecuteReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters);
        IDataReader ExecuteReader(bool InTransaction, string spName, params object[] parameterValues);

        object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText);
        object ExecuteScalar(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters);
        object ExecuteScalar(bool InTransaction, string spName, params object[] parameterValues);

        System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText);
        System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, CommandType commandType, string commandText, params IDataParameter[] commandParameters);
        System.Xml.XmlReader ExecuteXmlReader(bool InTransaction, string spName, params object[] parameterValues);
    }
}
