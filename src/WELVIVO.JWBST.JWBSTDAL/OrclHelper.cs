/*
 * Runs SQL against the Oracle database named by the "conStr" entry in the application's connection
 * strings. Four static methods return a single value as text, an affected-row count, a filled
 * DataTable, or a reader. Each builds its command through PrepareCommand, which attaches the
 * parameters and opens the connection. The first three dispose their connection before returning;
 * ExecuteReader leaves it open and hands its closing to the returned reader.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// Oracle数据库操作类（连接字符串conStr）
    /// </summary>
    public static class OrclHelper
    {
        /// <summary>
        /// Read from configuration on every call; a missing "conStr" entry makes the indexer return
        /// null, so the first query fails here with a NullReferenceException.
        /// </summary>
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["conStr"].ConnectionString; }
        }

        /// <summary>
        /// Opens the connection before returning, so the caller holds an open connection and must
        /// close it; null parameters simply adds none.
        /// </summary>
        private static OracleCommand PrepareCommand(OracleConnection conn, string sql, OracleParameter[] parameters)
        {
            OracleCommand cmd = new OracleCommand(sql, conn);
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            conn.Open();
            return cmd;
        }

        /// <summary>
        /// 返回第一行第一列的值，无数据或为空时返回""
        /// </summary>
        public static string ExecuteScalar(string sql, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            {
                OracleCommand cmd = PrepareCommand(conn, sql, parameters);
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // A query with no rows returns null and a NULL column returns DBNull, and both
                // become ""; a value of 42 becomes "42".
                return (obj == null || obj == DBNull.Value) ? "" : obj.ToString();
            }
        }

        /// <summary>
        /// 执行增删改语句，返回受影响的行数
        /// </summary>
        public static int ExecuteOracle(string sql, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            {
                OracleCommand cmd = PrepareCommand(conn, sql, parameters);
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 返回查询结果的DataTable
        /// </summary>
        public static DataTable GetDT(string sql, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            {
                OracleCommand cmd = PrepareCommand(conn, sql, parameters);
                DataTable dt = new DataTable();
                // Fill finds the connection already open and leaves it open; the using block
                // closes it.
                new OracleDataAdapter(cmd).Fill(dt);
                cmd.Parameters.Clear();
                return dt;
            }
        }

        /// <summary>
        /// 返回OracleDataReader，关闭读取器时关闭连接
        /// </summary>
        public static OracleDataReader ExecuteReader(string sql, params OracleParameter[] parameters)
        {
            OracleConnection conn = new OracleConnection(ConnectionString);
            try
            {
                OracleCommand cmd = PrepareCommand(conn, sql, parameters);
                // CloseConnection ties the connection to the reader, so the caller must close or
                // dispose the reader to release it.
                OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch
            {
                // If anything fails before a reader exists, no one else holds the connection, so
                // it is closed here and the original exception rethrown.
                conn.Close();
                throw;
            }
        }
    }
}
