/*
 * Gathers the database names used with the MSJ_FZ_XZFYSQ table: mapping class name, table, query
 * view and key column. For each column it holds a pair of constants, one with the upper-case
 * column name and one with the property name. Because these are const, every value is compiled
 * into the code that references it, so after a change the referencing assemblies must be rebuilt
 * before they see it.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// MsjFzXzfysqConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class MsjFzXzfysqConst
	{
		/// <summary>
		/// MSJ_FZ_XZFYSQ is split at underscores, each part gets an upper-case first letter and
		/// lower-case rest, and the parts are joined: MSJ, FZ, XZFYSQ give Msj, Fz, Xzfysq.
		/// </summary>
		public const string MappingClassName = "MsjFzXzfysq";		//Business
		public const string TableName = "MSJ_FZ_XZFYSQ";		//Table
		/// <summary>
		/// TableName with a V_ prefix.
		/// </summary>
		public const string QTableName = "V_MSJ_FZ_XZFYSQ";	//Query View
		/// <summary>
		/// Same text as Columns.Sqid but a separate literal, so renaming the key column means
		/// changing both.
		/// </summary>
		public const string FieldKey = "SQID";		//Key Field
		/// <summary>
		/// MsjFzXzfysqConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Sqid = "SQID";
			/// <summary>
			/// Each PropertyName value applies the same casing rule to its column name: SQID gives
			/// Sqid, and SFZH gives Sfzh.
			/// </summary>
			public const string SqidPropertyName = "Sqid";
			public const string Sqr = "SQR";
			public const string SqrPropertyName = "Sqr";
			public const string Xb = "XB";
			public const string XbPropertyName = "Xb";
			public const string Mz = "MZ";
			public const string MzPropertyName = "Mz";
			public const string Fr = "FR";
			public const string FrPropertyName = "Fr";
			public const string Zz = "ZZ";
			public const string ZzPropertyName = "Zz";
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			public const string Yzbm = "YZBM";
			public const string YzbmPropertyName = "Yzbm";
			public const string Dh = "DH";
			public const string DhPropertyName = "Dh";
			public const string Bsqr = "BSQR";
			public const string BsqrPropertyName = "Bsqr";
			public const string Fyyq = "FYYQ";
			public const string FyyqPropertyName = "Fyyq";
			public const string Sshly = "SSHLY";
			public const string SshlyPropertyName = "Sshly";
			public const string Qm = "QM";
			public const string QmPropertyName = "Qm";
			public const string Sqrq = "SQRQ";
			public const string SqrqPropertyName = "Sqrq";
			public const string Sljg = "SLJG";
			public const string SljgPropertyName = "Sljg";
			/// <summary>
			/// Cjsj through Movesign recur with identical values and order in the other Msj* const
			/// classes.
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
