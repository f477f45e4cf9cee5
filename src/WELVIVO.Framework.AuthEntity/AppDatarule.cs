/*
 * Has the same properties as AdminDatarule plus AreaId, so each data rule here belongs to one
 * area. Every value, including RuleDatatype and RuleDatavalue, stays an unparsed string.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 数据规则 APP_DATARULE
    /// </summary>
    public class AppDatarule
    {
        public virtual string RuleId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string RuleCode { get; set; }
        public virtual string RuleDatatype { get; set; }
        public virtual string RuleDatavalue { get; set; }
        public virtual string RuleDesc { get; set; }
        public virtual string RuleName { get; set; }
    }
}
