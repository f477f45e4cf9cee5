/*
 * Holds ten public virtual auto-properties with no logic. Deltag and Auditsign are nullable
 * decimals, Deltime is a nullable DateTime and the other seven are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_NOTICE
    /// </summary>
    public class TbBstNotice
    {
        public virtual string Id { get; set; }
        public virtual string Title { get; set; }
        public virtual string Content { get; set; }
        public virtual string Createuser { get; set; }
        public virtual string Createdate { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual string Modifydate { get; set; }
        /// <summary>
        /// Auditsign is a decimal? while Istop below is a string. A null Auditsign compares unequal
        /// to every number under lifted ==.
        /// </summary>
        public virtual decimal? Auditsign { get; set; }
        public virtual string Istop { get; set; }
    }
}
