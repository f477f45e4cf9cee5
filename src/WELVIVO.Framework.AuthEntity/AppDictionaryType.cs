/*
 * Holds one dictionary type, which AppDictionary entries point back to through TypeId or TypeCode.
 * Because TypeOrder is text, "2" sorts after "10".
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 字典类型 APP_DICTIONARY_TYPE
    /// </summary>
    public class AppDictionaryType
    {
        public virtual string TypeId { get; set; }
        public virtual string TypeCode { get; set; }
        public virtual string TypeMc { get; set; }
        public virtual string TypeSm { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string TypeOrder { get; set; }
    }
}
