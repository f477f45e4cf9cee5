/*
 * Holds one extend field definition for an area as seven virtual strings. FieldFrom and the three
 * Show properties are stored as given and are not interpreted here.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 扩展字段定义 APP_EXTEND_DEFINITION
    /// </summary>
    public class AppExtendDefinition
    {
        public virtual string Id { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string ExtendFieldName { get; set; }
        public virtual string FieldFrom { get; set; }
        public virtual string ShowName { get; set; }
        public virtual string ShowType { get; set; }
        public virtual string ShowValue { get; set; }
    }
}
