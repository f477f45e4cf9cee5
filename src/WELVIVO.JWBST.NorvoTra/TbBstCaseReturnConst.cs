/*
 * Defines the names for the TB_BST_CASE_RETURN table: mapping class, table, V_ query view, the ID
 * key column, and a stored-name/property-name pair per column. Most columns come in groups that
 * share a prefix such as FILE_, BAIL_, ARREST_ or NOTFILED_, and each group has a _NAME column.
 * Property names drop each underscore and capitalize the segment after it. Order inside the class
 * has no effect, since each constant is reached by its member name.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstCaseReturnConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstCaseReturnConst
	{
		/// <summary>
		/// TB_BST_CASE_RETURN gives TbBstCaseReturn.
		/// </summary>
		public const string MappingClassName = "TbBstCaseReturn";		//Business
		public const string TableName = "TB_BST_CASE_RETURN";		//Table
		public const string QTableName = "V_TB_BST_CASE_RETURN";	//Query View
		/// <summary>
		/// Same literal as Columns.Id; the two must stay equal.
		/// </summary>
		public const string FieldKey = "ID";		//Key Field
		/// <summary>
		/// TbBstCaseReturnConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			/// <summary>
			/// APPLYID and CASETYPE have no underscore, so their property names keep only the first
			/// letter upper-case: Applyid and Casetype.
			/// </summary>
			public const string Applyid = "APPLYID";
			public const string ApplyidPropertyName = "Applyid";
			public const string Casetype = "CASETYPE";
			public const string CasetypePropertyName = "Casetype";
			/// <summary>
			/// FILE_NAME gives FileName: each underscore-separated part is capitalized and the
			/// parts are joined.
			/// </summary>
			public const string FileName = "FILE_NAME";
			public const string FileNamePropertyName = "FileName";
			public const string FileType = "FILE_TYPE";
			public const string FileTypePropertyName = "FileType";
			public const string FileCompany = "FILE_COMPANY";
			public const string FileCompanyPropertyName = "FileCompany";
			public const string FilePolice = "FILE_POLICE";
			public const string FilePolicePropertyName = "FilePolice";
			public const string FileDate = "FILE_DATE";
			public const string FileDatePropertyName = "FileDate";
			public const string BailName = "BAIL_NAME";
			public const string BailNamePropertyName = "BailName";
			public const string BailDate = "BAIL_DATE";
			public const string BailDatePropertyName = "BailDate";
			public const string MonitorName = "MONITOR_NAME";
			public const string MonitorNamePropertyName = "MonitorName";
			public const string MonitorDate = "MONITOR_DATE";
			public const string MonitorDatePropertyName = "MonitorDate";
			public const string DetentionName = "DETENTION_NAME";
			public const string DetentionNamePropertyName = "DetentionName";
			public const string DetentionDate = "DETENTION_DATE";
			public const string DetentionDatePropertyName = "DetentionDate";
			public const string DetentionPlace = "DETENTION_PLACE";
			public const string DetentionPlacePropertyName = "DetentionPlace";
			public const string ArrestName = "ARREST_NAME";
			public const string ArrestNamePropertyName = "ArrestName";
			public const string ArrestDate = "ARREST_DATE";
			public const string ArrestDatePropertyName = "ArrestDate";
			public const string ArrestPlace = "ARREST_PLACE";
			public const string ArrestPlacePropertyName = "ArrestPlace";
			public const string SueName = "SUE_NAME";
			public const string SueNamePropertyName = "SueName";
			public const string SueDate = "SUE_DATE";
			public const string SueDatePropertyName = "SueDate";
			public const string SueProcuratorate = "SUE_PROCURATORATE";
			public const string SueProcuratoratePropertyName = "SueProcuratorate";
			/// <summary>
			/// AD_ACCEPT_ and AD_PENALTY_ are two-part prefixes, so AD_ACCEPT_COMPANY becomes
			/// AdAcceptCompany.
			/// </summary>
			public const string AdAcceptName = "AD_ACCEPT_NAME";
			public const string AdAcceptNamePropertyName = "AdAcceptName";
			public const string AdAcceptType = "AD_ACCEPT_TYPE";
			public const string AdAcceptTypePropertyName = "AdAcceptType";
			public const string AdAcceptCompany = "AD_ACCEPT_COMPANY";
			public const string AdAcceptCompanyPropertyName = "AdAcceptCompany";
			public const string AdAcceptPolice = "AD_ACCEPT_POLICE";
			public const string AdAcceptPolicePropertyName = "AdAcceptPolice";
			public const string AdAcceptDate = "AD_ACCEPT_DATE";
			public const string AdAcceptDatePropertyName = "AdAcceptDate";
			/// <summary>
			/// AD_PENALTY_ pairs _NAME with _RESULT and is the only prefix group here without a
			/// _DATE column.
			/// </summary>
			public const string AdPenaltyName = "AD_PENALTY_NAME";
			public const string AdPenaltyNamePropertyName = "AdPenaltyName";
			public const string AdPenaltyResult = "AD_PENALTY_RESULT";
			public const string AdPenaltyResultPropertyName = "AdPenaltyResult";
			/// <summary>
			/// Movesign sits between the AD_PENALTY_ and NOTFILED_ groups; moving it changes
			/// nothing for callers.
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			public const string NotfiledName = "NOTFILED_NAME";
			public const string NotfiledNamePropertyName = "NotfiledName";
			public const string NotfiledCompany = "NOTFILED_COMPANY";
			public const string NotfiledCompanyPropertyName = "NotfiledCompany";
			public const string NotfiledTel = "NOTFILED_TEL";
			public const string NotfiledTelPropertyName = "NotfiledTel";
			public const string NotfiledPolice = "NOTFILED_POLICE";
			public const string NotfiledPolicePropertyName = "NotfiledPolice";
			public const string NotfiledDate = "NOTFILED_DATE";
			public const string NotfiledDatePropertyName = "NotfiledDate";
			/// <summary>
			/// AdAcceptTel and FileTel belong by prefix to the AD_ACCEPT_ and FILE_ groups, though
			/// they are declared last.
			/// </summary>
			public const string AdAcceptTel = "AD_ACCEPT_TEL";
			public const string AdAcceptTelPropertyName = "AdAcceptTel";
			public const string FileTel = "FILE_TEL";
			public const string FileTelPropertyName = "FileTel";
		}
		
	}
}
