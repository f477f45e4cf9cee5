/*
 * Holds eighteen public virtual auto-properties with no logic. Deltag is a nullable decimal,
 * Deltime a nullable DateTime and the other sixteen are strings, so each value starts null.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_LOSTMAN
    /// </summary>
    public class TbBstLostman
    {
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Gender { get; set; }
        /// <summary>
        /// Birth and Birthstr are independent strings; setting one does not fill or check the
        /// other.
        /// </summary>
        public virtual string Birth { get; set; }
        public virtual string Birthstr { get; set; }
        public virtual string Idcard { get; set; }
        public virtual string Note { get; set; }
        public virtual string Issuename { get; set; }
        public virtual string Issuenphone { get; set; }
        public virtual string Issueidcard { get; set; }
        public virtual string Issueaddress { get; set; }
        public virtual string Createdate { get; set; }
        /// <summary>
        /// Modifydate and Modifydatestr are likewise separate, so they can disagree.
        /// </summary>
        public virtual string Modifydate { get; set; }
        public virtual string Modifydatestr { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        /// <summary>
        /// Pic is a string, not bytes, unlike the byte[] properties on TbBstOnlinereport.
        /// </summary>
        public virtual string Pic { get; set; }
        public virtual string Time { get; set; }
    }
}
