/*
 * Names the TB_BST_USER table, its V_ query view, its mapping class and its USER_ID key. It pairs
 * each stored column name with the property name made by dropping the underscores and capitalizing
 * each part. Const values are compiled into referencing code.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstUserConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstUserConst
	{
		/// <summary>
		/// TB_BST_USER gives TbBstUser.
		/// </summary>
		public const string MappingClassName = "TbBstUser";		//Business
		public const string TableName = "TB_BST_USER";		//Table
		public const string QTableName = "V_TB_BST_USER";	//Query View
		/// <summary>
		/// Same literal as Columns.UserId; TbBstDriverConst also declares a USER_ID column.
		/// </summary>
		public const string FieldKey = "USER_ID";		//Key Field
		/// <summary>
		/// TbBstUserConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";
			public const string PhoneNo = "PHONE_NO";
			public const string PhoneNoPropertyName = "PhoneNo";
			public const string IsActive = "IS_ACTIVE";
			public const string IsActivePropertyName = "IsActive";
			/// <summary>
			/// PASS_WORD gives PassWord, because the underscore splits it into two capitalized
			/// parts.
			/// </summary>
			public const string PassWord = "PASS_WORD";
			public const string PassWordPropertyName = "PassWord";
			public const string RegDate = "REG_DATE";
			public const string RegDatePropertyName = "RegDate";
			public const string ActiveDate = "ACTIVE_DATE";
			public const string ActiveDatePropertyName = "ActiveDate";
			public const string LastLoginDate = "LAST_LOGIN_DATE";
			public const string LastLoginDatePropertyName = "LastLoginDate";
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
		}
		
	}
}
