/*
 * Gives callers the basic record operations for MsjBaSqslbapxdw as static methods. Each one hands
 * its arguments unchanged to the matching method of MsjBaSqslbapxdwDAL and returns that result as
 * is. The class has no fields, so calls share no state and need no order. Nothing is validated or
 * caught here, so null keys, null entities and any exception from the data layer reach the caller
 * directly.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjBaSqslbapxdw的业务逻辑层
    ///</summary>

    public class MsjBaSqslbapxdwBLL
    {

        ///<summary>
        /// 删除数据对象MsjBaSqslbapxdw的符合条件的数据
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
         // The user id and isLog flag are not read at this level; they only travel down to the
         // data layer with the key.
         return	WELVIVO.JWBST.JWBSTDAL.MsjBaSqslbapxdwDAL.Delete(sqid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjBaSqslbapxdw的符合条件的数据的对象
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回满足条件的MsjBaSqslbapxdw对象</returns>
        public static MsjBaSqslbapxdw Load(object sqid)
        {
         // When no row matches the key, the caller gets whatever the data layer returns, passed
         // back without a null check.
         return	WELVIVO.JWBST.JWBSTDAL.MsjBaSqslbapxdwDAL.Load(sqid);
        }

        ///<summary>
        /// 加载数据对象MsjBaSqslbapxdw的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjBaSqslbapxdw对象列表IList(MsjBaSqslbapxdw)</returns>
        public static IList<MsjBaSqslbapxdw> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.MsjBaSqslbapxdwDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjBaSqslbapxdw的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjBaSqslbapxdw info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjBaSqslbapxdwDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjBaSqslbapxdw的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjBaSqslbapxdw info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjBaSqslbapxdwDAL.Update(info,userid,isLog);
        }



    }
}
