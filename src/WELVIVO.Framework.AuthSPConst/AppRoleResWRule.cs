using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppRoleResWRuleConst 的摘要说明。
	/// </summary>
	public class AppRoleResWRuleConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppRoleResWRule";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_ROLE_RES_WRULE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_ROLE_RES_WRULE";
        /// <summary>
        /// This is a third name for this entity, next to TableName and QTableName; it adds the
        /// "_USER" suffix to the query name.
        /// </summary>
        public const string QTableNameByUser = "V_APP_ROLE_RES_WRULE_USER";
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
			///编码 
			/// </summary>		
			public const string Id = "ID";
			/// <summary>
			/// This pairs with FieldKey "ID"; the key is this single column, not ROLE_ID or RES_ID.
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			///规则编码 
			/// </summary>		
			public const string RuleId = "RULE_ID";
			public const string RuleIdPropertyName = "RuleId";
			/// <summary>
			///规则值 
			/// </summary>		
			public const string RuleValue = "RULE_VALUE";
			public const string RuleValuePropertyName = "RuleValue";
			/// <summary>
			///角色ID 
			/// </summary>		
			public const string RoleId = "ROLE_ID";
			public const string RoleIdPropertyName = "RoleId";
			/// <summary>
			///区域ID 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			public const string AreaIdPropertyName = "AreaId";
			/// <summary>
			///角色ID 
			/// </summary>		
			public const string LocalroleId = "LOCALROLE_ID";
			/// <summary>
			/// ROLE_ID and LOCALROLE_ID share the summary 角色ID but are distinct columns, so pick by
			/// name.
			/// </summary>
			public const string LocalroleIdPropertyName = "LocalroleId";
			/// <summary>
			///资源ID 
			/// </summary>		
			public const string ResId = "RES_ID";
			public const string ResIdPropertyName = "ResId";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			public const string OpratetimePropertyName = "Opratetime";
        }
        #endregion Columns
	}
}
