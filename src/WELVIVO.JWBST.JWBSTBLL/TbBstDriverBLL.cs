/*
 * Exposes TbBstDriver record operations, keyed by driverpkid, as static pass-throughs to
 * TbBstDriverDAL. It also offers an existence check on a userID and phone pair. Every method
 * forwards its arguments unchanged and returns the data layer's result as is. There is no shared
 * state, and nothing here validates input or catches exceptions.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstDriver的业务逻辑层
    ///</summary>

    public class TbBstDriverBLL
    {

        ///<summary>
        /// 删除数据对象TbBstDriver的符合条件的数据
        ///</summary>
        ///<param name="driverpkid">数据对象driverpkid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object driverpkid, object userid, bool isLog)
        {
            // driverpkid is an untyped object forwarded as given, so a null or mistyped key is
            // first met in the data layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.Delete(driverpkid, userid, isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstDriver的符合条件的数据的对象
        ///</summary>
        ///<param name="driverpkid">数据对象driverpkid</param>
        ///<returns>返回满足条件的TbBstDriver对象</returns>
        public static TbBstDriver Load(object driverpkid)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.Load(driverpkid);
        }

        ///<summary>
        /// 加载数据对象TbBstDriver的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstDriver对象列表IList(TbBstDriver)</returns>
        public static IList<TbBstDriver> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstDriver的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstDriver info, object userid, bool isLog)
        {
            // Insert in this class does not call IsExist itself; the entity goes straight to the
            // data layer as supplied.
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.Insert(info, userid, isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstDriver的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstDriver info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.Update(info, userid, isLog);
        }


        /// <summary>
        /// 验证输入是否已经存在userID或Phone
        /// </summary>
        public static bool IsExist(string userID, string phone)
        {
            // Both values go to a single data-layer check together, and the bool comes back
            // unchanged; null or empty strings are not screened here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstDriverDAL.IsExist(userID, phone);
        }

    }
}
