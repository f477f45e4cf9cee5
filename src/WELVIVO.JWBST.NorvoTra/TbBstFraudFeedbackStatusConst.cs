/*
 * Names the TB_BST_FRAUD_FEEDBACK_STATUS table, its V_ query view, its mapping class and its ID
 * key. It pairs each stored column name with its property name.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstFraudFeedbackStatusConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstFraudFeedbackStatusConst
	{
		/// <summary>
		/// The five table segments joined and capitalized: TbBstFraudFeedbackStatus.
		/// </summary>
		public const string MappingClassName = "TbBstFraudFeedbackStatus";		//Business
		public const string TableName = "TB_BST_FRAUD_FEEDBACK_STATUS";		//Table
		public const string QTableName = "V_TB_BST_FRAUD_FEEDBACK_STATUS";	//Query View
		/// <summary>
		/// Same literal as Columns.Id.
		/// </summary>
		public const string FieldKey = "ID";		//Key Field
		/// <summary>
		/// TbBstFraudFeedbackStatusConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			public const string Result = "RESULT";
			public const string ResultPropertyName = "Result";
			/// <summary>
			/// None of these column names has an underscore, so each property name keeps only its
			/// first letter upper-case: RESULTSTATUS gives Resultstatus, and OPERATORSCODE gives
			/// Operatorscode.
			/// </summary>
			public const string Resultstatus = "RESULTSTATUS";
			public const string ResultstatusPropertyName = "Resultstatus";
			public const string Insideid = "INSIDEID";
			public const string InsideidPropertyName = "Insideid";
			public const string Resultdate = "RESULTDATE";
			public const string ResultdatePropertyName = "Resultdate";
			public const string Feedbackid = "FEEDBACKID";
			public const string FeedbackidPropertyName = "Feedbackid";
			public const string Operatorscode = "OPERATORSCODE";
			public const string OperatorscodePropertyName = "Operatorscode";
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			public const string Operatorsid = "OPERATORSID";
			public const string OperatorsidPropertyName = "Operatorsid";
		}
		
	}
}
