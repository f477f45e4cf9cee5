using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstCarBLL业务逻辑类
    /// </summary>
    public class TbBstCarBLL
    {

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="carpkid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object carpkid,  Object userid, bool isLog)
        {
            // carpkid, userid and isLog pass through unchanged. The DAL decides what happens for a
            // missing key.
            return TbBstCarDAL.Delete(carpkid, userid, isLog);
        }

        /// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="carpkid"></param>
        /// <returns></returns>
        public static TbBstCar Load(Object carpkid)
        {
            // Returned straight from the DAL. There is no null handling at this layer for an
            // unknown carpkid.
            return TbBstCarDAL.Load(carpkid);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstCar> SelectList()
        {
            // No filtering, paging or caching happens here.
            return TbBstCarDAL.SelectList();
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstCar info, Object userid, bool isLog)
        {
            // info is not validated here. The count limit in CheckNum and the duplicate test in
            // CheckRepeat are separate calls and are not run by this method.
            return TbBstCarDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstCar info, Object userid, bool isLog)
        {
            // Same as Insert. Neither CheckNum nor CheckRepeat is run here.
            return TbBstCarDAL.Update(info, userid, isLog);
        }

        /// <summary>
        /// 检查用户的多余营运证的数量是否达到允许的最大数量
        /// </summary>
        /// <param name="userid">当前账号</param>
        /// <param name="num">用户填写的carnum的数量</param>
        /// <returns>返回是否可用</returns>
        public static bool CheckNum(string userid, int num)
        {
            // num is forwarded unchanged. The allowed maximum and the comparison are applied in
            // the DAL, not at this layer.
            return TbBstCarDAL.CheckNum(userid, num);
        }

        /// <summary>
        /// 检查用户添加的车牌信息是否重复
        /// </summary>
        /// <param name="userid">当前账号</param>
        /// <param name="carlicense">当前车牌</param>
        /// <returns>返回是否存在</returns>
        public static bool CheckRepeat(string userid, string carlicense)
        {
            // carlicense is passed as given, with no trimming or case folding here. Whether two
            // plates count as equal is decided in the DAL.
            return TbBstCarDAL.CheckRepeat(userid, carlicense);
        }

        /// <summary>
        /// 根据当前登录的用户ID查询其下的车辆
        /// </summary>
        /// <param name="userID">GUID18ID</param>
        /// <returns></returns>
        public static List<TbBstCar> CheckCarByUserID(string userID)
        {
            // Returns a concrete List rather than IList, so the DAL result must be assignable to
            // List.
            return TbBstCarDAL.CheckCarByUserID(userID);
        }

        /// <summary>
        /// 根据当前登录的用户ID查询其下的车辆
        /// </summary>
        /// <param name="userID">GUID18ID</param>
        /// <param name="audit"></param>
        /// <returns></returns>
        public static List<TbBstCar> CheckCarByUserIDAndAudit(string userID, string audit)
        {
            // Differs from CheckCarByUserID only in also passing audit to the DAL, unchanged.
            return TbBstCarDAL.CheckCarByUserIDAndAudit(userID, audit);
        }

    }
}
