/*
 * Holds eleven string auto-properties with no logic, so every value starts null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_SMS_SEND
    /// </summary>
    public class TbBstSmsSend
    {
        public virtual string Pkguid { get; set; }
        public virtual string Receiver { get; set; }
        public virtual string Content { get; set; }
        public virtual string Sendtype { get; set; }
        public virtual string Adddate { get; set; }
        public virtual string Senddate { get; set; }
        /// <summary>
        /// Sendstatus and Senddate are independent strings; nothing here requires Senddate once a
        /// status is set.
        /// </summary>
        public virtual string Sendstatus { get; set; }
        public virtual string Sendtag { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Verification { get; set; }
        /// <summary>
        /// Applyid shares its name with Applyid on TbBstCaseLog, TbBstCaseReturn and TbBstCaseTodo,
        /// but no reference between them exists here.
        /// </summary>
        public virtual string Applyid { get; set; }
    }
}
