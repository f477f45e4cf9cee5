/*
 * Offers static record operations for TbBstCameraPosition, keyed by camerapkid. Each method
 * forwards its arguments unchanged to TbBstCameraPositionDAL and returns that result without
 * inspection. No fields exist, so calls share no state and may run in any order. Since no checks
 * or try blocks appear, null input and data-layer exceptions reach the caller unaltered.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstCameraPosition的业务逻辑层
    ///</summary>

    public class TbBstCameraPositionBLL
    {

        ///<summary>
        /// 删除数据对象TbBstCameraPosition的符合条件的数据
        ///</summary>
        ///<param name="camerapkid">数据对象camerapkid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object camerapkid,object userid,bool isLog)
        {
         // camerapkid, the user id and isLog go down unchanged; there is no check that the camera
         // position exists before the delete request.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCameraPositionDAL.Delete(camerapkid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstCameraPosition的符合条件的数据的对象
        ///</summary>
        ///<param name="camerapkid">数据对象camerapkid</param>
        ///<returns>返回满足条件的TbBstCameraPosition对象</returns>
        public static TbBstCameraPosition Load(object camerapkid)
        {
         // For an unknown camerapkid the caller gets whatever the data layer returns, with no null
         // check here.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstCameraPositionDAL.Load(camerapkid);
        }

        ///<summary>
        /// 加载数据对象TbBstCameraPosition的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstCameraPosition对象列表IList(TbBstCameraPosition)</returns>
        public static IList<TbBstCameraPosition> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstCameraPositionDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstCameraPosition的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstCameraPosition info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCameraPositionDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstCameraPosition的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstCameraPosition info,object userid,bool isLog)
        {
        // The ResultModel is returned as produced, so success or failure of the update can only be
        // read from it.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstCameraPositionDAL.Update(info,userid,isLog);
        }



    }
}
