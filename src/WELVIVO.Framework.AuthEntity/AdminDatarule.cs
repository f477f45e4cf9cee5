/*
 * Holds one admin data rule row as eight string properties. Each property is virtual so that a
 * runtime subclass can override it, and the class has no logic or validation.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员数据规则 ADMIN_DATARULE
    /// </summary>
    public class AdminDatarule
    {
        public virtual string RuleId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string RuleCode { get; set; }
        public virtual string RuleDatatype { get; set; }
        public virtual string RuleDatavalue { get; set; }
        public virtual string RuleDesc { get; set; }
        public virtual string RuleName { get; set; }
    }
}
