using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppRoleConst 的摘要说明。
	/// </summary>
	public class AppRoleConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppRole";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_ROLE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_ROLE";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "ROLE_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///平台ID 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			/// <summary>
			/// AreaId is declared before the key column here, unlike in the other classes;
			/// declaration order has no effect on the values.
			/// </summary>
			public const string AreaIdPropertyName = "AreaId";
			/// <summary>
			///编码 
			/// </summary>		
			public const string RoleId = "ROLE_ID";
			/// <summary>
			/// This pairs with FieldKey "ROLE_ID"; rename both together.
			/// </summary>
			public const string RoleIdPropertyName = "RoleId";
			/// <summary>
			///名称 
			/// </summary>		
			public const string RoleName = "ROLE_NAME";
			public const string RoleNamePropertyName = "RoleName";
			/// <summary>
			///描述 
			/// </summary>		
			public const string RoleDesc = "ROLE_DESC";
			public const string RoleDescPropertyName = "RoleDesc";
			/// <summary>
			///编码 
			/// </summary>		
			public const string RoleCode = "ROLE_CODE";
			/// <summary>
			/// ROLE_CODE and ROLE_ID both carry the summary 编码, so choose between them by the
			/// constant name, not the summary.
			/// </summary>
			public const string RoleCodePropertyName = "RoleCode";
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
