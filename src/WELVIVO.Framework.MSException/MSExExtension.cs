/*
 * Lets any exception call DealErr on itself with a message; the call goes straight to MSEx.DealErr
 * and its integer result is returned unchanged.
 */
using System;

namespace WELVIVO.Framework.MSException
{
    public static class MSExExtension//异常扩展方法类
    {
        public static int DealErr(this Exception e, string msg)
        {
            return MSEx.DealErr(e, msg);
        }
    }
}
