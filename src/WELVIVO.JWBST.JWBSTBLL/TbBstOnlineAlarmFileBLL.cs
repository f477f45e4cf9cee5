/*
 * Delegates operations on TbBstOnlineAlarmFile records to TbBstOnlineAlarmFileDAL. The five
 * standard methods use alarmfilepkid as the key and, for writes, also pass an operator id and
 * isLog flag, returning the data layer's result unchanged. An extra IsExist method answers a
 * yes-or-no question for an alarmid string. Every method is one call with no state or checks here,
 * so exceptions from the data layer reach the caller.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 上传的照片信息 业务逻辑类
    /// </summary>
    public class TbBstOnlineAlarmFileBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="alarmfilepkid"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object alarmfilepkid, object userid, bool isLog)
        {
			// alarmfilepkid is the row key; userid is the operator, not part of the key.
			return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.Delete(alarmfilepkid,userid,isLog);
        }
		
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="alarmfilepkid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarmFile Load(object alarmfilepkid)
        {
			// The entity comes back as the data layer built it, including when nothing matches.
			return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.Load(alarmfilepkid);
        }
		
		/// <summary>
		/// 查询列表
		/// </summary>
		public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarmFile> SelectList()
        {
			 // No filter is applied, so the result is whatever the data layer lists.
			 return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.SelectList();
        }
		
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarmFile info, object userid, bool isLog)
        {
			// Outcome is conveyed only by the returned ResultModel.
			return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.Insert(info,userid,isLog);
        }
		
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarmFile info, object userid, bool isLog)
        {
			// The operator id and isLog flag are forwarded but not read at this layer.
			return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.Update(info,userid,isLog);
        }


        #region 扩展方法
        /// <summary>
        /// Takes alarmid as a string rather than the alarmfilepkid key used by Load and Delete, and
        /// returns the data layer's boolean unchanged.
        /// </summary>
        public static bool IsExist(string alarmid)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAlarmFileDAL.IsExist(alarmid);
        }
        #endregion
    }
}
