/*
 * Names mapping class TbBstOnlineAlarmFile, its table TB_BST_ONLINE_ALARM_FILE, its "V_" view and
 * key ALARM_FILE_PKID. Columns pairs each column with its property name, and the values are
 * compiled into callers as consts.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstOnlineAlarmFileConst
	/// desc:在线报警附件表
	/// </summary>
	


	public class TbBstOnlineAlarmFileConst 
	{
		public const string MappingClassName = "TbBstOnlineAlarmFile";
		public const string TableName = "TB_BST_ONLINE_ALARM_FILE";
        public const string QTableName = "V_TB_BST_ONLINE_ALARM_FILE";
		/// <summary>
		/// Equals Columns.AlarmFilePkid.
		/// </summary>
		public const string FieldKey = "ALARM_FILE_PKID";
        
		
		public class Columns
		{

			public const string AlarmFilePkid = "ALARM_FILE_PKID";
			public const string AlarmFilePkidPropertyName = "AlarmFilePkid";

			/// <summary>
			/// "ONLINE_ALARM_PKID" becomes "OnlineAlarmPkid": the parts are capitalised and joined.
			/// </summary>
			public const string OnlineAlarmPkid = "ONLINE_ALARM_PKID";
			public const string OnlineAlarmPkidPropertyName = "OnlineAlarmPkid";

			public const string Filetype = "FILETYPE";
			public const string FiletypePropertyName = "Filetype";

			public const string UploadDate = "UPLOAD_DATE";
			public const string UploadDatePropertyName = "UploadDate";

			/// <summary>
			/// The single-word "UPFILE" becomes "Upfile".
			/// </summary>
			public const string Upfile = "UPFILE";
			public const string UpfilePropertyName = "Upfile";



		}

		
	}
}
