using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppResourceConst 的摘要说明。
	/// </summary>
	public class AppResourceConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppResource";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_RESOURCE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_RESOURCE";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "RES_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///编码 
			/// </summary>		
			public const string ResId = "RES_ID";
			/// <summary>
			/// ResId holds the same RES_ID string as FieldKey. As consts, both are compiled into
			/// callers, so a change needs them rebuilt.
			/// </summary>
			public const string ResIdPropertyName = "ResId";
			/// <summary>
			///平台编码 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			public const string AreaIdPropertyName = "AreaId";
			/// <summary>
			///名称 
			/// </summary>		
			public const string ResName = "RES_NAME";
			public const string ResNamePropertyName = "ResName";
			/// <summary>
			///描述 
			/// </summary>		
			public const string ResDesc = "RES_DESC";
			public const string ResDescPropertyName = "ResDesc";
			/// <summary>
			///类型 
			/// </summary>		
			public const string ResType = "RES_TYPE";
			public const string ResTypePropertyName = "ResType";
			/// <summary>
			///跳转类型 
			/// </summary>		
			public const string ResPathtype = "RES_PATHTYPE";
			public const string ResPathtypePropertyName = "ResPathtype";
			/// <summary>
			///值 
			/// </summary>		
			public const string ResPvalue = "RES_PVALUE";
			public const string ResPvaluePropertyName = "ResPvalue";
			/// <summary>
			///排序 
			/// </summary>		
			public const string ResOrder = "RES_ORDER";
			public const string ResOrderPropertyName = "ResOrder";
			/// <summary>
			///编码 
			/// </summary>		
			public const string ResCode = "RES_CODE";
			public const string ResCodePropertyName = "ResCode";
			/// <summary>
			///父级 
			/// </summary>		
			public const string ResPid = "RES_PID";
			public const string ResPidPropertyName = "ResPid";
			/// <summary>
			///是否启用 
			/// </summary>		
			public const string Enabled = "ENABLED";
			/// <summary>
			/// FieldToChinese labels APP_RESOURCE.ENABLED with 0 as disabled and 1 as enabled.
			/// </summary>
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			public const string OpratetimePropertyName = "Opratetime";
            /// <summary>
            /// ResNameP is the only column here without a PropertyName partner. FieldToChinese has
            /// no label for APP_RESOURCE.RES_NAME_P, so GetText returns that key unchanged.
            /// </summary>
            public const string ResNameP = "RES_NAME_P";
        }
        #endregion Columns
	}
}
