/*
 * Holds one role within an area. The example program inserts one with Enabled "1" and links it to
 * a user through AppRoleUser and to a resource through AppRoleResource.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 角色 APP_ROLE
    /// </summary>
    public class AppRole
    {
        public virtual string RoleId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string RoleName { get; set; }
        public virtual string RoleDesc { get; set; }
        public virtual string RoleCode { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
