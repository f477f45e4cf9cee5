using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppRoleResourceConst 的摘要说明。
	/// </summary>
	public class AppRoleResourceConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppRoleResource";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_ROLE_RESOURCE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_ROLE_RESOURCE";
        /// <summary>
        /// A second view name beside QTableName. FieldToChinese has labels under
        /// V_APP_ROLE_RESOURCE but none under this name, so keys with this prefix come back
        /// unchanged from GetText.
        /// </summary>
        public const string QTableNameUser = "V_APP_ROLE_RESOURCE_USER";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///ID 
			/// </summary>		
			public const string Id = "ID";
			/// <summary>
			/// Id holds the same ID string as FieldKey.
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			///角色ID 
			/// </summary>		
			public const string RoleId = "ROLE_ID";
			public const string RoleIdPropertyName = "RoleId";
			/// <summary>
			///资源ID 
			/// </summary>		
			public const string ResId = "RES_ID";
			public const string ResIdPropertyName = "ResId";
			/// <summary>
			///所属平台 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			public const string AreaIdPropertyName = "AreaId";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			public const string OpratetimePropertyName = "Opratetime";
        }
        #endregion Columns
	}
}
