/*
 * Holds fourteen public virtual auto-properties with no logic. Deltag is a nullable decimal,
 * Deltime a nullable DateTime and the other twelve are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_REPORT_WIRE
    /// </summary>
    public class TbBstReportWire
    {
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Address { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual string Content { get; set; }
        public virtual string Createdate { get; set; }
        /// <summary>
        /// Modifydate and Modifydatestr are separate strings, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public virtual string Modifydate { get; set; }
        public virtual string Modifydatestr { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Psd { get; set; }
        /// <summary>
        /// Unlike the letter classes, this class has no Replysign, so nothing here marks a reply
        /// apart from Replycontent itself.
        /// </summary>
        public virtual string Replycontent { get; set; }
    }
}
