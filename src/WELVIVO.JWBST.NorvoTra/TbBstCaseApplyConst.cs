/**
* This class represents the columns in the TB_BST_CASE_APPLY
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Same layout as the other constant classes. Its name is MappingClassName with a Const
		/// suffix.
		/// </summary>
		public class TbBstCaseApplyConst
		{
				/// <summary>
				/// TB_BST_CASE_APPLY becomes TbBstCaseApply once the underscores are dropped and
				/// the segments are capitalised.
				/// </summary>
				public const string MappingClassName = "TbBstCaseApply";
				public const string TableName = "TB_BST_CASE_APPLY";
				public const string QTableName = "V_TB_BST_CASE_APPLY"; 
				/// <summary>
				/// The key is the column string "ID". TbBstDicConst and TbBstDicCollectConst use
				/// the same string as their key.
				/// </summary>
				public const string FieldKey = Columns.Id; 

			public class Columns
			{
					public const string Id = "ID";
					public const string IdPropertyName = "Id";
					public const string Username = "USERNAME";
					public const string UsernamePropertyName = "Username";
					public const string Password = "PASSWORD";
					public const string PasswordPropertyName = "Password";
					public const string Name = "NAME";
					public const string NamePropertyName = "Name";
					public const string Idnumber = "IDNUMBER";
					public const string IdnumberPropertyName = "Idnumber";
					public const string Tel = "TEL";
					public const string TelPropertyName = "Tel";
					/// <summary>
					/// Names with no underscore are a single segment, so only the first letter is
					/// capitalised: SERIALNUMBER gives Serialnumber, not SerialNumber.
					/// </summary>
					public const string Serialnumber = "SERIALNUMBER";
					public const string SerialnumberPropertyName = "Serialnumber";
					public const string Createdate = "CREATEDATE";
					public const string CreatedatePropertyName = "Createdate";
					public const string Isaudit = "ISAUDIT";
					public const string IsauditPropertyName = "Isaudit";
					public const string Reason = "REASON";
					public const string ReasonPropertyName = "Reason";
					public const string Auditdate = "AUDITDATE";
					public const string AuditdatePropertyName = "Auditdate";
					/// <summary>
					/// MOVESIGN sits in the middle of this list. There is no ENABLED column and
					/// none of the CJSJ-to-XGSJ run.
					/// </summary>
					public const string Movesign = "MOVESIGN";
					public const string MovesignPropertyName = "Movesign";
					public const string Ipaddress = "IPADDRESS";
					public const string IpaddressPropertyName = "Ipaddress";
					public const string Code = "CODE";
					public const string CodePropertyName = "Code";
			}
		}
}
