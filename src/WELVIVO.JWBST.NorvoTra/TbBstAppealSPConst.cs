/*
 * Maps class TbBstAppeal to table TB_BST_APPEAL and its "V_"-prefixed view, keyed on ID. The
 * nested Columns class lists column/property pairs, most with an upper-case column and a
 * PascalCase property. A few entries break that pattern, as noted below. The values are const and
 * compiled into callers.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstAppealConst
	/// desc:申诉投诉表
	/// </summary>
	


	public class TbBstAppealConst 
	{
		/// <summary>
		/// TB_BST_APPEAL with underscores removed and parts in PascalCase gives TbBstAppeal.
		/// </summary>
		public const string MappingClassName = "TbBstAppeal";
		public const string TableName = "TB_BST_APPEAL";
        public const string QTableName = "V_TB_BST_APPEAL";
		/// <summary>
		/// The key is ID, which equals Columns.Id, the second listed column, not Lsh, which comes
		/// first.
		/// </summary>
		public const string FieldKey = "ID";
        
		
		public class Columns
		{

			/// <summary>
			/// Lsh is listed before Id but is not the FieldKey.
			/// </summary>
			public const string Lsh = "LSH";
			public const string LshPropertyName = "Lsh";

			public const string Id = "ID";
			public const string IdPropertyName = "Id";

			public const string Name = "NAME";
			public const string NamePropertyName = "Name";

			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";

			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";

			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";

			public const string Police = "POLICE";
			public const string PolicePropertyName = "Police";

			public const string Orgna = "ORGNA";
			public const string OrgnaPropertyName = "Orgna";

			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";

			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";

			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";

			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";

			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";

			public const string Source = "SOURCE";
			public const string SourcePropertyName = "Source";

			public const string Sourcename = "SOURCENAME";
			public const string SourcenamePropertyName = "Sourcename";

			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";

			public const string Psd = "PSD";
			public const string PsdPropertyName = "Psd";

			/// <summary>
			/// This value is mixed case, "Replycontent", and so is identical to its property name,
			/// unlike the upper-case column values around it. Any case-sensitive comparison sees
			/// the string exactly as written.
			/// </summary>
			public const string Replycontent = "Replycontent";
			public const string ReplycontentPropertyName = "Replycontent";

			/// <summary>
			/// The column value "Ip" is mixed case. Its paired property constant is named
			/// IpentPropertyName and holds the same "Ip".
			/// </summary>
			public const string Ip = "Ip";
			public const string IpentPropertyName = "Ip";

			public const string Replysign = "REPLYSIGN";
			public const string ReplysignPropertyName = "Replysign";

			public const string Firmphone = "FIRMPHONE";
			public const string FirmphonePropertyName = "Firmphone";

			public const string Isview = "ISVIEW";
			public const string IsviewPropertyName = "Isview";

			public const string Viewtime = "VIEWTIME";
			public const string ViewtimePropertyName = "Viewtime";

			public const string Tabletype = "TABLETYPE";
			public const string TabletypePropertyName = "Tabletype";



		}

		
	}
}
