using System;
using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppDictionaryTypeConst 的摘要说明。
	/// </summary>
	public class AppDictionaryTypeConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppDictionaryType";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_DICTIONARY_TYPE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_DICTIONARY_TYPE";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "TYPE_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///类别编码 
			/// </summary>		
			public const string TypeId = "TYPE_ID";
			/// <summary>
			/// This pairs with "TYPE_ID", which is also FieldKey above; rename both together so the
			/// key and the column stay the same name.
			/// </summary>
			public const string TypeIdPropertyName = "TypeId";
			/// <summary>
			///类别代码 
			/// </summary>		
			public const string TypeCode = "TYPE_CODE";
			public const string TypeCodePropertyName = "TypeCode";
			/// <summary>
			///类别名称 
			/// </summary>		
			public const string TypeMc = "TYPE_MC";
			/// <summary>
			/// "TYPE_MC" becomes "TypeMc": the abbreviation is kept as it is, with only its first
			/// letter upper case.
			/// </summary>
			public const string TypeMcPropertyName = "TypeMc";
			/// <summary>
			///备注 
			/// </summary>		
			public const string TypeSm = "TYPE_SM";
			public const string TypeSmPropertyName = "TypeSm";
			/// <summary>
			///是否启用 
			/// </summary>		
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			public const string OpratetimePropertyName = "Opratetime";
			/// <summary>
			///排序 
			/// </summary>		
			public const string TypeOrder = "TYPE_ORDER";
			/// <summary>
			/// Being const, this value is copied into callers at compile time, so a change needs
			/// dependent assemblies rebuilt.
			/// </summary>
			public const string TypeOrderPropertyName = "TypeOrder";
        }
        #endregion Columns
	}
}
