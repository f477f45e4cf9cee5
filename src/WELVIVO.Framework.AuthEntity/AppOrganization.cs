/*
 * Holds one organization row within an area. It has the same properties as EntOrganization plus
 * AreaId and EntorgnaId, all as virtual strings with no checks.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 组织机构 APP_ORGANIZATION
    /// </summary>
    public class AppOrganization
    {
        public virtual string OrgnaId { get; set; }
        public virtual string OrgnaName { get; set; }
        public virtual string OrgnaType { get; set; }
        public virtual string OrgnaLevel { get; set; }
        public virtual string OrgnaAddress { get; set; }
        public virtual string OrgnaZipcode { get; set; }
        public virtual string OrgnaTel { get; set; }
        public virtual string OrgnaFax { get; set; }
        public virtual string OrgnaEmail { get; set; }
        public virtual string OrgnaCode { get; set; }
        /// <summary>
        /// Holds another row's OrgnaId as text, so organizations can form a tree.
        /// </summary>
        public virtual string PorgnaId { get; set; }
        public virtual string EntorgnaId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        /// <summary>
        /// OrgnaOrder is text, so a text sort places "10" before "9".
        /// </summary>
        public virtual string OrgnaOrder { get; set; }
        public virtual string OrgnaJc { get; set; }
        /// <summary>
        /// Bz0 to Bz7 are eight generic text slots, and this class gives them no fixed meaning.
        /// </summary>
        public virtual string Bz0 { get; set; }
        public virtual string Bz1 { get; set; }
        public virtual string Bz2 { get; set; }
        public virtual string Bz3 { get; set; }
        public virtual string Bz4 { get; set; }
        public virtual string Bz5 { get; set; }
        public virtual string Bz6 { get; set; }
        public virtual string Bz7 { get; set; }
    }
}
