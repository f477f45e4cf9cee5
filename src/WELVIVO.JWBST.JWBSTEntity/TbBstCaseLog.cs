/*
 * Holds five string auto-properties with no logic. OpDate is text, so ordering by it is a string
 * comparison, not a date comparison.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CASE_LOG
    /// </summary>
    public class TbBstCaseLog
    {
        public virtual string Id { get; set; }
        public virtual string Applyid { get; set; }
        public virtual string OpType { get; set; }
        public virtual string OpDate { get; set; }
        public virtual string Ipaddress { get; set; }
    }
}
