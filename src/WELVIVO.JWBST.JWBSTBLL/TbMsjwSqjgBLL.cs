/*
 * Forwards TbMsjwSqjg record operations, keyed by gdid, to TbMsjwSqjgDAL via static methods.
 * Unlike the other list calls, its list query takes a guid string. Each method passes its
 * arguments unchanged and returns the data layer's result as is. No state is shared between calls.
 * Nulls and exceptions are neither checked nor caught here.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbMsjwSqjg的业务逻辑层
    ///</summary>

    public class TbMsjwSqjgBLL
    {

        ///<summary>
        /// 删除数据对象TbMsjwSqjg的符合条件的数据
        ///</summary>
        ///<param name="gdid">数据对象gdid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object gdid,object userid,bool isLog)
        {
         // gdid is an untyped object forwarded as given, together with the user id and isLog,
         // without any checks.
         return	WELVIVO.JWBST.JWBSTDAL.TbMsjwSqjgDAL.Delete(gdid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbMsjwSqjg的符合条件的数据的对象
        ///</summary>
        ///<param name="gdid">数据对象gdid</param>
        ///<returns>返回满足条件的TbMsjwSqjg对象</returns>
        public static TbMsjwSqjg Load(object gdid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbMsjwSqjgDAL.Load(gdid);
        }

        ///<summary>
        /// 加载数据对象TbMsjwSqjg的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbMsjwSqjg对象列表IList(TbMsjwSqjg)</returns>
        public static IList<TbMsjwSqjg> SelectList(string guid)
        {
            // The guid string is passed unchanged to the data layer, which decides which rows are
            // listed; an empty or null guid is not screened here.
            return WELVIVO.JWBST.JWBSTDAL.TbMsjwSqjgDAL.SelectList(guid);
        }

        ///<summary>
        /// 保存执行添加对象对象TbMsjwSqjg的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbMsjwSqjg info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbMsjwSqjgDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbMsjwSqjg的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbMsjwSqjg info,object userid,bool isLog)
        {
        // An entity with a missing gdid is not detected here; the outcome comes back in the data
        // layer's ResultModel.
        return	WELVIVO.JWBST.JWBSTDAL.TbMsjwSqjgDAL.Update(info,userid,isLog);
        }



    }
}
