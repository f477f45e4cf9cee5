/*
 * Holds one local role within an area and an organization, OrgnaId. AppLocalroleRole and
 * AppLocalroleUser refer to it through LocalroleId to attach roles and users.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 本地角色 APP_LOCALROLE
    /// </summary>
    public class AppLocalrole
    {
        public virtual string LocalroleId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string LocalroleCode { get; set; }
        public virtual string LocalroleDesc { get; set; }
        public virtual string LocalroleName { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string OrgnaId { get; set; }
    }
}
