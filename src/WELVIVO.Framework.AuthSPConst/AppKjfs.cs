using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppKjfsConst 的摘要说明。
	/// </summary>
	public class AppKjfsConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppKjfs";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_KJFS";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_KJFS";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "KJFSID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///访问方式ID 
			/// </summary>		
			public const string Kjfsid = "KJFSID";
			/// <summary>
			/// The key column "KJFSID" has no underscore, so the property name is "Kjfsid", with
			/// only its first letter upper case.
			/// </summary>
			public const string KjfsidPropertyName = "Kjfsid";
			/// <summary>
			///访问方式 
			/// </summary>		
			public const string Kjfsmc = "KJFSMC";
			public const string KjfsmcPropertyName = "Kjfsmc";
			/// <summary>
			///访问方式类型 
			/// </summary>		
			public const string Kjfstp = "KJFSTP";
			public const string KjfstpPropertyName = "Kjfstp";
			/// <summary>
			///所属ID 
			/// </summary>		
			public const string Ryid = "RYID";
			public const string RyidPropertyName = "Ryid";
			/// <summary>
			///资源ID 
			/// </summary>		
			public const string ResId = "RES_ID";
			/// <summary>
			/// "RES_ID" and "ResId" are spelled the same here as in the widget rule and resource
			/// image classes.
			/// </summary>
			public const string ResIdPropertyName = "ResId";
			/// <summary>
			///排序 
			/// </summary>		
			public const string Sx = "SX";
			public const string SxPropertyName = "Sx";
			/// <summary>
			///扩展 
			/// </summary>		
			public const string Zs = "ZS";
			public const string ZsPropertyName = "Zs";
			/// <summary>
			///是否有效 
			/// </summary>		
			public const string Sfyx = "SFYX";
			public const string SfyxPropertyName = "Sfyx";
			/// <summary>
			///区域 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			/// <summary>
			/// Being const, these values are baked into callers at compile time; change them only
			/// with a rebuild of their users.
			/// </summary>
			public const string AreaIdPropertyName = "AreaId";
        }
        #endregion Columns
	}
}
