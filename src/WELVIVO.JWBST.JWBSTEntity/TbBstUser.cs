/*
 * Entity for the TB_BST_USER table: each column is a public virtual property that a derived class
 * can override. All date-like columns are strings except Deltime, a nullable DateTime, and Deltag
 * is a nullable decimal.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_USER
    /// </summary>
    public class TbBstUser
    {
        public virtual string UserId { get; set; }
        public virtual string PhoneNo { get; set; }
        public virtual string IsActive { get; set; }
        public virtual string PassWord { get; set; }
        public virtual string RegDate { get; set; }
        public virtual string ActiveDate { get; set; }
        public virtual string LastLoginDate { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
    }
}
