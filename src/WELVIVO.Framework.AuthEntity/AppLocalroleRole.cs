/*
 * Link row that pairs one LocalroleId with one RoleId inside an area. It is keyed by its own Id
 * rather than by that pair.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 本地角色的角色 APP_LOCALROLE_ROLE
    /// </summary>
    public class AppLocalroleRole
    {
        public virtual string Id { get; set; }
        public virtual string LocalroleId { get; set; }
        public virtual string RoleId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
