/*
 * Maps permission codes to method names. Instance lazily builds a single Authority under a lock,
 * its constructor fills a static StringDictionary, and GetMethodName returns the mapped name, or
 * the code itself when none is mapped.
 */
using System;
using System.Collections.Specialized;
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QMethodJWBST 的摘要说明
	/// </summary>
	public class ExMethodJWBST
	{
		public ExMethodJWBST()
		{
		}

		public class Authority
		{
			private static Authority authority = null;
			private static readonly object syncRoot = new object();
			private static StringDictionary DictionaryMethod = new StringDictionary();

			public static Authority Instance()
			{
				lock (syncRoot)
				{
					if (authority == null)
					{
						authority = new Authority();
					}
					return authority;
				}
			}

			#region 初始化方法定义
			/// <summary>
			/// Instance only calls this while no instance exists, so each Add sees an empty
			/// dictionary. Codes are not in the order of their methods; for example, "02" is
			/// DeleteRecord.
			/// </summary>
			private Authority()
			{
				DictionaryMethod.Add("01", "AddRecord");//新增
				DictionaryMethod.Add("03", "EditRecord");//修改
				DictionaryMethod.Add("02", "DeleteRecord");//删除
				DictionaryMethod.Add("05", "GetModel");
				DictionaryMethod.Add("04", "QueryRecord");//查询
				DictionaryMethod.Add("07", "QueryRecordByUser");//查询
				DictionaryMethod.Add("EditPassword", "EditPassword");
				DictionaryMethod.Add("InitPassword", "InitPassword");
				DictionaryMethod.Add("SelectResID", "SelectResID");
				DictionaryMethod.Add("Auth", "Auth");
				DictionaryMethod.Add("UserResource", "UserResource");
			}
			#endregion

			/// <summary>
			/// 根据权限代码获取方法
			/// </summary>
			/// <param name="key">权限代码</param>
			/// <returns>权限方法</returns>
			public string GetMethodName(string key)
			{
				string methodname = string.Empty;
				// StringDictionary matches keys regardless of case and yields null for a missing
				// key. For example, "03" gives "EditRecord", while "99" gives null and is returned
				// unchanged.
				methodname = DictionaryMethod[key];
				if ((methodname == string.Empty) || (methodname == null) || (methodname.Trim().Length == 0))
				{
					return key;
				}
				else
				{
					return methodname;
				}
			}
		}
	}
}
