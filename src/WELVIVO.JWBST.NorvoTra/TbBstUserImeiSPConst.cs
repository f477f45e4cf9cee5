/*
 * Maps class TbBstUserImei to table TB_BST_USER_IMEI, its "V_" view and key IMEI_PKID, and lists
 * one column/property pair per field in Columns.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstUserImeiConst
	/// desc:用户手机绑定
	/// </summary>
	


	public class TbBstUserImeiConst 
	{
		public const string MappingClassName = "TbBstUserImei";
		public const string TableName = "TB_BST_USER_IMEI";
        public const string QTableName = "V_TB_BST_USER_IMEI";
		/// <summary>
		/// Equals Columns.ImeiPkid.
		/// </summary>
		public const string FieldKey = "IMEI_PKID";
        
		
		public class Columns
		{

			public const string ImeiPkid = "IMEI_PKID";
			public const string ImeiPkidPropertyName = "ImeiPkid";

			/// <summary>
			/// The same "USER_ID" column name as in TbBstCarConst.
			/// </summary>
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";

			public const string Imei = "IMEI";
			public const string ImeiPropertyName = "Imei";

			/// <summary>
			/// "REG_DATE" becomes "RegDate" after the underscore is removed.
			/// </summary>
			public const string RegDate = "REG_DATE";
			public const string RegDatePropertyName = "RegDate";



		}

		
	}
}
