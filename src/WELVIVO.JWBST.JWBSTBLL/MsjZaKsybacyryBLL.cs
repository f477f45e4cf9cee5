/*
 * Delegates MsjZaKsybacyry record operations, keyed by cyryid, to MsjZaKsybacyryDAL. Each static
 * method passes its arguments through unchanged and returns the data layer's result as is. The
 * class keeps no state between calls. No argument is validated and no exception is caught, so
 * callers see data-layer failures directly.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjZaKsybacyry的业务逻辑层
    ///</summary>

    public class MsjZaKsybacyryBLL
    {

        ///<summary>
        /// 删除数据对象MsjZaKsybacyry的符合条件的数据
        ///</summary>
        ///<param name="cyryid">数据对象cyryid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object cyryid,object userid,bool isLog)
        {
         // cyryid is forwarded as an untyped object; a null or mistyped key is not rejected here.
         return	WELVIVO.JWBST.JWBSTDAL.MsjZaKsybacyryDAL.Delete(cyryid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjZaKsybacyry的符合条件的数据的对象
        ///</summary>
        ///<param name="cyryid">数据对象cyryid</param>
        ///<returns>返回满足条件的MsjZaKsybacyry对象</returns>
        public static MsjZaKsybacyry Load(object cyryid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjZaKsybacyryDAL.Load(cyryid);
        }

        ///<summary>
        /// 加载数据对象MsjZaKsybacyry的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjZaKsybacyry对象列表IList(MsjZaKsybacyry)</returns>
        public static IList<MsjZaKsybacyry> SelectList()
        {
            // Returns the data layer's list directly with no filter, so its size and order are
            // whatever that query produces.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaKsybacyryDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjZaKsybacyry的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjZaKsybacyry info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjZaKsybacyryDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjZaKsybacyry的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjZaKsybacyry info,object userid,bool isLog)
        {
        // A missing cyryid on the entity is not detected here; the ResultModel from the data layer
        // carries the outcome back.
        return	WELVIVO.JWBST.JWBSTDAL.MsjZaKsybacyryDAL.Update(info,userid,isLog);
        }



    }
}
