/*
 * Exposes static delete, load, list, insert and update for MsjZaYlcsba records by forwarding each
 * call to MsjZaYlcsbaDAL with arguments and result unchanged. No fields exist and nothing is
 * validated, so calls may be made in any order and failures surface only through the data layer's
 * results.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// YlcsbaRecordBLL
    /// </summary>
    public class YlcsbaRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object dwid,object userid,bool isLog)
        {
             return MsjZaYlcsbaDAL.Delete(dwid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjZaYlcsba Load(object dwid)
        {
            return MsjZaYlcsbaDAL.Load(dwid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjZaYlcsba> SelectList()
        {
             return MsjZaYlcsbaDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjZaYlcsba info,object userid,bool isLog)
        {
            return MsjZaYlcsbaDAL.Insert(info,userid,isLog);
        }
        /// <summary>
        /// The whole entity is handed over, and the data layer decides which of its fields get
        /// written.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjZaYlcsba info,object userid,bool isLog)
        {
            return MsjZaYlcsbaDAL.Update(info,userid,isLog);
        }
    }
}
