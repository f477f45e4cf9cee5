/*
 * Has the same properties as AdminUserResourceDatarule plus an Enabled flag. A row holds one
 * admin's value for one widget rule on one resource, keyed by its own Id.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员资源控件规则授权 ADMIN_USER_RESOURCE_WIDGETRULE
    /// </summary>
    public class AdminUserResourceWidgetrule
    {
        public virtual string Id { get; set; }
        public virtual string AdminId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string ResId { get; set; }
        public virtual string RuleId { get; set; }
        public virtual string RuleValue { get; set; }
    }
}
