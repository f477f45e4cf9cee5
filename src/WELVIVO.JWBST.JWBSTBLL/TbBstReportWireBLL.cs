/*
 * Forwards the standard operations on TbBstReportWire records to TbBstReportWireDAL. Keys and
 * entities are passed straight through together with the operator id and an isLog flag for writes,
 * and each method returns the data layer's result unchanged. The class keeps no state and performs
 * no validation, so rules about null, duplicate or unknown records live in the data layer.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 诈骗短信号码线索表 业务逻辑类
    /// </summary>
    public class TbBstReportWireBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            // id is the key of the row to delete; userid is the operator.
            return WELVIVO.JWBST.JWBSTDAL.TbBstReportWireDAL.Delete(id, userid, isLog);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="id"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstReportWire Load(object id)
        {
            // The data layer's result for the id is returned as is, found or not.
            return WELVIVO.JWBST.JWBSTDAL.TbBstReportWireDAL.Load(id);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstReportWire> SelectList()
        {
            // No filter or ordering is added at this layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstReportWireDAL.SelectList();
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstReportWire info, object userid, bool isLog)
        {
            // Callers must inspect the returned ResultModel to confirm the insert.
            return WELVIVO.JWBST.JWBSTDAL.TbBstReportWireDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstReportWire info, object userid, bool isLog)
        {
            // info, the operator and the flag are forwarded in that order.
            return WELVIVO.JWBST.JWBSTDAL.TbBstReportWireDAL.Update(info, userid, isLog);
        }
    }
}
