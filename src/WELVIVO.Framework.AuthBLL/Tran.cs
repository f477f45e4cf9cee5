/*
 * Offers three static TransOP overloads that pass lists of operations to
 * WELVIVO.Framework.AuthDAL.Tran. One generic overload takes an IList of OpClass<object, int>. Two
 * overloads take a list of objects plus a list of ints, and only one of those reports success back
 * to the caller. Nothing is checked or changed here.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    public class Tran
    {
        /// <summary>
        /// 执行SQL List事务处理语句
        /// </summary>
        public static void TransOP<U>(ref bool IsSucceed, U u) where U : IList<OpClass<object, int>>
        {
            // The fully qualified name keeps this call from binding to this class's own
            // Tran.TransOP. IsSucceed is passed by ref, so whatever value the data layer assigns
            // reaches the caller's variable.
            WELVIVO.Framework.AuthDAL.Tran.TransOP<U>(ref IsSucceed, u);
        }

        /// <summary>
        /// 执行SQL List事务处理语句
        /// </summary>
        public static void TransOP(IList<object> oplist, IList<int> OPEnum)
        {
            // This overload has no IsSucceed argument, so the caller gets no success flag back
            // from this call.
            WELVIVO.Framework.AuthDAL.Tran.TransOP(oplist, OPEnum);
        }

        /// <summary>
        /// 执行SQL List事务处理语句
        /// </summary>
        public static void TransOP(ref bool IsSucceed, IList<object> oplist, IList<int> OPEnum)
        {
            // Both lists are forwarded in the order given, and the ref flag carries the data
            // layer's success value back to the caller.
            WELVIVO.Framework.AuthDAL.Tran.TransOP(ref IsSucceed, oplist, OPEnum);
        }
    }
}
