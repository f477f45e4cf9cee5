using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AdminUserResourceConst 的摘要说明。
	/// </summary>
	public class AdminUserResourceConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AdminUserResource";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "ADMIN_USER_RESOURCE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_ADMIN_USER_RESOURCE";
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
			/// Link table keyed by its own ID, pairing ADMIN_ID with RES_ID; queries use the
			/// V_ADMIN_USER_RESOURCE view.
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			///用户ID 
			/// </summary>		
			public const string AdminId = "ADMIN_ID";
			public const string AdminIdPropertyName = "AdminId";
			/// <summary>
			///资源ID 
			/// </summary>		
			public const string ResId = "RES_ID";
			/// <summary>
			/// RES_ID matches AdminResourceConst.FieldKey, the key of ADMIN_RESOURCE.
			/// </summary>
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
