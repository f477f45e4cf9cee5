using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstOnlinereportBLL业务逻辑类
	///
    public class TbBstOnlinereportBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="reportid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object reportid,  Object userid, bool isLog)
        {
            // reportid, userid and isLog pass through unchanged. The DAL decides what happens for
            // a missing key.
            return TbBstOnlinereportDAL.Delete(reportid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="reportid"></param>
        /// <returns></returns>
        public static TbBstOnlinereport Load(Object reportid)
        {
            // Returned from the DAL without a null check, including for an unknown reportid.
            return TbBstOnlinereportDAL.Load(reportid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstOnlinereport> SelectList()
        {
            // No filtering, paging or caching is added here.
            return TbBstOnlinereportDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstOnlinereport info, Object userid, bool isLog)
        {
            // info is not validated at this layer. Picture and sound are stored by separate calls,
            // not by this insert.
            return TbBstOnlinereportDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstOnlinereport info, Object userid, bool isLog)
        {
            // Same as Insert. Field rules for updates live in the DAL.
            return TbBstOnlinereportDAL.Update(info, userid, isLog);
        }
       

        /// <summary>
        /// 通过受理号插入图片
        /// </summary>
        /// <param name="image">图片流</param>
        /// <param name="id">受理号</param>
        /// <returns></returns>
        public static bool InsertPicByID(byte[] image, string id)
        {
            // The same array reference is handed to the DAL. No null or length check is made on
            // image here.
            return TbBstOnlinereportDAL.InsertPicByID(image, id);
        }

        /// <summary>
        /// 通过受理号插入语音
        /// </summary>
        /// <param name="Sound">语音流</param>
        /// <param name="id">受理号</param>
        /// <returns></returns>
        public static bool InsertSoundByID(byte[] Sound, string id)
        {
            // Mirrors InsertPicByID. Sound is passed by reference with no null or size check at
            // this layer.
            return TbBstOnlinereportDAL.InsertSoundByID(Sound, id);
        }
        }
}
