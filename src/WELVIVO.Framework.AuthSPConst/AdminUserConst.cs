/*
 * Names the admin user table, its V_ prefixed query name and every column. Each upper snake case
 * column name is paired with the Pascal case property on the class named by MappingClassName.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AdminUserConst
    {
        /// <summary>
        /// Equal to Columns.AdminId; renaming one without the other would split key handling from
        /// column handling.
        /// </summary>
        public const string FieldKey = "ADMIN_ID";
        public const string MappingClassName = "AdminUser";
        public const string QTableName = "V_ADMIN_USER";
        public const string TableName = "ADMIN_USER";

        public class Columns
        {
            public const string AdminDesc = "ADMIN_DESC";
            public const string AdminDescPropertyName = "AdminDesc";
            public const string AdminId = "ADMIN_ID";
            public const string AdminIdPropertyName = "AdminId";
            public const string AdminLoginname = "ADMIN_LOGINNAME";
            public const string AdminLoginnamePropertyName = "AdminLoginname";
            public const string AdminName = "ADMIN_NAME";
            public const string AdminNamePropertyName = "AdminName";
            public const string AdminPassword = "ADMIN_PASSWORD";
            public const string AdminPasswordPropertyName = "AdminPassword";
            public const string AdminValidityEnd = "ADMIN_VALIDITY_END";
            public const string AdminValidityEndPropertyName = "AdminValidityEnd";
            public const string AdminValidityStart = "ADMIN_VALIDITY_START";
            public const string AdminValidityStartPropertyName = "AdminValidityStart";
            /// <summary>
            /// AREA_ID is spelled the same here as in the other entity constants in this namespace,
            /// so one string matches the column across tables.
            /// </summary>
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            /// <summary>
            /// OPRATETIME and its property name Opratetime share the same spelling, so changing one
            /// alone breaks the pairing.
            /// </summary>
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
        }
    }
}
