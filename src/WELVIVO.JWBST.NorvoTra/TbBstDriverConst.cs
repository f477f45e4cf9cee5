/*
 * Names the TB_BST_DRIVER table, its V_ query view, its mapping class and its DRIVER_PKID key. It
 * pairs each stored column name with a property name built by dropping the underscores and
 * capitalizing each part. The constants are compiled into the code that uses them, so a changed
 * value needs that code rebuilt.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstDriverConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstDriverConst
	{
		/// <summary>
		/// TB_BST_DRIVER gives TbBstDriver.
		/// </summary>
		public const string MappingClassName = "TbBstDriver";		//Business
		public const string TableName = "TB_BST_DRIVER";		//Table
		public const string QTableName = "V_TB_BST_DRIVER";	//Query View
		/// <summary>
		/// Same literal as Columns.DriverPkid; keep the two equal.
		/// </summary>
		public const string FieldKey = "DRIVER_PKID";		//Key Field
		/// <summary>
		/// TbBstDriverConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string DriverPkid = "DRIVER_PKID";
			public const string DriverPkidPropertyName = "DriverPkid";
			/// <summary>
			/// USER_ID also appears, with the same property name UserId, in TbBstUserConst, where
			/// it is the key column.
			/// </summary>
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";
			public const string DriverName = "DRIVER_NAME";
			public const string DriverNamePropertyName = "DriverName";
			public const string DriverCode = "DRIVER_CODE";
			public const string DriverCodePropertyName = "DriverCode";
			public const string DriverAddress = "DRIVER_ADDRESS";
			public const string DriverAddressPropertyName = "DriverAddress";
			public const string DriverScore = "DRIVER_SCORE";
			public const string DriverScorePropertyName = "DriverScore";
			public const string UpdateDate = "UPDATE_DATE";
			public const string UpdateDatePropertyName = "UpdateDate";
			public const string DriverPhone = "DRIVER_PHONE";
			public const string DriverPhonePropertyName = "DriverPhone";
			public const string DriverIdcard = "DRIVER_IDCARD";
			public const string DriverIdcardPropertyName = "DriverIdcard";
			/// <summary>
			/// REGISTEREDDATE has no underscore, so its property name is Registereddate rather than
			/// the split form that UPDATE_DATE gets as UpdateDate.
			/// </summary>
			public const string Registereddate = "REGISTEREDDATE";
			public const string RegistereddatePropertyName = "Registereddate";
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			public const string Isdel = "ISDEL";
			public const string IsdelPropertyName = "Isdel";
		}
		
	}
}
