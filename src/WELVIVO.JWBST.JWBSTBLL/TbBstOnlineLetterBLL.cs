/*
 * Delegates TbBstOnlineLetter record operations to TbBstOnlineLetterDAL through static
 * pass-through methods. It also offers an extra call keyed by a phone and pass pair that returns
 * nothing. Arguments cross this layer unchanged, and results come back as the data layer produces
 * them. No state is kept between calls, and no validation or exception handling appears here.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstOnlineLetter的业务逻辑层
    ///</summary>

    public class TbBstOnlineLetterBLL
    {

        ///<summary>
        /// 删除数据对象TbBstOnlineLetter的符合条件的数据
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
         // The id, the acting user id and isLog travel down untouched; no rule here decides
         // whether the delete may proceed.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.Delete(id,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstOnlineLetter的符合条件的数据的对象
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回满足条件的TbBstOnlineLetter对象</returns>
        public static TbBstOnlineLetter Load(object id)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.Load(id);
        }

        ///<summary>
        /// 加载数据对象TbBstOnlineLetter的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstOnlineLetter对象列表IList(TbBstOnlineLetter)</returns>
        public static IList<TbBstOnlineLetter> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstOnlineLetter的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstOnlineLetter info,object userid,bool isLog)
        {
        // The letter entity is inserted as supplied, so any id or default values are not filled in
        // at this level.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstOnlineLetter的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstOnlineLetter info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.Update(info,userid,isLog);
        }

        public static void updateView(string phone, string pass)
        {
	    // Being void, this gives the caller no result, so only an exception signals a problem;
	    // phone and pass are forwarded in that order and unchanged.
	    WELVIVO.JWBST.JWBSTDAL.TbBstOnlineLetterDAL.updateView(phone,pass);
	}

}
}
