/*
 * Links one AdminId to one ResId under its own Id key. AdminUserResourceConst names the table and
 * gives ID as the key field.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员资源授权 ADMIN_USER_RESOURCE
    /// </summary>
    public class AdminUserResource
    {
        public virtual string Id { get; set; }
        public virtual string AdminId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
