/*
 * Static facade over AuthDAL's Db.TransOP. The OpClass overload lets exceptions reach the caller.
 * The two list overloads report exceptions through MSEx.DealErr and return normally, so their
 * callers learn of failure only through IsSucceed.
 */
using System.Collections.Generic;
using NHibernate;
using System.Collections;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
namespace WELVIVO.Framework.AuthDAL
{
    public class Tran
    {
          public static void TransOP<U>(ref bool IsSucceed,U u)
          where U : IList<OpClass<object, int>>
          {
              Db.TransOP<U>(ref IsSucceed, u);
          }
        public static void TransOP(IList<object> oplist, IList<int> OPEnum)
        {
            try
            {
                Db.TransOP<object, object>(oplist, OPEnum);
            }
            catch (System.Exception ex)
            {
                MSEx.DealErr(ex, "多事务处理异常。");
            }
        }
        public static void TransOP(ref bool IsSucceed, IList<object> oplist, IList<int> OPEnum)
        {
            try
            {
                Db.TransOP<object, object>(ref IsSucceed, oplist, OPEnum);
            }
            catch (System.Exception ex)
            {
                MSEx.DealErr(ex, "多事务处理异常。");
            }
        }


    }
}
