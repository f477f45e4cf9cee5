/*
 * Link row that grants a role one resource. The example program sets only RoleId and ResId on it,
 * so AreaId stays null.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 角色资源 APP_ROLE_RESOURCE
    /// </summary>
    public class AppRoleResource
    {
        public virtual string Id { get; set; }
        public virtual string RoleId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
