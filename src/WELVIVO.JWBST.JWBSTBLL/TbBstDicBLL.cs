using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 数据字典 业务逻辑类
    /// </summary>
    public class TbBstDicBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
			// No validation or permission check is done in this layer; callers get the DAL
			// ResultModel unchanged.
			return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.Delete(id,userid,isLog);
        }
		
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="id"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstDic Load(object id)
        {
			return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.Load(id);
        }
		
		/// <summary>
		/// 查询列表
		/// </summary>
		public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstDic> SelectList()
        {
			 return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.SelectList();
        }
		
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstDic info, object userid, bool isLog)
        {
			// isLog is only forwarded; this layer writes no log of its own.
			return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.Insert(info,userid,isLog);
        }
		
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstDic info, object userid, bool isLog)
        {
			return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.Update(info,userid,isLog);
        }


        #region 新增方法
        /// <summary>
        /// 根据兵种编码查询 字典表信息
        /// </summary>
        /// <param name="Code">兵种编码</param>
        /// <returns></returns>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstDic> GetDictionaryByCode(string Code)
        {
            // Code goes straight to the DAL; this layer does not trim it or check it for null or
            // empty.
            return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.GetDictionaryByCode(Code);
        }

        /// <summary>
        /// 获取数据字典信息
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="Parentnode"></param>
        /// <returns></returns>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            // Both arguments are strings, so swapping Code and Parentnode still compiles; keep the
            // order the DAL expects.
            return WELVIVO.JWBST.JWBSTDAL.TbBstDicDAL.GetDicByCodeAndParentnode(Code, Parentnode);
        }
        #endregion
    }
}
