using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppLocalroleUserConst 的摘要说明。
	/// </summary>
	public class AppLocalroleUserConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppLocalroleUser";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_LOCALROLE_USER";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_LOCALROLE_USER";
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
			///自动编码 
			/// </summary>		
			public const string Id = "ID";
			/// <summary>
			/// Keyed by ID, so these constants do not make the LOCALROLE_ID and user pair unique.
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			///管理员编码 
			/// </summary>		
			public const string AppuserId = "APPUSER_ID";
			/// <summary>
			/// APPUSER_ID matches AppOrganizationUser.AppuserId, while USER_ID matches its UserId
			/// column; both are kept.
			/// </summary>
			public const string AppuserIdPropertyName = "AppuserId";
			/// <summary>
			///角色ID 
			/// </summary>		
			public const string LocalroleId = "LOCALROLE_ID";
			public const string LocalroleIdPropertyName = "LocalroleId";
			/// <summary>
			///用户ID 
			/// </summary>		
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";
			/// <summary>
			///区域ID 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			/// <summary>
			/// AREA_ID is repeated on the link row rather than read from the linked local role.
			/// </summary>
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
