/*
 * Exposes TbBstOnlineAlarm delete, load, list, insert and update through TbBstOnlineAlarmDAL, plus
 * InsertGetID, which returns a bool instead of a ResultModel. Every method forwards its arguments
 * and returns the data layer's value unchanged, with no shared state or validation here.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstOnlineAlarmBLL
    /// </summary>
    public class TbBstOnlineAlarmBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object onlinealarmpkid,object userid,bool isLog)
        {
             return TbBstOnlineAlarmDAL.Delete(onlinealarmpkid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarm Load(object onlinealarmpkid)
        {
            return TbBstOnlineAlarmDAL.Load(onlinealarmpkid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarm> SelectList()
        {
             return TbBstOnlineAlarmDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarm info,object userid,bool isLog)
        {
            return TbBstOnlineAlarmDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAlarm info,object userid,bool isLog)
        {
            return TbBstOnlineAlarmDAL.Update(info,userid,isLog);
        }

        /// <summary>
        /// 插入并获取插入的随机码
        /// </summary>
        /// <param name="online">报警实体</param>
        /// <returns>true：插入成功 false：插入失败</returns>
        public static bool InsertGetID(TbBstOnlineAlarm online)
        {
            // Unlike Insert, this passes no userid or isLog, and a failure arrives only as false,
            // with no accompanying message.
            return TbBstOnlineAlarmDAL.InsertGetID(online);
        }
    }
}
