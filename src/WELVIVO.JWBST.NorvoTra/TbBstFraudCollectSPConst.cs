/*
 * Maps class TbBstFraudCollect to table TB_BST_FRAUD_COLLECT and its "V_"-prefixed view, keyed on
 * ID. The nested Columns class pairs each upper-case column with a property name that capitalises
 * only the first letter, since these columns have no underscores to split on. Every value is a
 * const that callers compile in, so a change requires rebuilding them.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstFraudCollectConst
	/// desc:诈骗信息采集
	/// </summary>
	


	public class TbBstFraudCollectConst 
	{
		/// <summary>
		/// Underscores dropped and parts in PascalCase, so TB_BST_FRAUD_COLLECT becomes
		/// TbBstFraudCollect.
		/// </summary>
		public const string MappingClassName = "TbBstFraudCollect";
		public const string TableName = "TB_BST_FRAUD_COLLECT";
        public const string QTableName = "V_TB_BST_FRAUD_COLLECT";
		/// <summary>
		/// Equals Columns.Id; both must change together.
		/// </summary>
		public const string FieldKey = "ID";
        
		
		/// <summary>
		/// For example, "RECEIVEDATETIME" gives "Receivedatetime" rather than a per-word PascalCase
		/// name, because the column has no underscores.
		/// </summary>
		public class Columns
		{

			public const string Id = "ID";
			public const string IdPropertyName = "Id";

			public const string Receivedatetime = "RECEIVEDATETIME";
			public const string ReceivedatetimePropertyName = "Receivedatetime";

			public const string Tel = "TEL";
			public const string TelPropertyName = "Tel";

			public const string Fraudtype = "FRAUDTYPE";
			public const string FraudtypePropertyName = "Fraudtype";

			public const string Operatorsname = "OPERATORSNAME";
			public const string OperatorsnamePropertyName = "Operatorsname";

			public const string Operatorscode = "OPERATORSCODE";
			public const string OperatorscodePropertyName = "Operatorscode";

			public const string Telattribution = "TELATTRIBUTION";
			public const string TelattributionPropertyName = "Telattribution";

			public const string Msgcontent = "MSGCONTENT";
			public const string MsgcontentPropertyName = "Msgcontent";

			public const string Informername = "INFORMERNAME";
			public const string InformernamePropertyName = "Informername";

			public const string Informertel = "INFORMERTEL";
			public const string InformertelPropertyName = "Informertel";

			public const string Informercompany = "INFORMERCOMPANY";
			public const string InformercompanyPropertyName = "Informercompany";

			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";

			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";

			/// <summary>
			/// Isextraction and Extractiondate, like Createdate and Deletedate, are separate
			/// columns, each with its own pair.
			/// </summary>
			public const string Isextraction = "ISEXTRACTION";
			public const string IsextractionPropertyName = "Isextraction";

			public const string Fraudtypecontent = "FRAUDTYPECONTENT";
			public const string FraudtypecontentPropertyName = "Fraudtypecontent";

			public const string Remark = "REMARK";
			public const string RemarkPropertyName = "Remark";

			public const string Ip = "IP";
			public const string IpPropertyName = "Ip";

			public const string Extractiondate = "EXTRACTIONDATE";
			public const string ExtractiondatePropertyName = "Extractiondate";

			public const string Deletedate = "DELETEDATE";
			public const string DeletedatePropertyName = "Deletedate";

			public const string Source = "SOURCE";
			public const string SourcePropertyName = "Source";



		}

		
	}
}
