/*
 * Holds ten string auto-properties with no logic, so each starts null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_ONLINE_ALARM
    /// </summary>
    public class TbBstOnlineAlarm
    {
        /// <summary>
        /// OnlineAlarmPkid also appears on TbBstOnlineAlarmFile, but no reference between the two
        /// classes exists here.
        /// </summary>
        public virtual string OnlineAlarmPkid { get; set; }
        public virtual string UserId { get; set; }
        public virtual string PhoneNo { get; set; }
        public virtual string GpsX { get; set; }
        public virtual string AlarmType { get; set; }
        public virtual string AlarmMessage { get; set; }
        public virtual string AlarmDate { get; set; }
        public virtual string ProcessResult { get; set; }
        public virtual string ProcessDate { get; set; }
        /// <summary>
        /// GpsY is declared apart from GpsX; both are plain text, and declaration order has no
        /// effect on the values.
        /// </summary>
        public virtual string GpsY { get; set; }
    }
}
