/*
 * Passes every MsjZaYqbz operation straight to MsjZaYqbzDAL, using ryid as the record key.
 * Arguments go down and results come back unchanged. The class is static and fieldless, so there
 * is no shared state and no call order to follow. Null and failure cases are left entirely to the
 * data layer and the caller.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjZaYqbz的业务逻辑层
    ///</summary>

    public class MsjZaYqbzBLL
    {

        ///<summary>
        /// 删除数据对象MsjZaYqbz的符合条件的数据
        ///</summary>
        ///<param name="ryid">数据对象ryid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object ryid,object userid,bool isLog)
        {
         // Only the forwarding happens here; the user id and isLog flag are not read before the
         // delete call.
         return	WELVIVO.JWBST.JWBSTDAL.MsjZaYqbzDAL.Delete(ryid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjZaYqbz的符合条件的数据的对象
        ///</summary>
        ///<param name="ryid">数据对象ryid</param>
        ///<returns>返回满足条件的MsjZaYqbz对象</returns>
        public static MsjZaYqbz Load(object ryid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjZaYqbzDAL.Load(ryid);
        }

        ///<summary>
        /// 加载数据对象MsjZaYqbz的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjZaYqbz对象列表IList(MsjZaYqbz)</returns>
        public static IList<MsjZaYqbz> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.MsjZaYqbzDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjZaYqbz的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjZaYqbz info,object userid,bool isLog)
        {
        // The entity is sent as supplied, so callers must fill it fully before calling, since
        // nothing here sets defaults.
        return	WELVIVO.JWBST.JWBSTDAL.MsjZaYqbzDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjZaYqbz的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjZaYqbz info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjZaYqbzDAL.Update(info,userid,isLog);
        }



    }
}
