using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppAreaConst 的摘要说明。
	/// </summary>
	public class AppAreaConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppArea";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_AREA";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_AREA";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "AREA_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///编码 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			/// <summary>
			/// AREA_ID is the key behind the AreaId property carried by most App entities.
			/// </summary>
			public const string AreaIdPropertyName = "AreaId";
			/// <summary>
			///名称 
			/// </summary>		
			public const string AreaName = "AREA_NAME";
			public const string AreaNamePropertyName = "AreaName";
			/// <summary>
			///域名 
			/// </summary>		
			public const string AreaDomain = "AREA_DOMAIN";
			public const string AreaDomainPropertyName = "AreaDomain";
			/// <summary>
			///编码 
			/// </summary>		
			public const string AreaCode = "AREA_CODE";
			/// <summary>
			/// AppLog carries AreaCode rather than AreaId, so a log entry relates to an area
			/// through this column.
			/// </summary>
			public const string AreaCodePropertyName = "AreaCode";
			/// <summary>
			///类型 
			/// </summary>		
			public const string AreaMode = "AREA_MODE";
			/// <summary>
			/// AREA_MODE is the column the type comment describes, despite the Mode name.
			/// </summary>
			public const string AreaModePropertyName = "AreaMode";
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
        }
        #endregion Columns
	}
}
