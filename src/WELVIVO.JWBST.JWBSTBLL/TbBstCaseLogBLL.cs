/*
 * Thin pass-through from callers to TbBstCaseLogDAL for TbBstCaseLog records. Delete and Load take
 * an id key, Insert and Update take an entity, and the write operations also take the operator id
 * and an isLog flag; each call returns the data layer's result untouched. The class has no fields
 * and performs no checks, so input rules and exceptions belong to the data layer.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 电信诈骗类型表 业务逻辑类
    /// </summary>
    public class TbBstCaseLogBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            // The id and operator are separate arguments, in that order, followed by the logging
            // flag.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseLogDAL.Delete(id, userid, isLog);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="id"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstCaseLog Load(object id)
        {
            // The entity is returned as loaded, with no copy or default made here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseLogDAL.Load(id);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstCaseLog> SelectList()
        {
            // The list is returned without filtering or sorting at this layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseLogDAL.SelectList();
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstCaseLog info, object userid, bool isLog)
        {
            // Success or failure is conveyed solely by the returned ResultModel.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseLogDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstCaseLog info, object userid, bool isLog)
        {
            // isLog is forwarded so the data layer decides whether the change is logged.
            return WELVIVO.JWBST.JWBSTDAL.TbBstCaseLogDAL.Update(info, userid, isLog);
        }
    }
}
