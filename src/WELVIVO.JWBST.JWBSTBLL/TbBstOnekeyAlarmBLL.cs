/*
 * Exposes TbBstOnekeyAlarm record operations, keyed by onekeyalarmpkid, as static pass-throughs to
 * TbBstOnekeyAlarmDAL. Each method hands its arguments down unchanged and returns the data layer's
 * result directly. Having no fields, the class keeps no state and imposes no call order. No input
 * checks or exception handling exist here, so failures surface to the caller.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstOnekeyAlarm的业务逻辑层
    ///</summary>

    public class TbBstOnekeyAlarmBLL
    {

        ///<summary>
        /// 删除数据对象TbBstOnekeyAlarm的符合条件的数据
        ///</summary>
        ///<param name="onekeyalarmpkid">数据对象onekeyalarmpkid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object onekeyalarmpkid,object userid,bool isLog)
        {
         // onekeyalarmpkid, the user id and isLog are forwarded untouched, with no existence check
         // before the delete request.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstOnekeyAlarmDAL.Delete(onekeyalarmpkid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstOnekeyAlarm的符合条件的数据的对象
        ///</summary>
        ///<param name="onekeyalarmpkid">数据对象onekeyalarmpkid</param>
        ///<returns>返回满足条件的TbBstOnekeyAlarm对象</returns>
        public static TbBstOnekeyAlarm Load(object onekeyalarmpkid)
        {
         // The loaded alarm, or whatever the data layer yields for an unknown key, is returned
         // with no null check.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstOnekeyAlarmDAL.Load(onekeyalarmpkid);
        }

        ///<summary>
        /// 加载数据对象TbBstOnekeyAlarm的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstOnekeyAlarm对象列表IList(TbBstOnekeyAlarm)</returns>
        public static IList<TbBstOnekeyAlarm> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnekeyAlarmDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstOnekeyAlarm的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstOnekeyAlarm info,object userid,bool isLog)
        {
        // The ResultModel from the data layer is returned as is, so callers must inspect it to
        // tell success from failure.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstOnekeyAlarmDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstOnekeyAlarm的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstOnekeyAlarm info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstOnekeyAlarmDAL.Update(info,userid,isLog);
        }



    }
}
