/*
 * Entity for TB_BST_VISITS as public virtual properties. Time is a nullable DateTime and Userid a
 * nullable decimal, unlike the string UserId of TbBstUser, while the rest are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_VISITS
    /// </summary>
    public class TbBstVisits
    {
        public virtual string Id { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Modulename { get; set; }
        public virtual DateTime? Time { get; set; }
        public virtual decimal? Userid { get; set; }
        public virtual string Optionname { get; set; }
        public virtual string Other { get; set; }
    }
}
