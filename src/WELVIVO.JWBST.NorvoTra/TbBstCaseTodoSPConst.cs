/*
 * Gives mapping class TbBstCaseTodo its table TB_BST_CASE_TODO, its "V_" view and key ID. The
 * Columns pairs follow the usual pattern of an upper-case column with a PascalCase property.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstCaseTodoConst
	/// desc:当事人处理状态
	/// </summary>
	


	public class TbBstCaseTodoConst 
	{
		public const string MappingClassName = "TbBstCaseTodo";
		public const string TableName = "TB_BST_CASE_TODO";
        public const string QTableName = "V_TB_BST_CASE_TODO";
		/// <summary>
		/// Equals Columns.Id.
		/// </summary>
		public const string FieldKey = "ID";
        
		
		public class Columns
		{

			public const string Id = "ID";
			public const string IdPropertyName = "Id";

			/// <summary>
			/// The same "APPLYID" column name is used in TbBstCaseLogConst.
			/// </summary>
			public const string Applyid = "APPLYID";
			public const string ApplyidPropertyName = "Applyid";

			public const string Status = "STATUS";
			public const string StatusPropertyName = "Status";

			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";

			/// <summary>
			/// Single-word column "LASTSEARCHDATE" maps to property "Lastsearchdate"; only the
			/// first letter is capitalised.
			/// </summary>
			public const string Lastsearchdate = "LASTSEARCHDATE";
			public const string LastsearchdatePropertyName = "Lastsearchdate";



		}

		
	}
}
