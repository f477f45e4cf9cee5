/*
 * Forwards all MsjJwbAqjsffgcZysjry record work to MsjJwbAqjsffgcZysjryDAL without changing
 * arguments or results. Records here are keyed by ryid rather than an sqid key. The class is
 * static with no fields, so there is no shared state and no required call order. Nulls are not
 * checked and exceptions are not caught, so both surface to the caller.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjJwbAqjsffgcZysjry的业务逻辑层
    ///</summary>

    public class MsjJwbAqjsffgcZysjryBLL
    {

        ///<summary>
        /// 删除数据对象MsjJwbAqjsffgcZysjry的符合条件的数据
        ///</summary>
        ///<param name="ryid">数据对象ryid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object ryid,object userid,bool isLog)
        {
         // ryid is typed as object and passed as given, so a value of the wrong type is only met
         // in the data layer.
         return	WELVIVO.JWBST.JWBSTDAL.MsjJwbAqjsffgcZysjryDAL.Delete(ryid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjJwbAqjsffgcZysjry的符合条件的数据的对象
        ///</summary>
        ///<param name="ryid">数据对象ryid</param>
        ///<returns>返回满足条件的MsjJwbAqjsffgcZysjry对象</returns>
        public static MsjJwbAqjsffgcZysjry Load(object ryid)
        {
         // The loaded entity, or whatever the data layer yields for an unknown ryid, is returned
         // with no null check.
         return	WELVIVO.JWBST.JWBSTDAL.MsjJwbAqjsffgcZysjryDAL.Load(ryid);
        }

        ///<summary>
        /// 加载数据对象MsjJwbAqjsffgcZysjry的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjJwbAqjsffgcZysjry对象列表IList(MsjJwbAqjsffgcZysjry)</returns>
        public static IList<MsjJwbAqjsffgcZysjry> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.MsjJwbAqjsffgcZysjryDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjJwbAqjsffgcZysjry的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjJwbAqjsffgcZysjry info,object userid,bool isLog)
        {
        // The entity goes down exactly as supplied, so the ryid or other fields are not set at
        // this level.
        return	WELVIVO.JWBST.JWBSTDAL.MsjJwbAqjsffgcZysjryDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjJwbAqjsffgcZysjry的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjJwbAqjsffgcZysjry info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjJwbAqjsffgcZysjryDAL.Update(info,userid,isLog);
        }



    }
}
