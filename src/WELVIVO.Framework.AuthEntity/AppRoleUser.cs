/*
 * Link row that puts a user into a role. The example program sets only AppuserId and RoleId on it,
 * so UserId and AreaId stay null.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 角色用户 APP_ROLE_USER
    /// </summary>
    public class AppRoleUser
    {
        public virtual string Id { get; set; }
        public virtual string AppuserId { get; set; }
        public virtual string RoleId { get; set; }
        public virtual string UserId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
