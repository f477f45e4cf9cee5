/*
 * Names the MSJ_HZ_GBGRDDLH_SQRY table, its query view, its mapping class and its key column. Each
 * column gets an upper-case column-name constant plus a property-name constant derived from it. It
 * keys on SQID and lists DDID as an ordinary column. The values are const, so code built against
 * them keeps the old text until it is rebuilt.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// MsjHzGbgrddlhSqryConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class MsjHzGbgrddlhSqryConst
	{
		/// <summary>
		/// MSJ_HZ_GBGRDDLH_SQRY becomes MsjHzGbgrddlhSqry: the underscores are dropped and each of
		/// the four segments is capitalized.
		/// </summary>
		public const string MappingClassName = "MsjHzGbgrddlhSqry";		//Business
		public const string TableName = "MSJ_HZ_GBGRDDLH_SQRY";		//Table
		public const string QTableName = "V_MSJ_HZ_GBGRDDLH_SQRY";	//Query View
		/// <summary>
		/// A separate literal from Columns.Sqid; the two must stay equal.
		/// </summary>
		public const string FieldKey = "SQID";		//Key Field
		/// <summary>
		/// MsjHzGbgrddlhSqryConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Sqid = "SQID";
			public const string SqidPropertyName = "Sqid";
			public const string Ddid = "DDID";
			public const string DdidPropertyName = "Ddid";
			public const string Sqrxm = "SQRXM";
			public const string SqrxmPropertyName = "Sqrxm";
			public const string Sqrxb = "SQRXB";
			public const string SqrxbPropertyName = "Sqrxb";
			/// <summary>
			/// SQRNL gives Sqrnl: when a name has no underscore, only its first letter stays
			/// upper-case.
			/// </summary>
			public const string Sqrnl = "SQRNL";
			public const string SqrnlPropertyName = "Sqrnl";
			public const string Sqrsfzh = "SQRSFZH";
			public const string SqrsfzhPropertyName = "Sqrsfzh";
			public const string Ysqrgx = "YSQRGX";
			public const string YsqrgxPropertyName = "Ysqrgx";
			public const string Mz = "MZ";
			public const string MzPropertyName = "Mz";
			public const string Whcd = "WHCD";
			public const string WhcdPropertyName = "Whcd";
			public const string Bz = "BZ";
			public const string BzPropertyName = "Bz";
			/// <summary>
			/// Cjsj to Movesign match the closing block of the other Msj* const classes.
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
