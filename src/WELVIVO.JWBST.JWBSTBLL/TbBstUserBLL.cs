/*
 * Business-layer access to TbBstUser records through TbBstUserDAL. Besides the five standard
 * operations, it exposes methods keyed by phone number and password or by user id: a count-like
 * int lookup, a login call returning a string, a timestamp update, a string-returning check and a
 * password change returning an int. Each method is a single delegating call that returns the data
 * layer's value uninterpreted, and no state, validation or exception handling is added here.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 用户信息 业务逻辑类
    /// </summary>
    public class TbBstUserBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            // id is the key of the user to delete; userid here is the operator, a different value.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.Delete(id, userid, isLog);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="userid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstUser Load(object userid)
        {
            // In this method userid is the key of the user to load, not an operator id as in the
            // write methods.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.Load(userid);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstUser> SelectList()
        {
            // Returns every user the data layer lists, unfiltered.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.SelectList();
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstUser info, object userid, bool isLog)
        {
            // The ResultModel from the data layer is passed back without being checked.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstUser info, object userid, bool isLog)
        {
            // info, the operator and isLog flow through unchanged.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.Update(info, userid, isLog);
        }




        #region 扩展方法

        /// <summary>
        /// Returns the data layer's int for phoneon without interpreting it.
        /// </summary>
        public static int SelectUser(string phoneon)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.SelectUser(phoneon);
        }
        /// <summary>
        /// App用户验证
        /// </summary>
        /// <returns></returns>
        public static string UserLogin(string phoneon, string password)
        {
            // Credentials are forwarded as received; this layer neither hashes nor compares them,
            // and the string result is returned unchanged.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.UserLogin(phoneon, password);
        }
        /// <summary>
        /// 更新登录修改时间
        /// </summary>
        /// <param name="uid"></param>
        public static void Updatetime(string uid)
        {
            // The shorter JWBSTDAL prefix resolves through the enclosing WELVIVO.JWBST namespace
            // to the same data-layer class; no result is returned.
            JWBSTDAL.TbBstUserDAL.Updatetime(uid);
        }
        /// <summary>
        /// app用户修改密码
        /// </summary>
        /// <returns></returns>
        public static string ISExist(string phone, string pass)
        {
            // phone and pass are passed through unchecked, and the data layer's string is returned
            // as is.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.ISExist(phone, pass);
        }
        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="pass"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static int ModefiyPass(string pass, string uid)
        {
            // Argument order is password first, then uid; since both are strings, swapping them at
            // a call site would still compile.
            return WELVIVO.JWBST.JWBSTDAL.TbBstUserDAL.ModefiyPass(pass, uid);
        }

        #endregion
    }
}
