using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AdminWidgetruleConst 的摘要说明。
	/// </summary>
	public class AdminWidgetruleConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AdminWidgetrule";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "ADMIN_WIDGETRULE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_ADMIN_WIDGETRULE";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "RULE_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///编码 
			/// </summary>		
			public const string RuleId = "RULE_ID";
			/// <summary>
			/// Each column constant is paired with the property name on the mapped class:
			/// underscores are dropped and each part is Pascal-cased, so "RULE_ID" becomes
			/// "RuleId".
			/// </summary>
			public const string RuleIdPropertyName = "RuleId";
			/// <summary>
			///资源ID 
			/// </summary>		
			public const string ResId = "RES_ID";
			public const string ResIdPropertyName = "ResId";
			/// <summary>
			///名称 
			/// </summary>		
			public const string RuleName = "RULE_NAME";
			public const string RuleNamePropertyName = "RuleName";
			/// <summary>
			///规则编码 
			/// </summary>		
			public const string RuleCode = "RULE_CODE";
			public const string RuleCodePropertyName = "RuleCode";
			/// <summary>
			///默认值 
			/// </summary>		
			public const string RuleDefvalue = "RULE_DEFVALUE";
			/// <summary>
			/// "RULE_DEFVALUE" maps to "RuleDefvalue", not "RuleDefValue": only the first letter of
			/// each underscore-separated part is upper case.
			/// </summary>
			public const string RuleDefvaluePropertyName = "RuleDefvalue";
			/// <summary>
			///可选值 
			/// </summary>		
			public const string RuleValues = "RULE_VALUES";
			public const string RuleValuesPropertyName = "RuleValues";
			/// <summary>
			///描述 
			/// </summary>		
			public const string RuleDesc = "RULE_DESC";
			public const string RuleDescPropertyName = "RuleDesc";
			/// <summary>
			///是否启用 
			/// </summary>		
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			/// <summary>
			/// These are const, so their values are compiled into every caller; renaming one
			/// requires rebuilding the assemblies that use it.
			/// </summary>
			public const string OpratetimePropertyName = "Opratetime";
        }
        #endregion Columns
	}
}
