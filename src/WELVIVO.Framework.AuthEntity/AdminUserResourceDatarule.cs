/*
 * Stores the value of one rule for one admin on one resource, keyed by Id.
 * AdminUserResourceDataruleConst lists its columns and view.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员资源数据规则授权 ADMIN_USER_RESOURCE_DATARULE
    /// </summary>
    public class AdminUserResourceDatarule
    {
        public virtual string Id { get; set; }
        public virtual string AdminId { get; set; }
        public virtual string RuleId { get; set; }
        public virtual string RuleValue { get; set; }
        public virtual string ResId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
