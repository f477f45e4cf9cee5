/*
 * Names the login log table, three V_ query names and each column as a database name and property
 * name pair.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppLogLoginConst
    {
        public const string FieldKey = "ID";
        public const string MappingClassName = "AppLogLogin";
        public const string QTableName = "V_APP_LOG_LOGIN";
        /// <summary>
        /// ByAdmin and ByUser add two more V_ names beside QTableName, so callers choose one of
        /// three query names.
        /// </summary>
        public const string QTableNameByAdmin = "V_APP_LOG_LOGIN_ADMIN";
        public const string QTableNameByUser = "V_APP_LOG_LOGIN_USER";
        public const string TableName = "APP_LOG_LOGIN";

        public class Columns
        {
            public const string Id = "ID";
            public const string IdPropertyName = "Id";
            public const string Ip = "IP";
            public const string IpPropertyName = "Ip";
            /// <summary>
            /// Login and logout times are separate columns.
            /// </summary>
            public const string Logintime = "LOGINTIME";
            public const string LogintimePropertyName = "Logintime";
            public const string Loginclient = "LOGINCLIENT";
            public const string LoginclientPropertyName = "Loginclient";
            public const string Logouttime = "LOGOUTTIME";
            public const string LogouttimePropertyName = "Logouttime";
            /// <summary>
            /// LOGINTYPE is also the value of ExDictionayType.LoginType.LoginTypeCode, so one
            /// string names both this column and that dictionary type code.
            /// </summary>
            public const string Logintype = "LOGINTYPE";
            public const string LogintypePropertyName = "Logintype";
            public const string Memo = "MEMO";
            public const string MemoPropertyName = "Memo";
            public const string OrgnaId = "ORGNA_ID";
            public const string OrgnaIdPropertyName = "OrgnaId";
            public const string UserId = "USER_ID";
            public const string UserIdPropertyName = "UserId";
            public const string UserName = "USER_NAME";
            public const string UserNamePropertyName = "UserName";
            /// <summary>
            /// USER_TYPE sits beside USER_ID; the UserType class in this namespace holds "0" for
            /// Admin and "1" for User as strings.
            /// </summary>
            public const string UserType = "USER_TYPE";
            public const string UserTypePropertyName = "UserType";
        }
    }
}
