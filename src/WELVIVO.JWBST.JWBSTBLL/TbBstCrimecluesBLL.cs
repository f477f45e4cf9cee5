/*
 * Routes TbBstCrimeclues record operations straight to TbBstCrimecluesDAL. Each static method
 * forwards its parameters unchanged and returns the data layer's ResultModel, entity or list as
 * received. The class holds no state, so calls do not depend on one another. Null arguments and
 * exceptions are not handled here and pass straight through.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstCrimeclues的业务逻辑层
    ///</summary>

    public class TbBstCrimecluesBLL
    {

        ///<summary>
        /// 删除数据对象TbBstCrimeclues的符合条件的数据
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
         // The user id and isLog flag ride along with the key untouched; no rule at this level
         // decides whether a delete is allowed.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCrimecluesDAL.Delete(id,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstCrimeclues的符合条件的数据的对象
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回满足条件的TbBstCrimeclues对象</returns>
        public static TbBstCrimeclues Load(object id)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCrimecluesDAL.Load(id);
        }

        ///<summary>
        /// 加载数据对象TbBstCrimeclues的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstCrimeclues对象列表IList(TbBstCrimeclues)</returns>
        public static IList<TbBstCrimeclues> SelectList()
        {
            // Takes no criteria, so the list returned is whatever the data layer selects, passed
            // back directly.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCrimecluesDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstCrimeclues的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstCrimeclues info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCrimecluesDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstCrimeclues的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstCrimeclues info,object userid,bool isLog)
        {
        // An entity with a missing or stale id is not caught here; the outcome comes back in the
        // data layer's ResultModel.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCrimecluesDAL.Update(info,userid,isLog);
        }



    }
}
