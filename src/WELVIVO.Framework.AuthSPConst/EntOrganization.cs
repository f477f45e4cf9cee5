using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// EntOrganizationConst 的摘要说明。
	/// </summary>
	public class EntOrganizationConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "EntOrganization";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "ENT_ORGANIZATION";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_ENT_ORGANIZATION";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "ORGNA_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///组织ID 
			/// </summary>		
			public const string OrgnaId = "ORGNA_ID";
			/// <summary>
			/// OrgnaId and FieldKey hold the same ORGNA_ID string. These are consts compiled into
			/// callers, so renaming a column needs those assemblies rebuilt.
			/// </summary>
			public const string OrgnaIdPropertyName = "OrgnaId";
			/// <summary>
			///机构代码 
			/// </summary>		
			public const string OrgnaCode = "ORGNA_CODE";
			public const string OrgnaCodePropertyName = "OrgnaCode";
			/// <summary>
			///机构名称 
			/// </summary>		
			public const string OrgnaName = "ORGNA_NAME";
			public const string OrgnaNamePropertyName = "OrgnaName";
			/// <summary>
			///机构简称 
			/// </summary>		
			public const string OrgnaJc = "ORGNA_JC";
			public const string OrgnaJcPropertyName = "OrgnaJc";
			/// <summary>
			///组织类型 
			/// </summary>		
			public const string OrgnaType = "ORGNA_TYPE";
			/// <summary>
			/// FieldToChinese's label for ENT_ORGANIZATION.ORGNA_TYPE says the value is a code from
			/// APP_DICTIONARY with type ORGNA_TYPE.
			/// </summary>
			public const string OrgnaTypePropertyName = "OrgnaType";
			/// <summary>
			///组织级别
			/// </summary>		
			public const string OrgnaLevel = "ORGNA_LEVEL";
			/// <summary>
			/// Likewise the ORGNA_LEVEL label refers to APP_DICTIONARY entries of type ORGNA_LEVEL.
			/// </summary>
			public const string OrgnaLevelPropertyName = "OrgnaLevel";
			/// <summary>
			///联系地址 
			/// </summary>		
			public const string OrgnaAddress = "ORGNA_ADDRESS";
			public const string OrgnaAddressPropertyName = "OrgnaAddress";
			/// <summary>
			///邮编 
			/// </summary>		
			public const string OrgnaZipcode = "ORGNA_ZIPCODE";
			public const string OrgnaZipcodePropertyName = "OrgnaZipcode";
			/// <summary>
			///联系电话 
			/// </summary>		
			public const string OrgnaTel = "ORGNA_TEL";
			public const string OrgnaTelPropertyName = "OrgnaTel";
			/// <summary>
			///机构传真 
			/// </summary>		
			public const string OrgnaFax = "ORGNA_FAX";
			public const string OrgnaFaxPropertyName = "OrgnaFax";
			/// <summary>
			///电子邮箱 
			/// </summary>		
			public const string OrgnaEmail = "ORGNA_EMAIL";
			public const string OrgnaEmailPropertyName = "OrgnaEmail";
			/// <summary>
			///上级机构ID 
			/// </summary>		
			public const string PorgnaId = "PORGNA_ID";
			public const string PorgnaIdPropertyName = "PorgnaId";
			/// <summary>
			///是否启用 
			/// </summary>		
			public const string Enabled = "ENABLED";
			/// <summary>
			/// FieldToChinese labels ENT_ORGANIZATION.ENABLED with 1 as enabled and 0 as disabled.
			/// </summary>
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			///修改日期 
			/// </summary>		
			public const string Opratetime = "OPRATETIME";
			public const string OpratetimePropertyName = "Opratetime";
			/// <summary>
			///排序 
			/// </summary>		
			public const string OrgnaOrder = "ORGNA_ORDER";
			public const string OrgnaOrderPropertyName = "OrgnaOrder";
			/// <summary>
			///预留0 
			/// </summary>		
			public const string Bz0 = "BZ0";
			/// <summary>
			/// The same BZ0 to BZ7 columns also appear on APP_ORGANIZATION_USER, APP_ORGANIZATION
			/// and ENT_USER. FieldToChinese labels each set under its own table prefix.
			/// </summary>
			public const string Bz0PropertyName = "Bz0";
			/// <summary>
			///预留1 
			/// </summary>		
			public const string Bz1 = "BZ1";
			public const string Bz1PropertyName = "Bz1";
			/// <summary>
			///预留2 
			/// </summary>		
			public const string Bz2 = "BZ2";
			public const string Bz2PropertyName = "Bz2";
			/// <summary>
			///预留3 
			/// </summary>		
			public const string Bz3 = "BZ3";
			public const string Bz3PropertyName = "Bz3";
			/// <summary>
			///预留4 
			/// </summary>		
			public const string Bz4 = "BZ4";
			public const string Bz4PropertyName = "Bz4";
			/// <summary>
			///预留5 
			/// </summary>		
			public const string Bz5 = "BZ5";
			public const string Bz5PropertyName = "Bz5";
			/// <summary>
			///预留6 
			/// </summary>		
			public const string Bz6 = "BZ6";
			public const string Bz6PropertyName = "Bz6";
			/// <summary>
			///预留7 
			/// </summary>		
			public const string Bz7 = "BZ7";
			public const string Bz7PropertyName = "Bz7";
        }
        #endregion Columns
	}
}
