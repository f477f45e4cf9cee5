/*
 * Holds ten public virtual auto-properties with no logic. Only Createdate is a nullable DateTime;
 * the other nine are strings, so every value begins null.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_COMPLAINT_POLICE
    /// </summary>
    public class TbBstComplaintPolice
    {
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Email { get; set; }
        public virtual string Address { get; set; }
        public virtual string Content { get; set; }
        public virtual DateTime? Createdate { get; set; }
        public virtual string Ipaddress { get; set; }
        public virtual string Movesign { get; set; }
        /// <summary>
        /// Status is a string, so any value is accepted as given.
        /// </summary>
        public virtual string Status { get; set; }
    }
}
