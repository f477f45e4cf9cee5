/*
 * Wraps AppDictionaryDAL with static calls for AppDictionary entries. They can list every entry,
 * list the entries of one type code, or delete, load, insert and update a single entry by dictid.
 * Every call is passed through with its arguments unchanged, and this layer keeps no state or
 * cache.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppDictionary 的业务逻辑层。
    /// </summary>
    public class AppDictionaryBLL
    {
        #region 表 AppDictionary 的静态方法 ==========

        /// <summary>
        /// 取得数据库某个类型字典实体。
        /// </summary>
        public static IList<AppDictionary> SelectListByType(string typeCode)
        {
            // typeCode goes through exactly as given, so a null or empty code gets whatever
            // handling AppDictionaryDAL.SelectListByType applies, and the list it returns is
            // handed back as is.
            return AppDictionaryDAL.SelectListByType(typeCode);
        }

        /// <summary>
        /// 删除字典
        /// </summary>
        /// <param name="dictid"></param>
        public static ResultModel Delete(object dictid, object userid, bool isLog)
        {
            // The caller gets the data layer's ResultModel as its result, with dictid, userid and
            // isLog forwarded without checks.
            return AppDictionaryDAL.Delete(dictid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="dictid"></param>
        public static AppDictionary Load(object dictid)
        {
            return AppDictionaryDAL.Load(dictid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppDictionary> SelectList()
        {
            return AppDictionaryDAL.SelectList();
        }

       

        /// <summary>
        /// The dictionary entity is forwarded without validation, so its type and other fields must
        /// already be set as the data layer expects.
        /// </summary>
        public static ResultModel Insert(AppDictionary info, object userid, bool isLog)
        {
            return AppDictionaryDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppDictionary info, object userid, bool isLog)
        {
            return AppDictionaryDAL.Update(info, userid, isLog);
        }
        #endregion 表 AppDictionary 的静态方法
    }
}
