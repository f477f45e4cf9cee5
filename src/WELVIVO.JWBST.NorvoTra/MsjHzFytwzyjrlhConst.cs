/*
 * Holds the names tied to the MSJ_HZ_FYTWZYJRLH table: its V_ query view, key column and mapping
 * class name. It also gives each column a column-name/property-name pair, so callers can refer to
 * a column in either form without writing the literal. Const fields are substituted at compile
 * time, so a changed value reaches only code compiled against the new value.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// MsjHzFytwzyjrlhConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class MsjHzFytwzyjrlhConst
	{
		/// <summary>
		/// MSJ_HZ_FYTWZYJRLH with the underscores removed and each segment capitalized.
		/// </summary>
		public const string MappingClassName = "MsjHzFytwzyjrlh";		//Business
		public const string TableName = "MSJ_HZ_FYTWZYJRLH";		//Table
		public const string QTableName = "V_MSJ_HZ_FYTWZYJRLH";	//Query View
		/// <summary>
		/// Equals Columns.Sqid only because both literals are "SQID"; keep them equal if the key
		/// column is renamed.
		/// </summary>
		public const string FieldKey = "SQID";		//Key Field
		/// <summary>
		/// MsjHzFytwzyjrlhConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Sqid = "SQID";//申请ID
			public const string SqidPropertyName = "Sqid";
			public const string Sqrxm = "SQRXM";
			/// <summary>
			/// The property name keeps the column's first letter upper-case and lower-cases the
			/// rest: SQRXM gives Sqrxm, and JRGMSFZH gives Jrgmsfzh.
			/// </summary>
			public const string SqrxmPropertyName = "Sqrxm";
			public const string Sqrxb = "SQRXB";
			public const string SqrxbPropertyName = "Sqrxb";
			public const string Sqrmz = "SQRMZ";
			public const string SqrmzPropertyName = "Sqrmz";
			public const string Sqrcsrq = "SQRCSRQ";
			public const string SqrcsrqPropertyName = "Sqrcsrq";
			public const string Sqrwhcd = "SQRWHCD";
			public const string SqrwhcdPropertyName = "Sqrwhcd";
			public const string Zysj = "ZYSJ";
			public const string ZysjPropertyName = "Zysj";
			public const string Azsj = "AZSJ";
			public const string AzsjPropertyName = "Azsj";
			public const string Jrgmsfzh = "JRGMSFZH";
			public const string JrgmsfzhPropertyName = "Jrgmsfzh";
			public const string Yj = "YJ";
			public const string YjPropertyName = "Yj";
			public const string Gzdw = "GZDW";
			public const string GzdwPropertyName = "Gzdw";
			public const string Lxdh = "LXDH";
			public const string LxdhPropertyName = "Lxdh";
			public const string Yfydw = "YFYDW";
			public const string YfydwPropertyName = "Yfydw";
			public const string Sqqrd = "SQQRD";
			public const string SqqrdPropertyName = "Sqqrd";
			public const string Qrly = "QRLY";
			public const string QrlyPropertyName = "Qrly";
			/// <summary>
			/// Sljg carries the same values in MsjFzXzfysqConst and MsjJdYzdhxpyssqConst.
			/// </summary>
			public const string Sljg = "SLJG";
			public const string SljgPropertyName = "Sljg";
			/// <summary>
			/// From Cjsj to Movesign the pairs repeat those of MsjFzXzfysqConst.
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
