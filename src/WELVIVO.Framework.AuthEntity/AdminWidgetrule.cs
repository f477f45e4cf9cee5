/*
 * Describes one widget rule tied to a resource through ResId, with a default value and a values
 * string. All nine properties are virtual strings, and nothing here parses RuleValues.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员控件规则 ADMIN_WIDGETRULE
    /// </summary>
    public class AdminWidgetrule
    {
        public virtual string RuleId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string RuleName { get; set; }
        public virtual string RuleCode { get; set; }
        public virtual string RuleDefvalue { get; set; }
        public virtual string RuleValues { get; set; }
        public virtual string RuleDesc { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
