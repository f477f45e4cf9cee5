/*
 * Names the application log table, its query name and each column pair. ExTable maps this table
 * name to a display description.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppLogConst
    {
        public const string FieldKey = "ID";
        public const string MappingClassName = "AppLog";
        public const string QTableName = "V_APP_LOG";
        /// <summary>
        /// Same string as the key stored in ExTable, so ExTable.GetTableDesc(AppLogConst.TableName)
        /// returns the stored description instead of the key.
        /// </summary>
        public const string TableName = "APP_LOG";

        public class Columns
        {
            /// <summary>
            /// This table uses AREA_CODE, where the other constant classes here use AREA_ID.
            /// </summary>
            public const string AreaCode = "AREA_CODE";
            public const string AreaCodePropertyName = "AreaCode";
            public const string LogContent = "LOG_CONTENT";
            public const string LogContentPropertyName = "LogContent";
            public const string LogObject = "LOG_OBJECT";
            public const string LogObjectPropertyName = "LogObject";
            public const string LogType = "LOG_TYPE";
            public const string LogTypePropertyName = "LogType";
            public const string OrgnaId = "ORGNA_ID";
            public const string OrgnaIdPropertyName = "OrgnaId";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            public const string Id = "ID";
            public const string IdPropertyName = "Id";
            /// <summary>
            /// The user's id, login name and name are each their own column.
            /// </summary>
            public const string UserId = "USER_ID";
            public const string UserIdPropertyName = "UserId";
            public const string UserLoginname = "USER_LOGINNAME";
            public const string UserLoginnamePropertyName = "UserLoginname";
            public const string UserName = "USER_NAME";
            public const string UserNamePropertyName = "UserName";
        }
    }
}
