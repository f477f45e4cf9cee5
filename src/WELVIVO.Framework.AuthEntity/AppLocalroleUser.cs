/*
 * Link row from a LocalroleId to a user. It carries both AppuserId and UserId as plain strings,
 * and nothing here requires either one.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 本地角色的用户 APP_LOCALROLE_USER
    /// </summary>
    public class AppLocalroleUser
    {
        public virtual string Id { get; set; }
        public virtual string AppuserId { get; set; }
        public virtual string LocalroleId { get; set; }
        public virtual string UserId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
