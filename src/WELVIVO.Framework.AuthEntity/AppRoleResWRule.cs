/*
 * Has the same eight properties as AppRoleResDRule in a different order, but for widget rules. A
 * row sets a RuleValue for RuleId on ResId, for RoleId or LocalroleId.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 角色资源控件规则 APP_ROLE_RES_WRULE
    /// </summary>
    public class AppRoleResWRule
    {
        public virtual string Id { get; set; }
        public virtual string RuleId { get; set; }
        public virtual string RuleValue { get; set; }
        public virtual string RoleId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string LocalroleId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
