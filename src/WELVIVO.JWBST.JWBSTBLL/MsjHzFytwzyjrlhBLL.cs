/*
 * Provides static create, read, update and delete access to MsjHzFytwzyjrlh records. Each call
 * forwards its arguments unchanged to MsjHzFytwzyjrlhDAL and returns its result directly. With no
 * fields in the class, calls are independent and may come in any order. No argument is checked and
 * no exception is caught, so failures from the data layer surface in the caller.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象MsjHzFytwzyjrlh的业务逻辑层
    ///</summary>

    public class MsjHzFytwzyjrlhBLL
    {

        ///<summary>
        /// 删除数据对象MsjHzFytwzyjrlh的符合条件的数据
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjHzFytwzyjrlhDAL.Delete(sqid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象MsjHzFytwzyjrlh的符合条件的数据的对象
        ///</summary>
        ///<param name="sqid">数据对象sqid</param>
        ///<returns>返回满足条件的MsjHzFytwzyjrlh对象</returns>
        public static MsjHzFytwzyjrlh Load(object sqid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.MsjHzFytwzyjrlhDAL.Load(sqid);
        }

        ///<summary>
        /// 加载数据对象MsjHzFytwzyjrlh的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回MsjHzFytwzyjrlh对象列表IList(MsjHzFytwzyjrlh)</returns>
        public static IList<MsjHzFytwzyjrlh> SelectList()
        {
            // Takes no filter, so the caller gets back the full list that the data layer builds,
            // returned directly without sorting or trimming.
            return WELVIVO.JWBST.JWBSTDAL.MsjHzFytwzyjrlhDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象MsjHzFytwzyjrlh的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(MsjHzFytwzyjrlh info,object userid,bool isLog)
        {
        // The entity is handed over exactly as passed in, so no key or default value is filled in
        // at this level.
        return	WELVIVO.JWBST.JWBSTDAL.MsjHzFytwzyjrlhDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象MsjHzFytwzyjrlh的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(MsjHzFytwzyjrlh info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.MsjHzFytwzyjrlhDAL.Update(info,userid,isLog);
        }



    }
}
