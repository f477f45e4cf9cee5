/*
 * Holds thirteen public virtual auto-properties with no logic. Deltag is a nullable decimal,
 * Deltime a nullable DateTime and the rest are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_LOSTMAN_WIRE
    /// </summary>
    public class TbBstLostmanWire
    {
        public virtual string Id { get; set; }
        /// <summary>
        /// Lostname is plain text; nothing here links it to a TbBstLostman instance.
        /// </summary>
        public virtual string Lostname { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual string Address { get; set; }
        public virtual string Content { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual string Createdate { get; set; }
        /// <summary>
        /// Modifydate and Modifydatestr are set independently, so they can disagree.
        /// </summary>
        public virtual string Modifydate { get; set; }
        public virtual string Modifydatestr { get; set; }
        public virtual string Modifyuser { get; set; }
    }
}
