namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstOnlineAlarmConst 的摘要说明
	/// </summary>
	public class TbBstOnlineAlarmConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstOnlineAlarm";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_ONLINE_ALARM";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_ONLINE_ALARM";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "ONLINE_ALARM_PKID";
		/// <summary>
		/// Underscores split the column into words for the property name, so ONLINE_ALARM_PKID
		/// becomes OnlineAlarmPkid and USER_ID becomes UserId.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// ONLINE_ALARM_PKID
			/// </summary>
			public const string OnlineAlarmPkid = "ONLINE_ALARM_PKID";
			/// <summary>
			/// OnlineAlarmPkid repeats the FieldKey text, so change both literals together.
			/// </summary>
			public const string OnlineAlarmPkidPropertyName = "OnlineAlarmPkid";
			/// <summary>
			/// USER_ID
			/// </summary>
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";
			/// <summary>
			/// PHONE_NO
			/// </summary>
			public const string PhoneNo = "PHONE_NO";
			public const string PhoneNoPropertyName = "PhoneNo";
			/// <summary>
			/// GPS_X
			/// </summary>
			public const string GpsX = "GPS_X";
			public const string GpsXPropertyName = "GpsX";
			/// <summary>
			/// ALARM_TYPE
			/// </summary>
			public const string AlarmType = "ALARM_TYPE";
			public const string AlarmTypePropertyName = "AlarmType";
			/// <summary>
			/// ALARM_MESSAGE
			/// </summary>
			public const string AlarmMessage = "ALARM_MESSAGE";
			public const string AlarmMessagePropertyName = "AlarmMessage";
			/// <summary>
			/// ALARM_DATE
			/// </summary>
			public const string AlarmDate = "ALARM_DATE";
			public const string AlarmDatePropertyName = "AlarmDate";
			/// <summary>
			/// PROCESS_RESULT
			/// </summary>
			public const string ProcessResult = "PROCESS_RESULT";
			public const string ProcessResultPropertyName = "ProcessResult";
			/// <summary>
			/// PROCESS_DATE
			/// </summary>
			public const string ProcessDate = "PROCESS_DATE";
			public const string ProcessDatePropertyName = "ProcessDate";
			/// <summary>
			/// GPS_Y
			/// </summary>
			public const string GpsY = "GPS_Y";
			/// <summary>
			/// GPS_Y is declared apart from GPS_X. The order of const declarations has no effect,
			/// so the pair can be regrouped without changing behaviour.
			/// </summary>
			public const string GpsYPropertyName = "GpsY";
		}
	}
}
