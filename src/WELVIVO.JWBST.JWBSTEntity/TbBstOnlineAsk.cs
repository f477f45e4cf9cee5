/*
 * Holds twenty-three public virtual auto-properties with no logic: three nullable DateTime values,
 * four nullable decimals and sixteen strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_ONLINE_ASK
    /// </summary>
    public class TbBstOnlineAsk
    {
        public virtual string Id { get; set; }
        public virtual string Content { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual DateTime? Createdate { get; set; }
        /// <summary>
        /// Replydate and Replydatestr are set separately, so writing Replydate does not update
        /// Replydatestr.
        /// </summary>
        public virtual DateTime? Replydate { get; set; }
        public virtual string Replydatestr { get; set; }
        public virtual string Replyname { get; set; }
        public virtual string Replyunit { get; set; }
        public virtual string Replyunitcode { get; set; }
        public virtual string Replycontent { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        /// <summary>
        /// AuditSign and ReplySign have string twins, AuditSignStr and ReplySignStr, but no code
        /// here converts between them, so each pair can disagree. For example, AuditSign 1 with
        /// AuditSignStr null is a valid state.
        /// </summary>
        public virtual decimal? AuditSign { get; set; }
        public virtual decimal? ReplySign { get; set; }
        public virtual string AuditSignStr { get; set; }
        public virtual string ReplySignStr { get; set; }
        public virtual string Category { get; set; }
        public virtual string Psd { get; set; }
        public virtual string Movesign { get; set; }
        /// <summary>
        /// Ispublic is a decimal?, so a null here compares false under lifted operators.
        /// </summary>
        public virtual decimal? Ispublic { get; set; }
        public virtual string Lsh { get; set; }
    }
}
