/*
 * Holds one record of mostly string properties plus nullable DateTime and decimal values. It has
 * no methods, so nothing in the class sets Createdate, Viewtime or Deltag, and every property
 * starts null.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_APPEAL
    /// </summary>
    public class TbBstAppeal
    {
        public virtual string Lsh { get; set; }
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Address { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual string Police { get; set; }
        public virtual string Orgna { get; set; }
        /// <summary>
        /// Createdate is DateTime? here while Modifydate is a string, and TbBstAdvise types its
        /// Createdate as a string. Copying Createdate between the two classes therefore needs a
        /// conversion in one direction or the other.
        /// </summary>
        public virtual DateTime? Createdate { get; set; }
        public virtual string Modifydate { get; set; }
        public virtual string Content { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual string Source { get; set; }
        public virtual string Sourcename { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Psd { get; set; }
        public virtual string Replycontent { get; set; }
        public virtual string Replysign { get; set; }
        public virtual string Firmphone { get; set; }
        /// <summary>
        /// Isview and Replysign are strings, not booleans, so any flag value they hold is text, and
        /// null, empty and other values all remain distinct.
        /// </summary>
        public virtual string Isview { get; set; }
        public virtual DateTime? Viewtime { get; set; }
        public virtual string Tabletype { get; set; }
        public virtual string Ip { get; set; }
    }
}
