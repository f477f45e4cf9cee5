/*
 * Has the same properties as AdminWidgetrule plus AreaId, so each widget rule belongs to one area
 * and one resource. RuleDefvalue and RuleValues are kept as unparsed strings.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 控件规则 APP_WIDGETRULE
    /// </summary>
    public class AppWidgetrule
    {
        public virtual string RuleId { get; set; }
        public virtual string ResId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string RuleName { get; set; }
        public virtual string RuleDefvalue { get; set; }
        public virtual string RuleValues { get; set; }
        public virtual string RuleDesc { get; set; }
        public virtual string RuleCode { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
