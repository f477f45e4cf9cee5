/*
 * Holds fourteen public virtual auto-properties with no logic. Createdate and Auditdate are
 * nullable DateTime values and the rest are strings, so every value starts null.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CASE_APPLY
    /// </summary>
    public class TbBstCaseApply
    {
        public virtual string Id { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        public virtual string Name { get; set; }
        public virtual string Idnumber { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Serialnumber { get; set; }
        public virtual DateTime? Createdate { get; set; }
        /// <summary>
        /// Isaudit is a string and Auditdate a DateTime?. Nothing here keeps them in step, so
        /// either can be set without the other.
        /// </summary>
        public virtual string Isaudit { get; set; }
        public virtual string Reason { get; set; }
        public virtual DateTime? Auditdate { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Ipaddress { get; set; }
        public virtual string Code { get; set; }
    }
}
