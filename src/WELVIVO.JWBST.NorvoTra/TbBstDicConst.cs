/**
* This class represents the columns in the TB_BST_DIC
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Holds compile-time constants only, so callers need recompiling after changes.
		/// </summary>
		public class TbBstDicConst
		{
				public const string MappingClassName = "TbBstDic";
				/// <summary>
				/// The column list matches TbBstDicCollectConst name for name, except for
				/// PARENTNODE.
				/// </summary>
				public const string TableName = "TB_BST_DIC";
				public const string QTableName = "V_TB_BST_DIC"; 
				/// <summary>
				/// Key is "ID", the same string as in TbBstDicCollectConst and TbBstCaseApplyConst.
				/// </summary>
				public const string FieldKey = Columns.Id; 

			public class Columns
			{
					public const string Id = "ID";
					public const string IdPropertyName = "Id";
					public const string Code = "CODE";
					public const string CodePropertyName = "Code";
					public const string Description = "DESCRIPTION";
					public const string DescriptionPropertyName = "Description";
					/// <summary>
					/// PARENTNODE is the one column this class has that TbBstDicCollectConst lacks.
					/// </summary>
					public const string Parentnode = "PARENTNODE";
					public const string ParentnodePropertyName = "Parentnode";
					public const string Deltag = "DELTAG";
					public const string DeltagPropertyName = "Deltag";
					public const string Deltime = "DELTIME";
					public const string DeltimePropertyName = "Deltime";
					public const string Createdate = "CREATEDATE";
					public const string CreatedatePropertyName = "Createdate";
					public const string Remark = "REMARK";
					public const string RemarkPropertyName = "Remark";
			}
		}
}
