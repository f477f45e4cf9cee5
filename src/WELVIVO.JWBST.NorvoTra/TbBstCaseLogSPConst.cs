/*
 * Maps class TbBstCaseLog to table TB_BST_CASE_LOG and its "V_" view, keyed on ID. Columns holds
 * one column/property pair for each of its five fields.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstCaseLogConst
	/// desc:未见受侵害人日志
	/// </summary>
	


	public class TbBstCaseLogConst 
	{
		public const string MappingClassName = "TbBstCaseLog";
		public const string TableName = "TB_BST_CASE_LOG";
        public const string QTableName = "V_TB_BST_CASE_LOG";
		/// <summary>
		/// Equals Columns.Id.
		/// </summary>
		public const string FieldKey = "ID";
        
		
		public class Columns
		{

			public const string Id = "ID";
			public const string IdPropertyName = "Id";

			/// <summary>
			/// "APPLYID" also appears in TbBstCaseTodoConst with the same value.
			/// </summary>
			public const string Applyid = "APPLYID";
			public const string ApplyidPropertyName = "Applyid";

			/// <summary>
			/// Underscored "OP_TYPE" becomes property "OpType".
			/// </summary>
			public const string OpType = "OP_TYPE";
			public const string OpTypePropertyName = "OpType";

			public const string OpDate = "OP_DATE";
			public const string OpDatePropertyName = "OpDate";

			public const string Ipaddress = "IPADDRESS";
			public const string IpaddressPropertyName = "Ipaddress";



		}

		
	}
}
