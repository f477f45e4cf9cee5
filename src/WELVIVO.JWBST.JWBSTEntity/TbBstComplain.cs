/*
 * Holds ten string auto-properties with no logic, so each starts null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_COMPLAIN
    /// </summary>
    public class TbBstComplain
    {
        public virtual string ComplainPkid { get; set; }
        public virtual string ComplainType { get; set; }
        public virtual string ComplainTitle { get; set; }
        public virtual string ComplainContent { get; set; }
        public virtual string UserId { get; set; }
        public virtual string PhoneNo { get; set; }
        public virtual string ComplaiDate { get; set; }
        /// <summary>
        /// ReplyContent, ReplyDate and ReplyScore are independent, so an instance can carry any mix
        /// of them set or null. ReplyScore is text and needs parsing for numeric use.
        /// </summary>
        public virtual string ReplyContent { get; set; }
        public virtual string ReplyDate { get; set; }
        public virtual string ReplyScore { get; set; }
    }
}
