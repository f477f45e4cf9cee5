using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// EntUserConst 的摘要说明。
	/// </summary>
	public class EntUserConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "EntUser";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "ENT_USER";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_ENT_USER";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "USER_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///用户ID 
			/// </summary>		
			public const string UserId = "USER_ID";
			/// <summary>
			/// This pairs with FieldKey "USER_ID"; the same column and property name appear in
			/// EntUserStationConst.Columns.UserId.
			/// </summary>
			public const string UserIdPropertyName = "UserId";
			/// <summary>
			///用户登录名 
			/// </summary>		
			public const string UserLoginname = "USER_LOGINNAME";
			public const string UserLoginnamePropertyName = "UserLoginname";
			/// <summary>
			///用户姓名 
			/// </summary>		
			public const string UserName = "USER_NAME";
			public const string UserNamePropertyName = "UserName";
			/// <summary>
			///用户登录密码 
			/// </summary>		
			public const string UserPassword = "USER_PASSWORD";
			public const string UserPasswordPropertyName = "UserPassword";
			/// <summary>
			///描述 
			/// </summary>		
			public const string UserDesc = "USER_DESC";
			public const string UserDescPropertyName = "UserDesc";
			/// <summary>
			///有效开始时间 
			/// </summary>		
			public const string UserValidityStart = "USER_VALIDITY_START";
			/// <summary>
			/// "USER_VALIDITY_START" becomes "UserValidityStart": underscores are dropped and each
			/// part is Pascal-cased, so a three-part name gives three capitals.
			/// </summary>
			public const string UserValidityStartPropertyName = "UserValidityStart";
			/// <summary>
			///用户有效结束时间 
			/// </summary>		
			public const string UserValidityEnd = "USER_VALIDITY_END";
			public const string UserValidityEndPropertyName = "UserValidityEnd";
			/// <summary>
			///用户代码 
			/// </summary>		
			public const string UserCode = "USER_CODE";
			public const string UserCodePropertyName = "UserCode";
			/// <summary>
			///注册IP 
			/// </summary>		
			public const string UserIp = "USER_IP";
			public const string UserIpPropertyName = "UserIp";
			/// <summary>
			///用户邮箱 
			/// </summary>		
			public const string UserEmail = "USER_EMAIL";
			public const string UserEmailPropertyName = "UserEmail";
			/// <summary>
			///手机 
			/// </summary>		
			public const string UserMobile = "USER_MOBILE";
			public const string UserMobilePropertyName = "UserMobile";
			/// <summary>
			///性别 
			/// </summary>		
			public const string UserSex = "USER_SEX";
			public const string UserSexPropertyName = "UserSex";
			/// <summary>
			///用户身份证号码 
			/// </summary>		
			public const string UserSfzh = "USER_SFZH";
			/// <summary>
			/// "USER_SFZH" becomes "UserSfzh": the abbreviation keeps only its first letter upper
			/// case.
			/// </summary>
			public const string UserSfzhPropertyName = "UserSfzh";
			/// <summary>
			///AD唯一编码 
			/// </summary>		
			public const string UserAd = "USER_AD";
			public const string UserAdPropertyName = "UserAd";
			/// <summary>
			///自动登录编码 
			/// </summary>		
			public const string UserLdap = "USER_LDAP";
			public const string UserLdapPropertyName = "UserLdap";
			/// <summary>
			///组织ID 
			/// </summary>		
			public const string OrgnaId = "ORGNA_ID";
			public const string OrgnaIdPropertyName = "OrgnaId";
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
			/// Being const, every value here is copied into callers at compile time; a rename
			/// requires rebuilding the assemblies that use it.
			/// </summary>
			public const string OpratetimePropertyName = "Opratetime";
			/// <summary>
			///预留0 
			/// </summary>		
			public const string Bz0 = "BZ0";
			/// <summary>
			/// BZ0 to BZ7 are eight numbered columns, with the digit kept in the property name, as
			/// "BZ3" becomes "Bz3"; a new one would follow as BZ8 and Bz8.
			/// </summary>
			public const string Bz0PropertyName = "Bz0";
			/// <summary>
			///预留1 
			/// </summary>		
			public const string Bz1 = "BZ1";
			public const string Bz1PropertyName = "Bz1";
			/// <summary>
			///预留2 
			/// </summary>		
			public const string Bz2 = "BZ2";
			public const string Bz2PropertyName = "Bz2";
			/// <summary>
			///预留3 
			/// </summary>		
			public const string Bz3 = "BZ3";
			public const string Bz3PropertyName = "Bz3";
			/// <summary>
			///预留4 
			/// </summary>		
			public const string Bz4 = "BZ4";
			public const string Bz4PropertyName = "Bz4";
			/// <summary>
			///预留5 
			/// </summary>		
			public const string Bz5 = "BZ5";
			public const string Bz5PropertyName = "Bz5";
			/// <summary>
			///预留6 
			/// </summary>		
			public const string Bz6 = "BZ6";
			public const string Bz6PropertyName = "Bz6";
			/// <summary>
			///预留7 
			/// </summary>		
			public const string Bz7 = "BZ7";
			public const string Bz7PropertyName = "Bz7";
		}
		#endregion Columns
	}
}
