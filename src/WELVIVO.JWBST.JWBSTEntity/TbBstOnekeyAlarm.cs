/*
 * Holds eleven public virtual auto-properties with no logic. Deltag is a nullable decimal, Deltime
 * a nullable DateTime and the other nine are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_ONEKEY_ALARM
    /// </summary>
    public class TbBstOnekeyAlarm
    {
        public virtual string OnekeyAlarmPkid { get; set; }
        public virtual string UserId { get; set; }
        public virtual string PhoneNo { get; set; }
        /// <summary>
        /// GpsX and GpsY are strings, so coordinates stay text and need parsing before any numeric
        /// use.
        /// </summary>
        public virtual string GpsX { get; set; }
        public virtual string GpsY { get; set; }
        public virtual string AlarmDate { get; set; }
        public virtual string ProcessResult { get; set; }
        public virtual string ProcessDate { get; set; }
        /// <summary>
        /// ProcessStatus and ProcessDate are independent strings; nothing here requires one when
        /// the other is set.
        /// </summary>
        public virtual string ProcessStatus { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
    }
}
