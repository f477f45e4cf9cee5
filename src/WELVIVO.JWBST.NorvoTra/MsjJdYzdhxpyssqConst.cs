/*
 * Defines the names for the MSJ_JD_YZDHXPYSSQ table: mapping class, table, V_ query view and key
 * column. For each column it holds a constant pair with the stored name and the property name. No
 * column name here contains an underscore, so each property name is the column name with only its
 * first letter left upper-case. The class ends in the same Cjsj-to-Movesign block as the other
 * Msj* classes.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// MsjJdYzdhxpyssqConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class MsjJdYzdhxpyssqConst
	{
		/// <summary>
		/// MSJ_JD_YZDHXPYSSQ with the underscores removed and each segment capitalized.
		/// </summary>
		public const string MappingClassName = "MsjJdYzdhxpyssq";		//Business
		public const string TableName = "MSJ_JD_YZDHXPYSSQ";		//Table
		public const string QTableName = "V_MSJ_JD_YZDHXPYSSQ";	//Query View
		/// <summary>
		/// Repeats the literal in Columns.Sqid, so the two must change together.
		/// </summary>
		public const string FieldKey = "SQID";		//Key Field
		/// <summary>
		/// MsjJdYzdhxpyssqConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Sqid = "SQID";
			public const string SqidPropertyName = "Sqid";
			public const string Mcxm = "MCXM";
			public const string McxmPropertyName = "Mcxm";
			public const string Zz = "ZZ";
			public const string ZzPropertyName = "Zz";
			public const string Fddbr = "FDDBR";
			public const string FddbrPropertyName = "Fddbr";
			public const string Frdh = "FRDH";
			public const string FrdhPropertyName = "Frdh";
			public const string Jbr = "JBR";
			public const string JbrPropertyName = "Jbr";
			public const string Jbrdh = "JBRDH";
			public const string JbrdhPropertyName = "Jbrdh";
			public const string Ysdwmc = "YSDWMC";
			public const string YsdwmcPropertyName = "Ysdwmc";
			public const string Ysdwzs = "YSDWZS";
			public const string YsdwzsPropertyName = "Ysdwzs";
			public const string Pz = "PZ";
			public const string PzPropertyName = "Pz";
			public const string Sl = "SL";
			public const string SlPropertyName = "Sl";
			public const string Ysfs = "YSFS";
			public const string YsfsPropertyName = "Ysfs";
			public const string Hc = "HC";
			public const string HcPropertyName = "Hc";
			public const string Yslx = "YSLX";
			public const string YslxPropertyName = "Yslx";
			/// <summary>
			/// GMXKZBAZM gives Gmxkzbazm under the same first-letter rule.
			/// </summary>
			public const string Gmxkzbazm = "GMXKZBAZM";
			public const string GmxkzbazmPropertyName = "Gmxkzbazm";
			public const string Ckxkzh = "CKXKZH";
			public const string CkxkzhPropertyName = "Ckxkzh";
			/// <summary>
			/// Scyj, Scrqm, Scrq and Spyj, Sprqm, Sprq share one suffix pattern, and Sqrqm and Sqrq
			/// repeat its last two suffixes.
			/// </summary>
			public const string Scyj = "SCYJ";
			public const string ScyjPropertyName = "Scyj";
			public const string Scrqm = "SCRQM";
			public const string ScrqmPropertyName = "Scrqm";
			public const string Scrq = "SCRQ";
			public const string ScrqPropertyName = "Scrq";
			public const string Spyj = "SPYJ";
			public const string SpyjPropertyName = "Spyj";
			public const string Sprqm = "SPRQM";
			public const string SprqmPropertyName = "Sprqm";
			public const string Sprq = "SPRQ";
			public const string SprqPropertyName = "Sprq";
			public const string Sqrqm = "SQRQM";
			public const string SqrqmPropertyName = "Sqrqm";
			public const string Sqrq = "SQRQ";
			public const string SqrqPropertyName = "Sqrq";
			public const string Sljg = "SLJG";
			public const string SljgPropertyName = "Sljg";
			public const string Bz = "BZ";
			public const string BzPropertyName = "Bz";
			/// <summary>
			/// Cjsj to Movesign match the pairs in the other Msj* const classes value for value.
			/// </summary>
			public const string Cjsj = "CJSJ";
			public const string CjsjPropertyName = "Cjsj";
			public const string Cjr = "CJR";
			public const string CjrPropertyName = "Cjr";
			public const string Cjrdw = "CJRDW";
			public const string CjrdwPropertyName = "Cjrdw";
			public const string Xgr = "XGR";
			public const string XgrPropertyName = "Xgr";
			public const string Xgrdw = "XGRDW";
			public const string XgrdwPropertyName = "Xgrdw";
			public const string Xgsj = "XGSJ";
			public const string XgsjPropertyName = "Xgsj";
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
		}
		
	}
}
