/*
 * Forwards delete, load, list, insert and update for AppDictionaryType records to
 * AppDictionaryTypeDAL and returns its results unchanged. Nothing is checked, cached or shared
 * between calls at this layer.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
	public class AppDictionaryTypeBLL
	{
		/// <summary>
		/// The typeid is handed on exactly as received, null included.
		/// </summary>
		public static ResultModel Delete(object typeid, object userid, bool isLog)
		{
			return AppDictionaryTypeDAL.Delete(typeid, userid, isLog);
		}
		public static AppDictionaryType Load(object typeid)
		{
			return AppDictionaryTypeDAL.Load(typeid);
		}
		public static IList<AppDictionaryType> SelectList()
		{
			return AppDictionaryTypeDAL.SelectList();
		}

		public static ResultModel Insert(AppDictionaryType info, object userid, bool isLog)
		{
			return AppDictionaryTypeDAL.Insert(info, userid, isLog);
		}

		public static ResultModel Update(AppDictionaryType info, object userid, bool isLog)
		{
			return AppDictionaryTypeDAL.Update(info, userid, isLog);
		}
	}
}
