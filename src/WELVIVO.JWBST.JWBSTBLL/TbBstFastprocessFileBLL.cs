/*
 * Delegates TbBstFastprocessFile record operations, keyed by fileid, to TbBstFastprocessFileDAL.
 * It also offers two lookups by LSH: an existence test and a fetch of matching file entries. Every
 * static method forwards its arguments unchanged and returns the data layer's result as received.
 * No fields exist, so calls share no state. Null or empty input and data-layer exceptions are not
 * handled at this level.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstFastprocessFile的业务逻辑层
    ///</summary>

    public class TbBstFastprocessFileBLL
    {

        ///<summary>
        /// 删除数据对象TbBstFastprocessFile的符合条件的数据
        ///</summary>
        ///<param name="fileid">数据对象fileid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object fileid,object userid,bool isLog)
        {
         // fileid is forwarded as an untyped object, together with the user id and isLog, without
         // any checks.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.Delete(fileid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstFastprocessFile的符合条件的数据的对象
        ///</summary>
        ///<param name="fileid">数据对象fileid</param>
        ///<returns>返回满足条件的TbBstFastprocessFile对象</returns>
        public static TbBstFastprocessFile Load(object fileid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.Load(fileid);
        }

        ///<summary>
        /// 加载数据对象TbBstFastprocessFile的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstFastprocessFile对象列表IList(TbBstFastprocessFile)</returns>
        public static IList<TbBstFastprocessFile> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstFastprocessFile的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstFastprocessFile info,object userid,bool isLog)
        {
        // The file entity is inserted as given; nothing here confirms that its LSH exists first,
        // although IsExistLSH is available for that.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstFastprocessFile的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstFastprocessFile info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.Update(info,userid,isLog);
        }


        /// <summary>
        /// 判段是否存在流水号
        /// </summary>
        public static bool IsExistLSH(string LSH)
        {
            // The LSH string is passed unchanged and the bool comes back as is; no trimming or
            // empty check happens here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.IsExistLSH(LSH);
        }


        /// <summary>
        /// 根据流水号查找图片信息
        /// </summary>
        public static List<TbBstFastprocessFile> GetPicByLSH(string lsh)
        {
            // Returns a concrete List of file entries for the LSH, passed back directly from the
            // data layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessFileDAL.GetPicByLSH(lsh);
        }

    }
}
