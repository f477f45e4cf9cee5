/*
 * Holds one dictionary entry. It names its type both by TypeId and by TypeCode from
 * AppDictionaryType, and nothing in this class keeps the two in step.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 字典 APP_DICTIONARY
    /// </summary>
    public class AppDictionary
    {
        public virtual string DictId { get; set; }
        public virtual string DictCode { get; set; }
        public virtual string DictJc { get; set; }
        public virtual string DictMc { get; set; }
        /// <summary>
        /// DictOrder is text, so a text sort places "10" before "9".
        /// </summary>
        public virtual string DictOrder { get; set; }
        public virtual string DictSm { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string TypeCode { get; set; }
        public virtual string TypeId { get; set; }
    }
}
