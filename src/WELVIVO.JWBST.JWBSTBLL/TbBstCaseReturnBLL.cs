/*
 * Delegates TbBstCaseReturn record handling to TbBstCaseReturnDAL through static pass-through
 * methods. Besides lookup by id, it offers a second lookup keyed by an appid string. Arguments and
 * results cross this layer unchanged, and no state is kept between calls. Nothing is validated or
 * caught here, so nulls and exceptions flow between the caller and the data layer as they are.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstCaseReturn的业务逻辑层
    ///</summary>

    public class TbBstCaseReturnBLL
    {

        ///<summary>
        /// 删除数据对象TbBstCaseReturn的符合条件的数据
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
         // The id is an untyped object passed on as given; a null or mistyped id is first met in
         // the data layer.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.Delete(id,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstCaseReturn的符合条件的数据的对象
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回满足条件的TbBstCaseReturn对象</returns>
        public static TbBstCaseReturn Load(object id)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.Load(id);
        }

        ///<summary>
        /// 加载数据对象TbBstCaseReturn的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstCaseReturn对象列表IList(TbBstCaseReturn)</returns>
        public static IList<TbBstCaseReturn> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstCaseReturn的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstCaseReturn info,object userid,bool isLog)
        {
        // The entity is inserted as supplied, so fields such as id are not filled in at this
        // level.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstCaseReturn的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstCaseReturn info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.Update(info,userid,isLog);
        }

        /// <summary>
        /// 获取回访信息
        /// </summary>
        public static TbBstCaseReturn GetCaseReturn(string appid)
        {
            // Unlike Load, this takes the appid string rather than the record id, and returns the
            // data layer's result with no null check.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseReturnDAL.GetCaseReturn(appid);
        }
    }
}
