/*
 * Gives data access for TbBstFastprocess records by two paths. NHibernate through Db handles CRUD
 * and dictionary lookups, and parameterised SQL through OrclHelper handles serial numbers (LSH),
 * the fast_sound column, phone lookups and audit counts. GetLSH keeps one counter row per table
 * name in tb_bst_lsh, holding a yyyyMMdd date and the next four-digit sequence, and issues the
 * date plus the sequence. Raw queries map a fixed column subset by hand into new entities and
 * label audit status "0" as "未审核" and anything else as "已审核".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;

using WELVIVO.JWBST.JWBSTEntity;

using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using System.Data.OracleClient;
using System.Data;
using System.Runtime.CompilerServices;
namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstFastprocessDAL
    {
        /// <summary>
        /// The record is removed in both branches; isLog only adds an AppLog entry to the same
        /// TransDelete call. FiledKey echoes the id on success and failure, with -9994 marking
        /// failure.
        /// </summary>
        public static ResultModel Delete(object fastid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                var info = Load(fastid);
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "TB_BST_FASTPROCESS";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete(info, applog);
                }
                else
                {
                    Db.TransDelete(info);
                }                
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(fastid);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(fastid);
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的删除操作");
            }
            return result;
        }


        public static TbBstFastprocess Load(object fastid)
        {
            return Db.GetModel<TbBstFastprocess>(fastid);           
        }
        /// <summary>
        /// Returns every record unfiltered. Null, not an empty list, signals a query error.
        /// </summary>
        public static IList<TbBstFastprocess> SelectList()
        {
            try
            {
                ICriteria icriteria = Db.Session.CreateCriteria(typeof(TbBstFastprocess));               
                IList<TbBstFastprocess> list = icriteria.List<TbBstFastprocess>();
                return list;
            }
            catch (Exception exc)
            {
                MSEx.DealErr(exc, "查询");
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// FiledKey is the key returned by TransInsert, as text. A failure gives an empty key and
        /// -9998.
        /// </summary>
        public static ResultModel Insert(TbBstFastprocess info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object okey;
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "TB_BST_FASTPROCESS";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    okey = Db.TransInsert(info, applog);
                }
                else
                {
                    okey = Db.TransInsert(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(okey);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的插入操作");
            }
            return result;
        }
        /// <summary>
        /// FiledKey is always empty here, and -9997 marks failure.
        /// </summary>
        public static ResultModel Update(TbBstFastprocess info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "TB_BST_FASTPROCESS";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, applog);
                }
                else
                {
                    Db.TransUpdate(info);
                }                
                result.ErrorCode = 0;
                result.FiledKey = "";
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的修改操作");
            }
            return result;
        }
        #region 获取字典信息
        /// <summary>
        /// The only filter is Parentnode, so this returns all dictionary entries under that parent
        /// node, or null on error.
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(string Parentnode)
        {
            try
            {
                ICriteria icriteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                icriteria.Add(Restrictions.Eq("Parentnode", Parentnode));
                IList<TbBstDic> list = icriteria.List<TbBstDic>();
                return list;
            }
            catch (Exception exc)
            {
                MSEx.DealErr(exc, "查询");
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Both conditions apply together, so the list holds only entries whose Code and Parentnode
        /// both match. It returns null on error.
        /// </summary>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code,string Parentnode)
        {
            try
            {
                ICriteria icriteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                icriteria.Add(Restrictions.Eq("Parentnode", Parentnode));
                icriteria.Add(Restrictions.Eq("Code", Code));
                IList<TbBstDic> list = icriteria.List<TbBstDic>();
                return list;
            }
            catch (Exception exc)
            {
                MSEx.DealErr(exc, "查询");
                return null;
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// 获取最大案件流水号
        /// </summary>
        /// <returns>案件流水号</returns>
        public static string GetLastLSH()
        {
            // The maximum follows the column's own ordering. When every value has GetLSH's
            // fixed-width date-plus-four-digit form, the largest value is also the latest issued.
            string strSQL = @"select max(FAST_LSH) from TB_BST_FASTPROCESS";
            return OrclHelper.ExecuteScalar(strSQL);
        }

        public static bool UpSound(string fastsound,string LSH)
        {
            // Sets fast_sound on the row with the given serial number. Both values are bound as
            // Oracle parameters rather than spliced into the SQL text.
            string strSQL = @"update tb_bst_fastprocess set fast_sound = :fastsound where fast_lsh = :lsh";
            OracleParameter[] oparas = { new OracleParameter(":fastsound", fastsound),
                                       new OracleParameter(":lsh", LSH)};
            int returnValue = Convert.ToInt32(OrclHelper.ExecuteOracle(strSQL, oparas));
            // Returns true when the value from ExecuteOracle, read as an int, is nonzero, and
            // false when it is zero.
            if (returnValue != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static List<TbBstFastprocess> GetInfoByPhone(string phone)
        {
            List<TbBstFastprocess> result = new List<TbBstFastprocess>();
            // Returns only completed records (FAST_COMPLETE '1') whose fast_phonea matches. A
            // match on fast_phoneb alone is not returned.
            string strSQL = @"select * from tb_bst_fastprocess where fast_phonea = :phone and FAST_COMPLETE = '1'";
            OracleParameter[] oparas = { new OracleParameter(":phone", phone) };
            DataTable retlDT = OrclHelper.GetDT(strSQL, oparas);
            // A null table or a table with no rows gives an empty list, never null.
            if (retlDT != null && retlDT.Rows.Count > 0)
            {
                for (int i = 0; i < retlDT.Rows.Count; i++)
                {
                    TbBstFastprocess m_TbBstFastprocess = new TbBstFastprocess();
                    m_TbBstFastprocess.FastLsh = retlDT.Rows[i]["fast_lsh"].ToString();
                    m_TbBstFastprocess.FastAddress = retlDT.Rows[i]["FAST_ADDRESS"].ToString();
                    m_TbBstFastprocess.FastLpna = retlDT.Rows[i]["FAST_LPNA"].ToString();
                    m_TbBstFastprocess.FastLpnb = retlDT.Rows[i]["FAST_LPNB"].ToString();
                    m_TbBstFastprocess.FastPhonea = retlDT.Rows[i]["FAST_PHONEA"].ToString();
                    m_TbBstFastprocess.FastPhoneb = retlDT.Rows[i]["FAST_PHONEB"].ToString();
                    // FastUptime is converted directly. The as-cast on the audit time turns a
                    // DBNull into a null DateTime? instead of failing.
                    m_TbBstFastprocess.FastUptime = Convert.ToDateTime(retlDT.Rows[i]["FAST_UPTIME"]);
                    m_TbBstFastprocess.FastAudittime = retlDT.Rows[i]["fast_audittime"] as DateTime?;
                    m_TbBstFastprocess.FastAuditresult = retlDT.Rows[i]["fast_auditresult"].ToString();
                    // Status "0" becomes "未审核". Any other value, including the empty string a
                    // DBNull turns into, becomes "已审核".
                    if (retlDT.Rows[i]["fast_auditstatus"].ToString() == "0")
                    {
                        m_TbBstFastprocess.FastAuditstatus = "未审核";
                    }
                    else
                    {
                        m_TbBstFastprocess.FastAuditstatus = "已审核";
                    }
                    result.Add(m_TbBstFastprocess);
                }
            }
            return result;
        }

        /// <summary>
        /// 通过流水号获取审核信息
        /// </summary>
        /// <param name="LSH">流水号</param>
        /// <returns>审核信息</returns>
        public static TbBstFastprocess GetAduitByLSH(string LSH)
        {
            string strsql = @"select * from tb_bst_fastprocess where FAST_LSH = :LSH";
            OracleParameter[] oparas = { new OracleParameter(":LSH", LSH)};
            DataTable retDT = OrclHelper.GetDT(strsql,oparas);
            // When nothing matches, the method returns this new entity with its fields unset,
            // never null.
            TbBstFastprocess result = new TbBstFastprocess();
            if (retDT != null && retDT.Rows.Count > 0)
            {

                // Only the first row is mapped if several share the serial number. Columns not
                // listed here stay at their defaults.
                result.FastLsh = retDT.Rows[0]["fast_lsh"].ToString();
                result.FastAddress = retDT.Rows[0]["FAST_ADDRESS"].ToString();
                result.FastLpna = retDT.Rows[0]["FAST_LPNA"].ToString();
                result.FastLpnb = retDT.Rows[0]["FAST_LPNB"].ToString();
                result.FastPhonea = retDT.Rows[0]["FAST_PHONEA"].ToString();
                result.FastPhoneb = retDT.Rows[0]["FAST_PHONEB"].ToString();
                result.FastUptime = Convert.ToDateTime(retDT.Rows[0]["FAST_UPTIME"]);
                result.FastAudittime = retDT.Rows[0]["fast_audittime"] as DateTime?;
                result.FastAuditresult = retDT.Rows[0]["fast_auditresult"].ToString();
                if (retDT.Rows[0]["fast_auditstatus"].ToString() == "0")
                {
                    result.FastAuditstatus = "未审核";
                }
                else
                {
                    result.FastAuditstatus = "已审核";
                }
                
            }

            return result;
        }

        /// <summary>
        /// 通过行政区划获取未审核数量
        /// </summary>
        /// <param name="ad">行政区划</param>
        /// <returns>未审核数量</returns>
        public static int GetUnAuditByAd(string ad)
        {
            int result = 0;
            string str;
            // This one ad value counts unaudited completed records across all addresses. Any other
            // value restricts the count to rows whose fast_address equals it.
            if (ad == "370100000000")
            {
                str = @"select count(*) from TB_BST_FASTPROCESS where FAST_AUDITSTATUS = '0' and FAST_COMPLETE = '1'";
                result = Convert.ToInt32(OrclHelper.ExecuteScalar(str));
                return result;
            }
            else
            {
                str = @"select count(*) from TB_BST_FASTPROCESS where fast_address = :ad and FAST_AUDITSTATUS = '0' and FAST_COMPLETE = '1'";
                OracleParameter[] oparas = { new OracleParameter(":ad", ad) };
                result = Convert.ToInt32(OrclHelper.ExecuteScalar(str, oparas));
                return result;
            }

        }
        /// <summary>
        /// Synchronized makes calls to this static method run one at a time within the process.
        /// This keeps one caller's read, increment and write-back of the counter from interleaving
        /// with another's.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static string GetLSH(string tablename)
        {
            string lsh = string.Empty;
            string lshmaxid = string.Empty;

            
            string strsql = @"0000";
            int x = 0;
            // Counts the counter rows for this table name to decide between creating the counter
            // and advancing it.
            string lshchk = @"select count(*) from tb_bst_lsh where tablename = :tablename";
            OracleParameter[] oparas = { new OracleParameter(":tablename", tablename) };
            x = Convert.ToInt32(OrclHelper.ExecuteScalar(lshchk, oparas));
            
            
            // On first use for a table, the row is created with next sequence "0002", because
            // "0001" is returned right away as today's date followed by 0001.
            if (x == 0)
            {
                strsql = @"insert into tb_bst_lsh(tablename,lshdate,lshmaxid) values(:tablename,:lshdate,:lshmaxid)";
                oparas = new OracleParameter[] { new OracleParameter(":tablename", tablename),
                                                 new OracleParameter(":lshdate",DateTime.Now.ToString("yyyyMMdd")),
                                                 new OracleParameter(":lshmaxid","0002")};
                OrclHelper.ExecuteOracle(strsql, oparas);
                return DateTime.Now.ToString("yyyyMMdd") + "0001";
            }
            else
            {
                lshchk = @"select lshdate,lshmaxid from tb_bst_lsh where tablename = :tablename";
                oparas = new OracleParameter[] { new OracleParameter(":tablename", tablename) };
                OracleDataReader reader = OrclHelper.ExecuteReader(lshchk,oparas);
                // If several rows share the table name, the last one read wins.
                while (reader.Read())
                {
                    lsh = reader["lshdate"].ToString();
                    strsql = reader["lshmaxid"].ToString();
                }
                reader.Close();
                // lshmaxid becomes the stored date plus the stored sequence, which is the number
                // to hand out now. Substring(8) strips the eight-digit date to get the sequence:
                // for a date D with stored "0005", lshmaxid is D0005, xx is 5 and then 6.
                lshmaxid = lsh + strsql;
                int xx = int.Parse(lshmaxid.Substring(8));
                xx++;
                // A stored date other than today starts a new day. The counter resets to today
                // with next "0002", today plus "0001" is returned, and xx is discarded.
                if (lsh != System.DateTime.Now.ToString("yyyyMMdd"))
                {
                    strsql = @"update tb_bst_lsh set lshdate = :lshdate,lshmaxid =:lshmaxid where tablename = :tablename";
                    oparas = new OracleParameter[] { new OracleParameter(":tablename", tablename),
                                                 new OracleParameter(":lshdate",DateTime.Now.ToString("yyyyMMdd")),
                                                 new OracleParameter(":lshmaxid","0002")};
                    OrclHelper.ExecuteOracle(strsql, oparas);
                    return DateTime.Now.ToString("yyyyMMdd") + "0001";
                }
                else
                {
                    // On the same day, the stored sequence is returned and the next one, padded to
                    // four digits by "0000", is saved. In the example the row becomes 0006 and
                    // D0005 is returned. Past 9999 the format widens to five digits.
                    strsql = @"update tb_bst_lsh set lshdate = :lshdate,lshmaxid =:lshmaxid where tablename = :tablename";
                    oparas = new OracleParameter[] { new OracleParameter(":tablename", tablename),
                                                 new OracleParameter(":lshdate",DateTime.Now.ToString("yyyyMMdd")),
                                                 new OracleParameter(":lshmaxid",xx.ToString("0000"))};
                    OrclHelper.ExecuteOracle(strsql, oparas);
                    return lshmaxid;
                }
                
            }
        }
    }
}
