/*
 * Defines the names for the MSJ_ZA_JDHXPGMPZ table: mapping class, table, V_ query view and key
 * column, plus a pair per column with the stored name and the property name. Its key is GMID,
 * whereas MsjFzXzfysqConst, MsjHzFytwzyjrlhConst, MsjHzGbgrddlhSqryConst and MsjJdYzdhxpyssqConst
 * key on SQID. Some of its column names have underscores inside them, which the property names
 * drop. The values are const and are fixed into referencing code at compile time.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// MsjZaJdhxpgmpzConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class MsjZaJdhxpgmpzConst
	{
		/// <summary>
		/// MSJ_ZA_JDHXPGMPZ becomes MsjZaJdhxpgmpz.
		/// </summary>
		public const string MappingClassName = "MsjZaJdhxpgmpz";		//Business
		public const string TableName = "MSJ_ZA_JDHXPGMPZ";		//Table
		public const string QTableName = "V_MSJ_ZA_JDHXPGMPZ";	//Query View
		/// <summary>
		/// Same literal as Columns.Gmid, so renaming the key column must change both.
		/// </summary>
		public const string FieldKey = "GMID";		//Key Field
		/// <summary>
		/// MsjZaJdhxpgmpzConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Gmid = "GMID";
			public const string GmidPropertyName = "Gmid";
			public const string Qymc = "QYMC";
			public const string QymcPropertyName = "Qymc";
			public const string Qydz = "QYDZ";
			public const string QydzPropertyName = "Qydz";
			public const string Dz = "DZ";
			public const string DzPropertyName = "Dz";
			public const string Lxdh = "LXDH";
			public const string LxdhPropertyName = "Lxdh";
			public const string Jbrxm = "JBRXM";
			public const string JbrxmPropertyName = "Jbrxm";
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			public const string Bwfzr = "BWFZR";
			public const string BwfzrPropertyName = "Bwfzr";
			public const string Bgry = "BGRY";
			public const string BgryPropertyName = "Bgry";
			public const string Cctj = "CCTJ";
			public const string CctjPropertyName = "Cctj";
			public const string Jdhxpyt = "JDHXPYT";
			public const string JdhxpytPropertyName = "Jdhxpyt";
			/// <summary>
			/// GMDW_FZRSHYJ gives GmdwFzrshyj: the underscore splits the name, each part keeps only
			/// its first letter upper-case, and the parts are joined.
			/// </summary>
			public const string GmdwFzrshyj = "GMDW_FZRSHYJ";
			public const string GmdwFzrshyjPropertyName = "GmdwFzrshyj";
			public const string GmdwQm = "GMDW_QM";
			public const string GmdwQmPropertyName = "GmdwQm";
			public const string GmdwShsj = "GMDW_SHSJ";
			public const string GmdwShsjPropertyName = "GmdwShsj";
			/// <summary>
			/// GAJGZABM_ and GAJGFZR_ each come with _SHYJ, _QM and _SHSJ columns, while GMDW_ has
			/// _FZRSHYJ in place of _SHYJ.
			/// </summary>
			public const string GajgzabmShyj = "GAJGZABM_SHYJ";
			public const string GajgzabmShyjPropertyName = "GajgzabmShyj";
			public const string GajgzabmQm = "GAJGZABM_QM";
			public const string GajgzabmQmPropertyName = "GajgzabmQm";
			public const string GajgzabmShsj = "GAJGZABM_SHSJ";
			public const string GajgzabmShsjPropertyName = "GajgzabmShsj";
			public const string GajgfzrShyj = "GAJGFZR_SHYJ";
			public const string GajgfzrShyjPropertyName = "GajgfzrShyj";
			public const string GajgfzrQm = "GAJGFZR_QM";
			public const string GajgfzrQmPropertyName = "GajgfzrQm";
			public const string GajgfzrShsj = "GAJGFZR_SHSJ";
			public const string GajgfzrShsjPropertyName = "GajgfzrShsj";
			public const string Bz = "BZ";
			public const string BzPropertyName = "Bz";
			/// <summary>
			/// Cjsj to Movesign repeat the block shared by the other Msj* const classes.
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
