/*
 * Names the role, resource and data rule link table, its three query names and each column pair.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppRoleResDRuleConst
    {
        public const string FieldKey = "ID";
        public const string MappingClassName = "AppRoleResDRule";
        public const string QTableName = "V_APP_ROLE_RES_DRULE";
        /// <summary>
        /// Unlike the other names, this one drops APP_, so it is not QTableName with a suffix.
        /// </summary>
        public const string QTableNameForChecked = "V_ROLE_RES_DRULE_CHECKED";
        /// <summary>
        /// The User suffix is in mixed case, kept exactly as written.
        /// </summary>
        public const string QTableNameForUser = "V_APP_ROLE_RES_DRULE_User";
        public const string TableName = "APP_ROLE_RES_DRULE";

        public class Columns
        {
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
            public const string ResId = "RES_ID";
            public const string ResIdPropertyName = "ResId";
            public const string Id = "ID";
            public const string IdPropertyName = "Id";
            public const string LocalroleId = "LOCALROLE_ID";
            public const string LocalroleIdPropertyName = "LocalroleId";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            /// <summary>
            /// ROLE_ID and LOCALROLE_ID are two separate columns; LOCALROLE_ID matches
            /// AppLocalroleConst.FieldKey.
            /// </summary>
            public const string RoleId = "ROLE_ID";
            public const string RoleIdPropertyName = "RoleId";
            /// <summary>
            /// RULE_ID is the same string used as the key in both data rule constant classes.
            /// </summary>
            public const string RuleId = "RULE_ID";
            public const string RuleIdPropertyName = "RuleId";
            public const string RuleValue = "RULE_VALUE";
            public const string RuleValuePropertyName = "RuleValue";
        }
    }
}
