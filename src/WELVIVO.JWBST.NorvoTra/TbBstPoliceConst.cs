/*
 * Names the TB_BST_POLICE table, its V_ query view, its mapping class and its POLICE_PKID key. It
 * pairs each stored column name with a property name made by dropping the underscores and
 * capitalizing each part. The values are const, so code that uses them has to be rebuilt to pick
 * up a change.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstPoliceConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstPoliceConst
	{
		/// <summary>
		/// TB_BST_POLICE gives TbBstPolice.
		/// </summary>
		public const string MappingClassName = "TbBstPolice";		//Business
		public const string TableName = "TB_BST_POLICE";		//Table
		public const string QTableName = "V_TB_BST_POLICE";	//Query View
		/// <summary>
		/// Same literal as Columns.PolicePkid; keep the two equal.
		/// </summary>
		public const string FieldKey = "POLICE_PKID";		//Key Field
		/// <summary>
		/// TbBstPoliceConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string PolicePkid = "POLICE_PKID";
			public const string PolicePkidPropertyName = "PolicePkid";
			public const string PoliceType = "POLICE_TYPE";
			public const string PoliceTypePropertyName = "PoliceType";
			public const string PoliceName = "POLICE_NAME";
			public const string PoliceNamePropertyName = "PoliceName";
			public const string PoliceAddress = "POLICE_ADDRESS";
			public const string PoliceAddressPropertyName = "PoliceAddress";
			public const string PoliceRecommend = "POLICE_RECOMMEND";
			public const string PoliceRecommendPropertyName = "PoliceRecommend";
			public const string PoliceGps = "POLICE_GPS";
			public const string PoliceGpsPropertyName = "PoliceGps";
			public const string PoliceImage = "POLICE_IMAGE";
			public const string PoliceImagePropertyName = "PoliceImage";
			public const string UpdateDate = "UPDATE_DATE";
			public const string UpdateDatePropertyName = "UpdateDate";
			public const string PoliceCode = "POLICE_CODE";
			public const string PoliceCodePropertyName = "PoliceCode";
			/// <summary>
			/// POLICE_GPS_X and POLICE_GPS_Y sit beside POLICE_GPS as separate columns.
			/// </summary>
			public const string PoliceGpsX = "POLICE_GPS_X";
			public const string PoliceGpsXPropertyName = "PoliceGpsX";
			public const string PoliceGpsY = "POLICE_GPS_Y";
			public const string PoliceGpsYPropertyName = "PoliceGpsY";
			/// <summary>
			/// POLICE_GPS_X_BJ gives PoliceGpsXBj: one-letter segments such as X become single
			/// capitals.
			/// </summary>
			public const string PoliceGpsXBj = "POLICE_GPS_X_BJ";
			public const string PoliceGpsXBjPropertyName = "PoliceGpsXBj";
			public const string PoliceGpsYBj = "POLICE_GPS_Y_BJ";
			public const string PoliceGpsYBjPropertyName = "PoliceGpsYBj";
			/// <summary>
			/// The _BD pair parallels the _BJ pair and the plain X and Y pair, giving three X/Y
			/// column pairs in addition to POLICE_GPS.
			/// </summary>
			public const string PoliceGpsXBd = "POLICE_GPS_X_BD";
			public const string PoliceGpsXBdPropertyName = "PoliceGpsXBd";
			public const string PoliceGpsYBd = "POLICE_GPS_Y_BD";
			public const string PoliceGpsYBdPropertyName = "PoliceGpsYBd";
			public const string PoliceDel = "POLICE_DEL";
			public const string PoliceDelPropertyName = "PoliceDel";
		}
		
	}
}
