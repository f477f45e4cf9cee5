using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstCaseTodoBLL业务逻辑类
	///
    public class TbBstCaseTodoBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object id,  Object userid, bool isLog)
        {
            // id, userid and isLog pass straight through. This layer rejects nothing.
            return TbBstCaseTodoDAL.Delete(id, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TbBstCaseTodo Load(Object id)
        {
            // Returned from the DAL without a null check, including for an unknown id.
            return TbBstCaseTodoDAL.Load(id);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstCaseTodo> SelectList()
        {
            // No filtering, paging or caching is added here.
            return TbBstCaseTodoDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstCaseTodo info, Object userid, bool isLog)
        {
            // info is not validated at this layer. isLog is only passed along.
            return TbBstCaseTodoDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstCaseTodo info, Object userid, bool isLog)
        {
            // Mirrors Insert. Field rules for updates belong to the DAL.
            return TbBstCaseTodoDAL.Update(info, userid, isLog);
        }

        /// <summary>
        /// 根据申请ID查询
        /// </summary>
        /// <param name="applyid"></param>
        /// <returns></returns>
        public static TbBstCaseTodo hasApplyid(string applyid)
        {
            // Despite the has- prefix, this returns the record itself, not a bool. There is no
            // null check on the result here.
            return TbBstCaseTodoDAL.hasApplyid(applyid);
        }

        /// <summary>
        /// 根据申请ID修改订单处理状态
        /// </summary>
        /// <param name="applyid"></param>
        public static void UpdateTodoByapplyid(string applyid)
        {
            // Returns nothing, so the caller learns no affected-row count. Only an exception from
            // the DAL reaches it as failure.
            TbBstCaseTodoDAL.UpdateTodoByapplyid(applyid);
        }
        }
}
