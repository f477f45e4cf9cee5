/*
 * Maps operation codes to method names through a lazily created singleton. Instance builds the
 * single Authority under a lock, and its private constructor fills the shared static
 * DictionaryMethod. GetMethodName then translates a key, returning the key unchanged when there is
 * no non-blank entry.
 */
using System;
using System.Collections.Specialized;
namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// Method 的摘要说明。
	/// </summary>
    public class ExMethod
    {
        /// <summary>
        /// 方法
        /// </summary>
        public class Authority
        {



            private static Authority authority;
            private static readonly object syncRoot = new object();

            /// <summary>
            /// 获取接口、方法权限实例
            /// </summary>
            /// <returns></returns>
            public static Authority Instance()
            {
                // The lock stops two threads from both constructing an instance, which would rerun
                // the Add calls on the shared static table and throw on duplicate keys.
                lock (syncRoot)
                {
                    if (authority == null)
                    {
                         authority = new Authority();
                    }
                    return authority;
                }
            }
            private static System.Collections.Specialized.StringDictionary  DictionaryMethod = new StringDictionary(); 
            private Authority()
            {
                // Numeric codes map to method names, while named entries map to themselves, so
                // callers may pass either form.
                DictionaryMethod.Add("01", "AddRecord");
                DictionaryMethod.Add("03", "EditRecord");
                DictionaryMethod.Add("02", "DeleteRecord");
                DictionaryMethod.Add("05", "GetModel");
                DictionaryMethod.Add("04", "QueryRecord");
                DictionaryMethod.Add("07", "QueryRecordByUser");
                DictionaryMethod.Add("EditPassword", "EditPassword");
                DictionaryMethod.Add("InitPassword", "InitPassword");
                DictionaryMethod.Add("SelectResID", "SelectResID");
                DictionaryMethod.Add("Auth", "Auth");
                DictionaryMethod.Add("UserResource", "UserResource");
            }
            public string  GetMethodName(string key)
            {
                string str = string.Empty;            
                    // StringDictionary ignores key case and returns null for an absent key instead
                    // of throwing; e.g. "04" gives "QueryRecord" and "Other" gives "Other".
                    str = DictionaryMethod[key];
                if ((str != string.Empty) && (str != null) && (str.Trim().Length != 0))
                {
                    return str;
                }
                else
                {
                    return key;
                }
            }
        }


       
    }

}
