/*
 * Routes TbBstLostman record operations straight to TbBstLostmanDAL through static methods with no
 * logic of their own. Each call forwards its parameters unchanged and returns the data layer's
 * ResultModel, entity or list as is. No state is held between calls. Nothing here checks for nulls
 * or catches exceptions, so both flow back to the caller.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstLostman的业务逻辑层
    ///</summary>

    public class TbBstLostmanBLL
    {

        ///<summary>
        /// 删除数据对象TbBstLostman的符合条件的数据
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
         // The id is an untyped object; a wrong type or null is not rejected here and only meets
         // the data layer.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstLostmanDAL.Delete(id,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstLostman的符合条件的数据的对象
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回满足条件的TbBstLostman对象</returns>
        public static TbBstLostman Load(object id)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstLostmanDAL.Load(id);
        }

        ///<summary>
        /// 加载数据对象TbBstLostman的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstLostman对象列表IList(TbBstLostman)</returns>
        public static IList<TbBstLostman> SelectList()
        {
            // No filter is taken, so the caller receives the data layer's full selection, returned
            // directly.
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstLostman的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstLostman info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstLostmanDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstLostman的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstLostman info,object userid,bool isLog)
        {
        // A missing or stale id on the entity goes unnoticed here; the ResultModel carries the
        // outcome back.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstLostmanDAL.Update(info,userid,isLog);
        }



    }
}
