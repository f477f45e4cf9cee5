/*
 * Names the organization user table, its V_ query name and every column as a pair of database
 * column name and Pascal case property name. Each PropertyName value pairs with a property on the
 * class named by MappingClassName.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppOrganizationUserConst
    {
        /// <summary>
        /// The key is APPUSER_ID, a different column from USER_ID below; code that looks rows up by
        /// key must use this one, not UserId.
        /// </summary>
        public const string FieldKey = "APPUSER_ID";
        public const string MappingClassName = "AppOrganizationUser";
        public const string QTableName = "V_APP_ORGANIZATION_USER";
        public const string TableName = "APP_ORGANIZATION_USER";

        public class Columns
        {
            public const string AppuserId = "APPUSER_ID";
            public const string AppuserIdPropertyName = "AppuserId";
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
            /// <summary>
            /// BZ0 through BZ7 are eight numbered columns with property names Bz0 to Bz7; building
            /// "BZ" + i for i from 0 to 7 yields exactly these eight names.
            /// </summary>
            public const string Bz0 = "BZ0";
            public const string Bz0PropertyName = "Bz0";
            public const string Bz1 = "BZ1";
            public const string Bz1PropertyName = "Bz1";
            public const string Bz2 = "BZ2";
            public const string Bz2PropertyName = "Bz2";
            public const string Bz3 = "BZ3";
            public const string Bz3PropertyName = "Bz3";
            public const string Bz4 = "BZ4";
            public const string Bz4PropertyName = "Bz4";
            public const string Bz5 = "BZ5";
            public const string Bz5PropertyName = "Bz5";
            public const string Bz6 = "BZ6";
            public const string Bz6PropertyName = "Bz6";
            public const string Bz7 = "BZ7";
            public const string Bz7PropertyName = "Bz7";
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            /// <summary>
            /// Both ORGNA_ID and AREA_ID appear here, with the same spellings as in the other
            /// constant classes in this namespace.
            /// </summary>
            public const string OrgnaId = "ORGNA_ID";
            public const string OrgnaIdPropertyName = "OrgnaId";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            public const string UserDesc = "USER_DESC";
            public const string UserDescPropertyName = "UserDesc";
            public const string UserId = "USER_ID";
            public const string UserIdPropertyName = "UserId";
            /// <summary>
            /// USER_IP is a column of this entity; the login log has its own separate IP column.
            /// </summary>
            public const string UserIp = "USER_IP";
            public const string UserIpPropertyName = "UserIp";
            public const string UserLoginname = "USER_LOGINNAME";
            public const string UserLoginnamePropertyName = "UserLoginname";
            public const string UserName = "USER_NAME";
            public const string UserNamePropertyName = "UserName";
            public const string UserPassword = "USER_PASSWORD";
            public const string UserPasswordPropertyName = "UserPassword";
            public const string UserSex = "USER_SEX";
            public const string UserSexPropertyName = "UserSex";
            /// <summary>
            /// Validity start and end come as a pair, in the same pattern as ADMIN_VALIDITY_START
            /// and ADMIN_VALIDITY_END on admin users.
            /// </summary>
            public const string UserValidityEnd = "USER_VALIDITY_END";
            public const string UserValidityEndPropertyName = "UserValidityEnd";
            public const string UserValidityStart = "USER_VALIDITY_START";
            public const string UserValidityStartPropertyName = "UserValidityStart";
        }
    }
}
