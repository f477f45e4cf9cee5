namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QtJwbBszn 的摘要说明
	/// </summary>
	public class TbBstBsznConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstBszn";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_BSZN";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_BSZN";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "BSZNID";
		/// <summary>
		/// Unlike the MSJ_ classes, this set has no CJR, CJRDW, XGR, XGRDW, ENABLED or MOVESIGN
		/// entries, so code written against those names in other constant classes has nothing to
		/// use here. Values are const and are compiled into callers, which must be rebuilt after
		/// any change.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// BSZNID
			/// </summary>
			public const string Bsznid = "BSZNID";
			/// <summary>
			/// Bsznid repeats the FieldKey text "BSZNID", and both literals have to stay equal.
			/// </summary>
			public const string BsznidPropertyName = "Bsznid";
			/// <summary>
			/// SWMC
			/// </summary>
			public const string Swmc = "SWMC";
			public const string SwmcPropertyName = "Swmc";
			/// <summary>
			/// CJRQ
			/// </summary>
			public const string Cjrq = "CJRQ";
			/// <summary>
			/// The creation column here is CJRQ, not the CJSJ used by the other classes.
			/// </summary>
			public const string CjrqPropertyName = "Cjrq";
			/// <summary>
			/// YHZH
			/// </summary>
			public const string Yhzh = "YHZH";
			public const string YhzhPropertyName = "Yhzh";
			/// <summary>
			/// LLR
			/// </summary>
			public const string Llr = "LLR";
			public const string LlrPropertyName = "Llr";
			/// <summary>
			/// SHR
			/// </summary>
			public const string Shr = "SHR";
			public const string ShrPropertyName = "Shr";
			/// <summary>
			/// SFSH
			/// </summary>
			public const string Sfsh = "SFSH";
			public const string SfshPropertyName = "Sfsh";
			/// <summary>
			/// LMBS
			/// </summary>
			public const string Lmbs = "LMBS";
			public const string LmbsPropertyName = "Lmbs";
			/// <summary>
			/// ZTFLBM
			/// </summary>
			public const string Ztflbm = "ZTFLBM";
			/// <summary>
			/// ZTFLBM and ZTFL are two separate columns, each with its own property.
			/// </summary>
			public const string ZtflbmPropertyName = "Ztflbm";
			/// <summary>
			/// XGSJ
			/// </summary>
			public const string Xgsj = "XGSJ";
			/// <summary>
			/// XGSJ sits among the other columns rather than beside a creation column. Declaration
			/// order has no effect on const values, so entries can be reordered freely.
			/// </summary>
			public const string XgsjPropertyName = "Xgsj";
			/// <summary>
			/// ZTFL
			/// </summary>
			public const string Ztfl = "ZTFL";
			public const string ZtflPropertyName = "Ztfl";
			/// <summary>
			/// FWDXFL
			/// </summary>
			public const string Fwdxfl = "FWDXFL";
			public const string FwdxflPropertyName = "Fwdxfl";
			/// <summary>
			/// SXLB
			/// </summary>
			public const string Sxlb = "SXLB";
			public const string SxlbPropertyName = "Sxlb";
			/// <summary>
			/// BSJG
			/// </summary>
			public const string Bsjg = "BSJG";
			public const string BsjgPropertyName = "Bsjg";
			/// <summary>
			/// SBFW
			/// </summary>
			public const string Sbfw = "SBFW";
			public const string SbfwPropertyName = "Sbfw";
			/// <summary>
			/// SBTJ
			/// </summary>
			public const string Sbtj = "SBTJ";
			public const string SbtjPropertyName = "Sbtj";
			/// <summary>
			/// BLYJ
			/// </summary>
			public const string Blyj = "BLYJ";
			public const string BlyjPropertyName = "Blyj";
			/// <summary>
			/// BLSXZJ
			/// </summary>
			public const string Blsxzj = "BLSXZJ";
			public const string BlsxzjPropertyName = "Blsxzj";
			/// <summary>
			/// TJCL
			/// </summary>
			public const string Tjcl = "TJCL";
			public const string TjclPropertyName = "Tjcl";
			/// <summary>
			/// BLLC
			/// </summary>
			public const string Bllc = "BLLC";
			public const string BllcPropertyName = "Bllc";
			/// <summary>
			/// BGXZ
			/// </summary>
			public const string Bgxz = "BGXZ";
			public const string BgxzPropertyName = "Bgxz";
			/// <summary>
			/// BLQX
			/// </summary>
			public const string Blqx = "BLQX";
			public const string BlqxPropertyName = "Blqx";
			/// <summary>
			/// GZSJ
			/// </summary>
			public const string Gzsj = "GZSJ";
			public const string GzsjPropertyName = "Gzsj";
			/// <summary>
			/// BLDD
			/// </summary>
			public const string Bldd = "BLDD";
			public const string BlddPropertyName = "Bldd";
			/// <summary>
			/// ZXDH
			/// </summary>
			public const string Zxdh = "ZXDH";
			public const string ZxdhPropertyName = "Zxdh";
			/// <summary>
			/// WSSQ
			/// </summary>
			public const string Wssq = "WSSQ";
			public const string WssqPropertyName = "Wssq";
			/// <summary>
			/// WSZX
			/// </summary>
			public const string Wszx = "WSZX";
			public const string WszxPropertyName = "Wszx";
			/// <summary>
			/// WSCX
			/// </summary>
			public const string Wscx = "WSCX";
			public const string WscxPropertyName = "Wscx";
			/// <summary>
			/// SFBZ
			/// </summary>
			public const string Sfbz = "SFBZ";
			public const string SfbzPropertyName = "Sfbz";
			/// <summary>
			/// CJWT
			/// </summary>
			public const string Cjwt = "CJWT";
			public const string CjwtPropertyName = "Cjwt";
			/// <summary>
			/// GKFS
			/// </summary>
			public const string Gkfs = "GKFS";
			public const string GkfsPropertyName = "Gkfs";
			/// <summary>
			/// BGKLY
			/// </summary>
			public const string Bgkly = "BGKLY";
			public const string BgklyPropertyName = "Bgkly";
			/// <summary>
			/// GKSX
			/// </summary>
			public const string Gksx = "GKSX";
			public const string GksxPropertyName = "Gksx";
			/// <summary>
			/// GKFW
			/// </summary>
			public const string Gkfw = "GKFW";
			public const string GkfwPropertyName = "Gkfw";
			/// <summary>
			/// SHCX
			/// </summary>
			public const string Shcx = "SHCX";
			public const string ShcxPropertyName = "Shcx";
			/// <summary>
			/// ZRBM
			/// </summary>
			public const string Zrbm = "ZRBM";
			public const string ZrbmPropertyName = "Zrbm";
			/// <summary>
			/// FWSJ
			/// </summary>
			public const string Fwsj = "FWSJ";
			public const string FwsjPropertyName = "Fwsj";
			/// <summary>
			/// SYH
			/// </summary>
			public const string Syh = "SYH";
			public const string SyhPropertyName = "Syh";
			/// <summary>
			/// XXSXH
			/// </summary>
			public const string Xxsxh = "XXSXH";
			public const string XxsxhPropertyName = "Xxsxh";
			/// <summary>
			/// ZTC
			/// </summary>
			public const string Ztc = "ZTC";
			public const string ZtcPropertyName = "Ztc";
			/// <summary>
			/// TCFL
			/// </summary>
			public const string Tcfl = "TCFL";
			public const string TcflPropertyName = "Tcfl";
			/// <summary>
			/// ZY
			/// </summary>
			public const string Zy = "ZY";
			public const string ZyPropertyName = "Zy";
			/// <summary>
			/// KSSJ
			/// </summary>
			public const string Kssj = "KSSJ";
			public const string KssjPropertyName = "Kssj";
			/// <summary>
			/// JSSJ
			/// </summary>
			public const string Jssj = "JSSJ";
			public const string JssjPropertyName = "Jssj";
			/// <summary>
			/// ZXLJDZ
			/// </summary>
			public const string Zxljdz = "ZXLJDZ";
			public const string ZxljdzPropertyName = "Zxljdz";
			/// <summary>
			/// CID
			/// </summary>
			public const string Cid = "CID";
			/// <summary>
			/// CID is an ordinary column here, distinct from the key BSZNID.
			/// </summary>
			public const string CidPropertyName = "Cid";
			/// <summary>
			/// BSZNGXSJ
			/// </summary>
			public const string Bszngxsj = "BSZNGXSJ";
			/// <summary>
			/// BSZNGXSJ and XGSJ are separate columns, and both exist in this table.
			/// </summary>
			public const string BszngxsjPropertyName = "Bszngxsj";
			/// <summary>
			/// SFSC
			/// </summary>
			public const string Sfsc = "SFSC";
			public const string SfscPropertyName = "Sfsc";
			/// <summary>
			/// SFRD
			/// </summary>
			public const string Sfrd = "SFRD";
			public const string SfrdPropertyName = "Sfrd";
		}
	}
}
