/*
 * Wraps MsjZaJdhxpgmpzDAL in static methods for deleting, loading, listing, inserting and updating
 * MsjZaJdhxpgmpz records. Each method is a single call that returns the data layer's answer
 * unchanged. No fields are shared and nothing is checked here, so a null entity or unknown gmid is
 * handled by the data layer alone.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// GmRecordBLL
    /// </summary>
    public class GmRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object gmid,object userid,bool isLog)
        {
             return MsjZaJdhxpgmpzDAL.Delete(gmid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjZaJdhxpgmpz Load(object gmid)
        {
            return MsjZaJdhxpgmpzDAL.Load(gmid);
        }
        /// <summary>
        /// The list comes back as the data layer returns it, with no filtering or sorting here.
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjZaJdhxpgmpz> SelectList()
        {
             return MsjZaJdhxpgmpzDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjZaJdhxpgmpz info,object userid,bool isLog)
        {
            return MsjZaJdhxpgmpzDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjZaJdhxpgmpz info,object userid,bool isLog)
        {
            return MsjZaJdhxpgmpzDAL.Update(info,userid,isLog);
        }
    }
}
