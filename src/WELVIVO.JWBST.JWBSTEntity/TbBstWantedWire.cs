/*
 * Entity for TB_BST_WANTED_WIRE as public virtual properties. Deltag and Deltime have the same
 * types as in TbBstUser, and Createdate and Modifydate are nullable DateTimes. Modifydatestr is a
 * separate string column beside Modifydate, and nothing in this class keeps the two in step.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_WANTED_WIRE
    /// </summary>
    public class TbBstWantedWire
    {
        public virtual string Id { get; set; }
        public virtual string Wantedname { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual string Address { get; set; }
        public virtual string Content { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual DateTime? Createdate { get; set; }
        public virtual DateTime? Modifydate { get; set; }
        public virtual string Modifydatestr { get; set; }
        public virtual string Modifyuser { get; set; }
    }
}
