/*
 * Routes every operation on MsjHzHkzx records straight to MsjHzHkzxDAL, with no logic in between.
 * Arguments go down unchanged, and the data layer's ResultModel, entity or list comes back
 * unchanged. Being static and fieldless, the class shares no state between calls. Nulls and
 * failures are neither checked nor caught here.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjHzHkzx的业务逻辑层
    ///</summary>

    public class MsjHzHkzxBLL
    {

        ///<summary>
        /// 删除数据对象MsjHzHkzx的符合条件的数据
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
         // Only the key, the acting user id and the logging flag are forwarded; isLog is not read
         // here, so whatever it controls happens below this layer.
         return	WELVIVO.JWBST.JWBSTDAL.MsjHzHkzxDAL.Delete(sqid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjHzHkzx的符合条件的数据的对象
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回满足条件的MsjHzHkzx对象</returns>
        public static MsjHzHkzx Load(object sqid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjHzHkzxDAL.Load(sqid);
        }

        ///<summary>
        /// 加载数据对象MsjHzHkzx的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjHzHkzx对象列表IList(MsjHzHkzx)</returns>
        public static IList<MsjHzHkzx> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.MsjHzHkzxDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjHzHkzx的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjHzHkzx info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjHzHkzxDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjHzHkzx的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjHzHkzx info,object userid,bool isLog)
        {
        // A stale or missing key is not detected here; the caller receives whatever ResultModel
        // the data layer reports.
        return	WELVIVO.JWBST.JWBSTDAL.MsjHzHkzxDAL.Update(info,userid,isLog);
        }



    }
}
