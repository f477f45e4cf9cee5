/*
 * Holds five string auto-properties with no logic. OnlineAlarmPkid is plain text shared by name
 * with TbBstOnlineAlarm, and Upfile holds a string rather than bytes.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_ONLINE_ALARM_FILE
    /// </summary>
    public class TbBstOnlineAlarmFile
    {
        public virtual string AlarmFilePkid { get; set; }
        public virtual string OnlineAlarmPkid { get; set; }
        public virtual string Filetype { get; set; }
        public virtual string UploadDate { get; set; }
        public virtual string Upfile { get; set; }
    }
}
