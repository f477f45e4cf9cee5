/*
 * Fetches a SQL Server stored procedure's parameter list from the server once per connection
 * string and procedure name, keeps it in a static table, and gives every caller its own clones. On
 * a miss it opens a connection, derives the parameters, drops the return-value entry and caches
 * the rest.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// 存储过程参数缓存：第一次从数据库取得存储过程的参数，以后从缓存中复制
    /// </summary>
    sealed class SqlHelperParameterCache
    {
        private static Hashtable paramCache = Hashtable.Synchronized(new Hashtable());

        private SqlHelperParameterCache() { }

        /// <summary>
        /// 取得存储过程的参数（不含返回值参数）
        /// </summary>
        public static SqlParameter[] GetSpParameterSet(string connectionString, string spName)
        {
            // Example: connection string "cs" and procedure "P" give key "cs:P", so one procedure
            // reached through two connection strings is cached twice.
            string hashKey = connectionString + ":" + spName;
            SqlParameter[] cachedParameters = (SqlParameter[])paramCache[hashKey];
            if (cachedParameters == null)
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand(spName, cn))
                {
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlCommandBuilder.DeriveParameters(cmd);
                    // DeriveParameters lists the return-value parameter first, so removing index 0
                    // leaves only the procedure's own parameters.
                    cmd.Parameters.RemoveAt(0);//返回值参数
                    cachedParameters = new SqlParameter[cmd.Parameters.Count];
                    cmd.Parameters.CopyTo(cachedParameters, 0);
                }
                paramCache[hashKey] = cachedParameters;
            }
            // Clones let callers set values on what they receive without changing the cached array
            // used by later calls.
            SqlParameter[] clonedParameters = new SqlParameter[cachedParameters.Length];
            for (int i = 0; i < cachedParameters.Length; i++)
            {
                clonedParameters[i] = (SqlParameter)((ICloneable)cachedParameters[i]).Clone();
            }
            return clonedParameters;
        }
    }
}
