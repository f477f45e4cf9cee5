/*
 * Runs a paged query through one stored procedure and returns a single page of rows as a DataSet
 * whose column headers are translated through a caller-supplied dictionary. Two
 * GetRecordByPageForExcel and two GetRecordByPage overloads take either loose arguments or a
 * QueryInfo, and each builds the same eleven parameters, executes, renames the first table to the
 * logical table name and translates it. A successful call stores the procedure's total record
 * count in instance state, read back through RowCount. Set ChinesesColumnDictionay before querying
 * and read RowCount after a non-null result. Two static helpers rename underscore-separated column
 * names to Pascal case.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using WELVIVO.Framework.DatabaseHelper;
using WELVIVO.Framework.Query;
using WELVIVO.Framework.AuthSPConst;
using WELVIVO.Framework.AuthTranslate;

namespace WELVIVO.Framework.AuthUtility
{
    public class QueryByPage
    {

        public const string ConnName = "";

        //合计行数
        protected double _RowCount = 0;

        /// <summary>
        /// Column-name dictionary handed to Translate on every query made by this instance; it
        /// stays in place across calls until replaced.
        /// </summary>
        protected StringDictionary chinesesColumnDictionay;

        /// <summary>
        /// 获取合计行数
        /// </summary>
        public double RowCount
        {
            // Returns the total record count from the last successful query; a failed query does
            // not reset it, so it still holds the earlier value, or 0 before any success.
            get
            {
                return _RowCount;
            }
        }

        /// <summary>
        /// Assign before calling a query method; it is only read at translation time, so changing
        /// it later does not affect DataSets already returned.
        /// </summary>
        public StringDictionary ChinesesColumnDictionay
        {
            get
            {
                return chinesesColumnDictionay;
            }

            set
            {
                chinesesColumnDictionay = value;
            }
        }

        /// <summary>
        /// 根据传入信息对象获取指定的表的数据
        /// </summary>
        /// <param name="showfields">需要显示的字段</param>
        /// <param name="where">查询条件，字符串类型，不用带where</param>
        /// <param name="sortfields">排序字段，可缺省</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <param name="pageindex">当前页码</param>
        /// <param name="qtablename">逻辑查询表名，非DB中的表名</param>
        /// <param name="sorttype">排序类型：可为'asc'，'desc'，不可缺省</param>
        /// <returns>返回指定页的记录集</returns>
        public DataSet GetRecordByPageForExcel(string showfields, string where, string sortfields, int pagesize, int pageindex, string qtablename, string fieldkey, string sorttype)
        {
            DataSet ds = new DataSet();
            DataAccess da = null;
            try
            {
                da = new DataAccess();
                // Allocates eleven slots that must all be filled; their order has to match the
                // procedure's parameter list, since the DB2 path binds them by position.
                IDataParameter[] param = da.DataParameters(11);

                param[0] = da.DataParameter("p_tableName", qtablename);
                param[1] = da.DataParameter("P_FieldKey", fieldkey);
                // The page number is set through Value after the typed parameter is created.
                param[2] = da.DataParameter("p_curPage", DbType.Int32, 100000);
                param[2].Value = pageindex;
                param[3] = da.DataParameter("p_pageSize", DbType.Int32, 100000);
                param[3].Value = pagesize;
                param[4] = da.DataParameter("p_fields", showfields);
                param[5] = da.DataParameter("p_orderColumn", sortfields);
                param[6] = da.DataParameter("p_strWhere", where);
                param[7] = da.DataParameter("p_orderStyle", sorttype);
                // Output parameter that the procedure fills with the total matching records; it is
                // read once execution has finished.
                param[8] = da.DataParameter("p_totalRecords", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                // Output for the total page count; it is filled by the call but not read by this
                // method.
                param[9] = da.DataParameter("p_totalPages", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                // Output parameter of the provider-specific type from DataAccess.ReturnDataType,
                // through which the result rows come back.
                param[10] = da.DataParameter("v_cur", da.ReturnDataType);
                param[10].Direction = ParameterDirection.Output;
                ds = da.ExecuteDataset(true,CommandType.StoredProcedure, SPConst.SP.QueryByPage, param);
                // If the call yields no tables, indexing Tables[0] throws and the catch turns that
                // into a null return.
                ds.Tables[0].TableName = qtablename;
                //结果集转换成中文
                
                if (chinesesColumnDictionay != null)
                {
                    // Both Excel overloads translate with ToChineseEx, while both GetRecordByPage
                    // overloads use ToChinese.
                    ds = Translate.ToChineseEx(ds, chinesesColumnDictionay);
                }
                else
                {
                    ds = Translate.ToChineseEx(ds, null);
                }
                

                this._RowCount = Convert.ToDouble(param[8].Value);
                return ds;
            }
            catch (Exception)
            {
                // Every exception is swallowed, so callers must check for null and cannot tell a
                // database error from a bad argument.
                return null;
            }
            finally
            {
                da = null;
            }
        }

        /// <summary>
        /// 根据传入信息对象获取指定的表的数据
        /// </summary>
        /// <param name="QInfo">信息对象</param>
        /// <returns>返回指定页的记录集</returns>
        public DataSet GetRecordByPageForExcel(QueryInfo QInfo)
        {
            DataSet ds = new DataSet();
            DataAccess da = null;
            try
            {
                da = new DataAccess();
                IDataParameter[] param = da.DataParameters(11);

                // Same parameter list as the string overload, filled from QInfo properties; a null
                // QInfo throws here and the catch returns null.
                param[0] = da.DataParameter("p_tableName", QInfo.QTableName);
                param[1] = da.DataParameter("P_FieldKey", QInfo.FieldKey);
                param[2] = da.DataParameter("p_curPage", DbType.Int32, 100000);
                param[2].Value = QInfo.PageIndex;
                param[3] = da.DataParameter("p_pageSize", DbType.Int32, 100000);
                param[3].Value = QInfo.PageSize;
                param[4] = da.DataParameter("p_fields", QInfo.SelectFields);
                param[5] = da.DataParameter("p_orderColumn", QInfo.SortFields);
                param[6] = da.DataParameter("p_strWhere", QInfo.Where);
                param[7] = da.DataParameter("p_orderStyle", QInfo.SortType);
                param[8] = da.DataParameter("p_totalRecords", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[9] = da.DataParameter("p_totalPages", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[10] = da.DataParameter("v_cur", da.ReturnDataType);
                param[10].Direction = ParameterDirection.Output;

                // Like the other Excel overload, this always calls the stored procedure by its
                // constant name, with no DB2 switch.
                ds = da.ExecuteDataset(true, CommandType.StoredProcedure, SPConst.SP.QueryByPage, param);
                ds.Tables[0].TableName = QInfo.QTableName;
                //结果集转换成中文
               
                if (chinesesColumnDictionay != null)
                {
                    ds = Translate.ToChineseEx(ds, chinesesColumnDictionay);
                }
                else
                {
                    ds = Translate.ToChineseEx(ds, null);
                }
                

                this._RowCount = Convert.ToDouble(param[8].Value);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                da = null;
            }
        }

        /// <summary>
        /// 根据传入信息对象获取指定的表的数据
        /// </summary>
        /// <param name="showfields">需要显示的字段</param>
        /// <param name="where">查询条件，字符串类型，不用带where</param>
        /// <param name="sortfields">排序字段，可缺省</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <param name="pageindex">当前页码</param>
        /// <param name="qtablename">逻辑查询表名，非DB中的表名</param>
        /// <param name="sorttype">排序类型：可为'asc'，'desc'，不可缺省</param>
        /// <returns>返回指定页的记录集</returns>
        public DataSet GetRecordByPage(string showfields, string where, string sortfields, int pagesize, int pageindex, string qtablename, string fieldkey, string sorttype)
        {
            DataSet ds = new DataSet();
            DataAccess da = null;
            try
            {
                da = new DataAccess();
                IDataParameter[] param = da.DataParameters(11);

                param[0] = da.DataParameter("p_tableName", qtablename);
                param[1] = da.DataParameter("P_FieldKey", fieldkey);
                param[2] = da.DataParameter("p_curPage", DbType.Int32, 100000);
                param[2].Value = pageindex;
                param[3] = da.DataParameter("p_pageSize", DbType.Int32, 100000);
                param[3].Value = pagesize;
                param[4] = da.DataParameter("p_fields", showfields);
                param[5] = da.DataParameter("p_orderColumn", sortfields);
                param[6] = da.DataParameter("p_strWhere", where);
                param[7] = da.DataParameter("p_orderStyle", sorttype);
                param[8] = da.DataParameter("p_totalRecords", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[9] = da.DataParameter("p_totalPages", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[10] = da.DataParameter("v_cur", da.ReturnDataType);
                param[10].Direction = ParameterDirection.Output;

                // Only this overload checks the setting; a missing DataBaseType key, or any value
                // other than db2 in any letter case, takes the stored procedure branch.
                if (ConfigurationManager.AppSettings["DataBaseType"] != null && ConfigurationManager.AppSettings["DataBaseType"].ToLower() == "db2")
                {
                    // Calls the procedure through escaped CALL text with eleven positional
                    // placeholders, one per entry in param, so adding or reordering parameters
                    // means changing this text too.
                    ds = da.ExecuteDataset(true,CommandType.Text, "{ CALL GETRECORDBYPAGE(?,?,?,?,?,?,?,?,?,?,?)}", param);
                }
                else
                {
                    ds = da.ExecuteDataset(true, CommandType.StoredProcedure, SPConst.SP.QueryByPage, param);
                }

                ds.Tables[0].TableName = qtablename;
                //结果集转换成中文
                
                if (chinesesColumnDictionay != null)
                {
                    ds = Translate.ToChinese(ds, chinesesColumnDictionay);
                }
                else
                {
                    ds = Translate.ToChinese(ds, null);
                }
                
                // Reached only when execution, renaming and translation all succeeded, so RowCount
                // matches the DataSet being returned.
                this._RowCount = Convert.ToDouble(param[8].Value);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                da = null;
            }
        }

        /// <summary>
        /// 根据传入信息对象获取指定的表的数据
        /// </summary>
        /// <param name="QInfo">信息对象</param>
        /// <returns>返回指定页的记录集</returns>
        public DataSet GetRecordByPage(QueryInfo QInfo)
        {    
            DataSet ds = new DataSet();
            DataAccess da = null;
            try
            {
                da = new DataAccess();
                IDataParameter[] param = da.DataParameters(11);

                // Mirrors the string overload of GetRecordByPage, but has no DB2 branch and always
                // calls the stored procedure.
                param[0] = da.DataParameter("p_tableName", QInfo.QTableName);
                param[1] = da.DataParameter("P_FieldKey", QInfo.FieldKey);
                param[2] = da.DataParameter("p_curPage", DbType.Int32, 100000);
                param[2].Value = QInfo.PageIndex;
                param[3] = da.DataParameter("p_pageSize", DbType.Int32, 100000);
                param[3].Value = QInfo.PageSize;
                param[4] = da.DataParameter("p_fields", QInfo.SelectFields);
                param[5] = da.DataParameter("p_orderColumn", QInfo.SortFields);
                param[6] = da.DataParameter("p_strWhere", QInfo.Where);
                param[7] = da.DataParameter("p_orderStyle", QInfo.SortType);
                param[8] = da.DataParameter("p_totalRecords", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[9] = da.DataParameter("p_totalPages", DbType.Int32, 10, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, 10);
                param[10] = da.DataParameter("v_cur", da.ReturnDataType);
                param[10].Direction = ParameterDirection.Output;

                ds = da.ExecuteDataset(true, CommandType.StoredProcedure, SPConst.SP.QueryByPage, param);

                // Naming the table after QTableName lets callers fetch it from the DataSet by the
                // logical name they queried.
                ds.Tables[0].TableName = QInfo.QTableName;

                //结果集转换成中文
                if (chinesesColumnDictionay != null)
                {
                    ds = Translate.ToChinese(ds, chinesesColumnDictionay);
                }
                else
                {
                    ds = Translate.ToChinese(ds, null);
                }
                
                this._RowCount = Convert.ToDouble(param[8].Value);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                da = null;
            }
        }


        /// <summary>
        /// 转换成帕斯卡命名
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable Pascle(ref DataTable dt)
        {
            // newDt is then pointed at dt, so the columns of the caller's own table are renamed in
            // place and the same table is returned.
            DataTable newDt = new DataTable();
            newDt = dt;
            // A table with no rows keeps its original column names, so for example an empty result
            // still shows USER_NAME.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < newDt.Columns.Count; i++)
                {
                    // Each name goes through GetPascleName, so names without an underscore stay
                    // exactly as they are.
                    newDt.Columns[i].ColumnName = GetPascleName(newDt.Columns[i].ColumnName);                
                }
            }
            return newDt;
        }

        /// <summary>
        /// Builds a Pascal-case name by capitalising each underscore-separated segment, for example
        /// USER_NAME splits into USER and NAME and becomes UserName.
        /// </summary>
        public static string GetPascleName(string str)
        {            
            string strNewColumnName = "";
            
            strNewColumnName = str;

            string[] strArr;
            
            string strNewArr = String.Empty;
            
            // A null str throws here, since IndexOf is called without a null check.
            if (str.IndexOf('_') > -1)
            {
                strArr = str.Split('_');
                if (strArr.Length > 0)
                {
                    for (int j = 0; j < strArr.Length; j++)
                    {
                        // Empty segments from leading, doubled or trailing underscores are
                        // skipped, so __ID becomes Id.
                        if (strArr[j].Length > 0)
                        {
                            // The first letter is upper-cased and the rest lower-cased, so
                            // mIxEd_case becomes MixedCase.
                            strNewArr += strArr[j].Substring(0, 1).ToUpper() + strArr[j].Substring(1).ToLower();
                        }
                    }
                }
            }
            else
            {
                // Names with no underscore are returned unchanged, case included, so ORDERNO stays
                // ORDERNO rather than becoming Orderno.
                strNewArr = strNewColumnName;
            }

            return strNewArr;
        }
    }


}
