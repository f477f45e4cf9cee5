namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QJWBBASQSLBAPXDWConst 的摘要说明
	/// </summary>
	public class MsjBaSqslbapxdwConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "MsjBaSqslbapxdw";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "MSJ_BA_SQSLBAPXDW";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_MSJ_BA_SQSLBAPXDW";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "SQID";
		/// <summary>
		/// Column and property pairs for TableName and the MappingClassName class. A column text
		/// and its property text are edited as a pair. Being const, the values are copied into
		/// calling assemblies when those are compiled, so a rename here needs those assemblies
		/// rebuilt.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// SQID
			/// </summary>
			public const string Sqid = "SQID";
			/// <summary>
			/// Sqid repeats the FieldKey text "SQID" as a separate literal, so the two must change
			/// together. MsjXjJdcbdqzmConst uses the same key text, so the text alone does not
			/// identify the table.
			/// </summary>
			public const string SqidPropertyName = "Sqid";
			/// <summary>
			/// SQRXM
			/// </summary>
			public const string Sqrxm = "SQRXM";
			public const string SqrxmPropertyName = "Sqrxm";
			/// <summary>
			/// SQRDZ
			/// </summary>
			public const string Sqrdz = "SQRDZ";
			public const string SqrdzPropertyName = "Sqrdz";
			/// <summary>
			/// SQLXR
			/// </summary>
			public const string Sqlxr = "SQLXR";
			public const string SqlxrPropertyName = "Sqlxr";
			/// <summary>
			/// MC
			/// </summary>
			public const string Mc = "MC";
			public const string McPropertyName = "Mc";
			/// <summary>
			/// DZ
			/// </summary>
			public const string Dz = "DZ";
			public const string DzPropertyName = "Dz";
			/// <summary>
			/// XZYZ
			/// </summary>
			public const string Xzyz = "XZYZ";
			public const string XzyzPropertyName = "Xzyz";
			/// <summary>
			/// XZLXDH
			/// </summary>
			public const string Xzlxdh = "XZLXDH";
			public const string XzlxdhPropertyName = "Xzlxdh";
			/// <summary>
			/// FDDBR
			/// </summary>
			public const string Fddbr = "FDDBR";
			public const string FddbrPropertyName = "Fddbr";
			/// <summary>
			/// FDDBRLXDH
			/// </summary>
			public const string Fddbrlxdh = "FDDBRLXDH";
			public const string FddbrlxdhPropertyName = "Fddbrlxdh";
			/// <summary>
			/// SZRS
			/// </summary>
			public const string Szrs = "SZRS";
			public const string SzrsPropertyName = "Szrs";
			/// <summary>
			/// ZZSZRS
			/// </summary>
			public const string Zzszrs = "ZZSZRS";
			public const string ZzszrsPropertyName = "Zzszrs";
			/// <summary>
			/// PXLX
			/// </summary>
			public const string Pxlx = "PXLX";
			public const string PxlxPropertyName = "Pxlx";
			/// <summary>
			/// PYGM
			/// </summary>
			public const string Pygm = "PYGM";
			public const string PygmPropertyName = "Pygm";
			/// <summary>
			/// XYMJ
			/// </summary>
			public const string Xymj = "XYMJ";
			public const string XymjPropertyName = "Xymj";
			/// <summary>
			/// XSMJ
			/// </summary>
			public const string Xsmj = "XSMJ";
			public const string XsmjPropertyName = "Xsmj";
			/// <summary>
			/// ZCZJ
			/// </summary>
			public const string Zczj = "ZCZJ";
			public const string ZczjPropertyName = "Zczj";
			/// <summary>
			/// TZLX
			/// </summary>
			public const string Tzlx = "TZLX";
			public const string TzlxPropertyName = "Tzlx";
			/// <summary>
			/// SHIJGAJGYJ
			/// </summary>
			public const string Shijgajgyj = "SHIJGAJGYJ";
			/// <summary>
			/// Shijgajgyj and Sjgajgyj are distinct columns, as are Shijspr and Sjspr, and Shijspsj
			/// and Sjspsj. Keep each pair apart when copying or editing.
			/// </summary>
			public const string ShijgajgyjPropertyName = "Shijgajgyj";
			/// <summary>
			/// SHIJSPR
			/// </summary>
			public const string Shijspr = "SHIJSPR";
			public const string ShijsprPropertyName = "Shijspr";
			/// <summary>
			/// SHIJSPSJ
			/// </summary>
			public const string Shijspsj = "SHIJSPSJ";
			public const string ShijspsjPropertyName = "Shijspsj";
			/// <summary>
			/// SJGAJGYJ
			/// </summary>
			public const string Sjgajgyj = "SJGAJGYJ";
			public const string SjgajgyjPropertyName = "Sjgajgyj";
			/// <summary>
			/// SJSPR
			/// </summary>
			public const string Sjspr = "SJSPR";
			public const string SjsprPropertyName = "Sjspr";
			/// <summary>
			/// SJSPSJ
			/// </summary>
			public const string Sjspsj = "SJSPSJ";
			public const string SjspsjPropertyName = "Sjspsj";
			/// <summary>
			/// CJSJ
			/// </summary>
			public const string Cjsj = "CJSJ";
			/// <summary>
			/// The audit columns from CJSJ through MOVESIGN carry the same texts as in the other
			/// MSJ_ constant classes.
			/// </summary>
			public const string CjsjPropertyName = "Cjsj";
			/// <summary>
			/// CJR
			/// </summary>
			public const string Cjr = "CJR";
			public const string CjrPropertyName = "Cjr";
			/// <summary>
			/// CJRDW
			/// </summary>
			public const string Cjrdw = "CJRDW";
			public const string CjrdwPropertyName = "Cjrdw";
			/// <summary>
			/// XGR
			/// </summary>
			public const string Xgr = "XGR";
			public const string XgrPropertyName = "Xgr";
			/// <summary>
			/// XGRDW
			/// </summary>
			public const string Xgrdw = "XGRDW";
			public const string XgrdwPropertyName = "Xgrdw";
			/// <summary>
			/// XGSJ
			/// </summary>
			public const string Xgsj = "XGSJ";
			public const string XgsjPropertyName = "Xgsj";
			/// <summary>
			/// ENABLED
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
		}
	}
}
