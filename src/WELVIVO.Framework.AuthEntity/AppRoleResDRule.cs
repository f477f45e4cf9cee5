/*
 * Sets one data rule's value on a resource for a role. It also carries LocalroleId, so a row can
 * name a role, a local role or both, and nothing here requires either.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 角色资源数据规则 APP_ROLE_RES_DRULE
    /// </summary>
    public class AppRoleResDRule
    {
        public virtual string Id { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string LocalroleId { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string RoleId { get; set; }
        public virtual string RuleId { get; set; }
        public virtual string RuleValue { get; set; }
    }
}
