/*
 * Turns error-code strings into display messages through a static dictionary that is filled on
 * first use. The first GetMessage call creates the private ExCode instance, and its constructor
 * adds every entry. Each call then looks the key up and returns the key itself whenever no
 * non-blank message is found.
 */
using System;
using System.Web;
using System.Collections.Generic;

namespace WELVIVO.JWBST.NorvoTra
{
    public class ExCode
    {
        private static ExCode oExCode;
        private static Dictionary<string, string> dicError = new Dictionary<string, string>();

        public static string GetMessage(string key)
        {
            string value = string.Empty;

            // The test and the creation share one lock so the constructor runs only once; a second
            // run would make Dictionary.Add throw ArgumentException on keys that are already
            // present.
            lock (dicError)
            {
                if (oExCode == null)
                {
                    oExCode = new ExCode();
                }
            }

            try
            {
                value = dicError[key];
            }
            catch
            {
                // An unknown key, or any other lookup failure, lands here, so GetMessage("123")
                // returns "123"; a null key instead ends in an exception from key.ToString().
                value = key.ToString();
            }

            if (value == string.Empty || value == null || value.Trim().Length == 0)
            {
                return key.ToString();
            }
            else
            {
                return value;
            }

        }

        private ExCode()
        {
            dicError.Add("-9999", "出现异常，请联系管理员，错误代码：-9999");
            dicError.Add("-9998", "插入失败，错误代码：-9998");
            dicError.Add("-9997", "更新失败，错误代码：-9997");
            dicError.Add("-9996", "注销失败，错误代码：-9996");
            dicError.Add("-9995", "恢复失败，错误代码：-9995");
            dicError.Add("-9994", "删除失败，错误代码：-9994");
            dicError.Add("-9993", "你输入的用户名密码不正确！请核对！");
            dicError.Add("-9992", "你输入的老密码不对！");
            dicError.Add("-9991", "参数传递错误，你没有选择要操作的记录！");
            dicError.Add("-9990", "没有获取所需的信息！所需信息可能已被删除！");
            dicError.Add("-9989", "没有权限执行此操作！");
        }
    }
}
