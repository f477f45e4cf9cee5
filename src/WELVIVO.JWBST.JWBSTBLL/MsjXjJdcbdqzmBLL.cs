/*
 * Supplies static business-layer entry points for MsjXjJdcbdqzm records that each delegate at once
 * to MsjXjJdcbdqzmDAL. Parameters are passed in the same order and unchanged, and each result is
 * returned as received. No fields exist, so calls do not affect one another. Validation, logging
 * and error handling all sit below this layer, since none appears here.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjXjJdcbdqzm的业务逻辑层
    ///</summary>

    public class MsjXjJdcbdqzmBLL
    {

        ///<summary>
        /// 删除数据对象MsjXjJdcbdqzm的符合条件的数据
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
         // The delete request carries the acting user id and isLog along with the key; neither is
         // examined before forwarding.
         return	WELVIVO.JWBST.JWBSTDAL.MsjXjJdcbdqzmDAL.Delete(sqid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjXjJdcbdqzm的符合条件的数据的对象
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回满足条件的MsjXjJdcbdqzm对象</returns>
        public static MsjXjJdcbdqzm Load(object sqid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjXjJdcbdqzmDAL.Load(sqid);
        }

        ///<summary>
        /// 加载数据对象MsjXjJdcbdqzm的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjXjJdcbdqzm对象列表IList(MsjXjJdcbdqzm)</returns>
        public static IList<MsjXjJdcbdqzm> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.MsjXjJdcbdqzmDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjXjJdcbdqzm的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjXjJdcbdqzm info,object userid,bool isLog)
        {
        // Insert and Update take the same argument shape; the only difference at this level is
        // which data-layer method is called.
        return	WELVIVO.JWBST.JWBSTDAL.MsjXjJdcbdqzmDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjXjJdcbdqzm的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjXjJdcbdqzm info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjXjJdcbdqzmDAL.Update(info,userid,isLog);
        }



    }
}
