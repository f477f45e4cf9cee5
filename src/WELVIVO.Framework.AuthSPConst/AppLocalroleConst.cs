/*
 * Names the local role table, its V_ query name and every column as a pair of a database name and
 * a Pascal case property name.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppLocalroleConst
    {
        /// <summary>
        /// Equal to Columns.LocalroleId and the same string as
        /// AppRoleResDRuleConst.Columns.LocalroleId, so one name serves the key here and the link
        /// column there.
        /// </summary>
        public const string FieldKey = "LOCALROLE_ID";
        public const string MappingClassName = "AppLocalrole";
        public const string QTableName = "V_APP_LOCALROLE";
        public const string TableName = "APP_LOCALROLE";

        public class Columns
        {
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            public const string LocalroleCode = "LOCALROLE_CODE";
            public const string LocalroleCodePropertyName = "LocalroleCode";
            public const string LocalroleDesc = "LOCALROLE_DESC";
            public const string LocalroleDescPropertyName = "LocalroleDesc";
            public const string LocalroleId = "LOCALROLE_ID";
            public const string LocalroleIdPropertyName = "LocalroleId";
            public const string LocalroleName = "LOCALROLE_NAME";
            public const string LocalroleNamePropertyName = "LocalroleName";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            /// <summary>
            /// ORGNA_ID is spelled the same way in the log, login log, station and organization
            /// user constants, so one string names the column across all of them.
            /// </summary>
            public const string OrgnaId = "ORGNA_ID";
            public const string OrgnaIdPropertyName = "OrgnaId";
        }
    }
}
