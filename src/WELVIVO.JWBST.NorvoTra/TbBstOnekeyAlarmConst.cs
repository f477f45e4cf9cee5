/*
 * Gives the names that connect TbBstOnekeyAlarm to table TB_BST_ONEKEY_ALARM, view
 * V_TB_BST_ONEKEY_ALARM and key ONEKEY_ALARM_PKID, and lists eleven column and property name pairs
 * in Columns. Column names with several words put underscores between them that the property names
 * drop, e.g. PROCESS_STATUS pairs with ProcessStatus.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstOnekeyAlarmConst字段常量
    /// </summary>
    public class TbBstOnekeyAlarmConst
    {
        /// <summary>
        /// Only constants live in this class, so an instance carries no data.
        /// </summary>
        public TbBstOnekeyAlarmConst()
        { }

        /// <summary>
        /// TbBstOnekeyAlarm对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstOnekeyAlarm";

        /// <summary>
        /// TbBstOnekeyAlarm对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_ONEKEY_ALARM";

        /// <summary>
        /// TbBstOnekeyAlarm对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_ONEKEY_ALARM";

        /// <summary>
        /// TbBstOnekeyAlarm对应的数据库表主键
        /// </summary>
        public const string FieldKey = "ONEKEY_ALARM_PKID";

        /// <summary>
        /// TbBstOnekeyAlarm对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// OnekeyAlarmPkid carries the same string as FieldKey, "ONEKEY_ALARM_PKID".
            /// </summary>
            public const string OnekeyAlarmPkid = "ONEKEY_ALARM_PKID";
            public const string OnekeyAlarmPkidPropertyName = "OnekeyAlarmPkid";

            /// <summary>
            /// UserId and PhoneNo match the strings in TbBstComplainConst.Columns.
            /// </summary>
            public const string UserId = "USER_ID";
            public const string UserIdPropertyName = "UserId";

            public const string PhoneNo = "PHONE_NO";
            public const string PhoneNoPropertyName = "PhoneNo";

            public const string GpsX = "GPSX";
            public const string GpsXPropertyName = "GpsX";

            public const string GpsY = "GPSY";
            public const string GpsYPropertyName = "GpsY";

            public const string AlarmDate = "ALARM_DATE";
            public const string AlarmDatePropertyName = "AlarmDate";

            /// <summary>
            /// ProcessResult, ProcessDate and ProcessStatus share the PROCESS_ prefix but are three
            /// separate columns.
            /// </summary>
            public const string ProcessResult = "PROCESS_RESULT";
            public const string ProcessResultPropertyName = "ProcessResult";

            public const string ProcessDate = "PROCESS_DATE";
            public const string ProcessDatePropertyName = "ProcessDate";

            public const string ProcessStatus = "PROCESS_STATUS";
            public const string ProcessStatusPropertyName = "ProcessStatus";

            /// <summary>
            /// Deltag and Deltime use the same strings as in TbBstAdviseConst,
            /// TbBstDirectorLetterConst and TbBstLostmanConst.
            /// </summary>
            public const string Deltag = "DELTAG";
            public const string DeltagPropertyName = "Deltag";

            public const string Deltime = "DELTIME";
            public const string DeltimePropertyName = "Deltime";

            public Columns()
            { }
        }
    }
}
