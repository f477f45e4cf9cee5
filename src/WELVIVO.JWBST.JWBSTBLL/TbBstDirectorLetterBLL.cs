/*
 * Provides static record operations for TbBstDirectorLetter by forwarding each call unchanged to
 * TbBstDirectorLetterDAL. It also exposes an extra call keyed by a phone and pass pair. Results
 * come back exactly as the data layer produces them, and no state is held between calls. No
 * validation or exception handling exists at this level.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstDirectorLetter的业务逻辑层
    ///</summary>

    public class TbBstDirectorLetterBLL
    {

        ///<summary>
        /// 删除数据对象TbBstDirectorLetter的符合条件的数据
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
         // The id, the acting user id and isLog are forwarded as received; nothing is checked
         // before the delete request.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.Delete(id,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstDirectorLetter的符合条件的数据的对象
        ///</summary>
        ///<param name="id">数据对象id</param>
        ///<returns>返回满足条件的TbBstDirectorLetter对象</returns>
        public static TbBstDirectorLetter Load(object id)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.Load(id);
        }

        ///<summary>
        /// 加载数据对象TbBstDirectorLetter的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstDirectorLetter对象列表IList(TbBstDirectorLetter)</returns>
        public static IList<TbBstDirectorLetter> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstDirectorLetter的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstDirectorLetter info,object userid,bool isLog)
        {
        // The ResultModel is returned without inspection, so callers must read it to know whether
        // the insert worked.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstDirectorLetter的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstDirectorLetter info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.Update(info,userid,isLog);
        }

        public static void updateView(string phone, string pass)
        {
	    // The method returns nothing, so any outcome other than an exception is invisible to the
	    // caller; phone and pass go down unchanged and in that order.
	    WELVIVO.JWBST.JWBSTDAL.TbBstDirectorLetterDAL.updateView(phone,pass);
	}

}
}
