/*
 * Holds ten string auto-properties with no logic. The property names match TbBstComplaintPolice
 * one for one, but Createdate here is a string rather than a DateTime?. Values therefore cannot be
 * assigned across the two classes without conversion.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CRIMECLUES
    /// </summary>
    public class TbBstCrimeclues
    {
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Email { get; set; }
        public virtual string Address { get; set; }
        public virtual string Content { get; set; }
        public virtual string Createdate { get; set; }
        public virtual string Ipaddress { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Status { get; set; }
    }
}
