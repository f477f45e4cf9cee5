/*
 * Names the table linking admin users, resources and widget rules, with its V_ query name and
 * column name pairs.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AdminUserResourceWidgetruleConst
    {
        /// <summary>
        /// The key is the surrogate ID column, not any of the ADMIN_ID, RES_ID or RULE_ID columns
        /// below.
        /// </summary>
        public const string FieldKey = "ID";
        public const string MappingClassName = "AdminUserResourceWidgetrule";
        /// <summary>
        /// The query name shortens RESOURCE to RES, so it cannot be built by prefixing TableName
        /// with V_.
        /// </summary>
        public const string QTableName = "V_ADMIN_USER_RES_WIDGETRULE";
        public const string TableName = "ADMIN_USER_RESOURCE_WIDGETRULE";

        public class Columns
        {
            public const string AdminId = "ADMIN_ID";
            public const string AdminIdPropertyName = "AdminId";
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            public const string Id = "ID";
            public const string IdPropertyName = "Id";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            public const string ResId = "RES_ID";
            public const string ResIdPropertyName = "ResId";
            /// <summary>
            /// Same column name as AdminDataruleConst.FieldKey, so one string names both.
            /// </summary>
            public const string RuleId = "RULE_ID";
            public const string RuleIdPropertyName = "RuleId";
            public const string RuleValue = "RULE_VALUE";
            public const string RuleValuePropertyName = "RuleValue";
        }
    }
}
