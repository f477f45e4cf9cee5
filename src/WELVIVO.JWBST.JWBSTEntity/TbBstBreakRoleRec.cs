/*
 * Holds eleven values as public virtual auto-properties with no logic. A new instance therefore
 * starts with every value null, and nothing checks or relates them. Being virtual, each accessor
 * can be overridden by a subclass.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_BREAK_ROLE_REC
    /// </summary>
    public class TbBstBreakRoleRec
    {
        public virtual string CarPkid { get; set; }
        public virtual string DriverCode { get; set; }
        public virtual string CarNo { get; set; }
        public virtual string CarType { get; set; }
        public virtual DateTime? BreakDate { get; set; }
        public virtual string BreakAddress { get; set; }
        public virtual string BreakType { get; set; }
        /// <summary>
        /// BreakScore is text, not a number, so callers must parse it before doing arithmetic. As
        /// strings, an ordinal comparison puts "3" after "12".
        /// </summary>
        public virtual string BreakScore { get; set; }
        public virtual string BreakStatus { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual string UserId { get; set; }
    }
}
