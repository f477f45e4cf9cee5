/*
 * Wraps Db.TransOP, which takes a list of operation objects and a parallel list of integer
 * operation codes. Success is reported through the ref flag, and any exception is passed to
 * MSEx.DealErr instead of propagating.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework;
using WELVIVO.Framework.MSException;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class Tran
    {
        /// <summary>
        /// 多事务处理
        /// </summary>
        /// <param name="IsSucceed">是否执行成功</param>
        /// <param name="oplist">操作动作列表</param>
        /// <param name="OPEnum">对应的动作列表</param>
        public static void TransOP(ref bool IsSucceed, IList<object> oplist, IList<int> OPEnum)
        {
            try
            {
                // IsSucceed is passed by ref, so the caller sees the flag exactly as Db.TransOP
                // leaves it, even when the catch below runs.
                Db.TransOP<object, object>(ref IsSucceed, oplist, OPEnum);//调用方法
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "多事务处理异常。");
            }
        }
    }
}
