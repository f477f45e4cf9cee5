/*
 * Holds one admin resource row as ten virtual strings. The column names it matches are listed in
 * AdminResourceConst.Columns.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员资源 ADMIN_RESOURCE
    /// </summary>
    public class AdminResource
    {
        public virtual string ResId { get; set; }
        public virtual string ResName { get; set; }
        public virtual string ResDesc { get; set; }
        public virtual string ResCode { get; set; }
        public virtual string ResType { get; set; }
        public virtual string ResPvalue { get; set; }
        public virtual string ResOrder { get; set; }
        /// <summary>
        /// Holds another resource's ResId as text, so rows can form a parent chain.
        /// </summary>
        public virtual string ResPid { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
