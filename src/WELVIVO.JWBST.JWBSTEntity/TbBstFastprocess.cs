/*
 * Holds twenty public virtual auto-properties with no logic. FastUptime and FastAudittime are
 * nullable DateTime values and the other eighteen are strings. FastDel, FastIspolice and
 * FastComplete therefore accept any text rather than a bool.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FASTPROCESS
    /// </summary>
    public class TbBstFastprocess
    {
        public virtual string FastId { get; set; }
        /// <summary>
        /// FastLsh shares its name, apart from case, with the Fastlsh property of
        /// TbBstFastprocessFile; nothing here enforces any link between them.
        /// </summary>
        public virtual string FastLsh { get; set; }
        public virtual string FastAddress { get; set; }
        /// <summary>
        /// The a/b suffixed pairs (FastLpna/FastLpnb, FastPhonea/FastPhoneb) are separate values,
        /// with no rule that both be set.
        /// </summary>
        public virtual string FastLpna { get; set; }
        public virtual string FastLpnb { get; set; }
        public virtual string FastPhonea { get; set; }
        public virtual string FastPhoneb { get; set; }
        /// <summary>
        /// FastGpsJd and FastGpsWd are strings, so this class does no numeric parsing or range
        /// check on them.
        /// </summary>
        public virtual string FastGpsJd { get; set; }
        public virtual string FastGpsWd { get; set; }
        public virtual DateTime? FastUptime { get; set; }
        public virtual string FastAuditresult { get; set; }
        public virtual DateTime? FastAudittime { get; set; }
        public virtual string FastAuditid { get; set; }
        public virtual string FastAuditstatus { get; set; }
        public virtual string FastSound { get; set; }
        public virtual string FastDel { get; set; }
        public virtual string FastIspolice { get; set; }
        public virtual string FastComplete { get; set; }
        public virtual string FastToken { get; set; }
        public virtual string FastMark { get; set; }
    }
}
