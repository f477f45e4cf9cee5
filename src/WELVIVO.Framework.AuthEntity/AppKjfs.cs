/*
 * Holds one AppKjfs row that ties Ryid and ResId together within an area. Every property,
 * including Sx and Sfyx, is a virtual string, so no number or flag checks happen here.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 快捷方式 APP_KJFS
    /// </summary>
    public class AppKjfs
    {
        public virtual string Kjfsid { get; set; }
        public virtual string Kjfsmc { get; set; }
        public virtual string Kjfstp { get; set; }
        public virtual string Ryid { get; set; }
        public virtual string ResId { get; set; }
        public virtual string Sx { get; set; }
        public virtual string Zs { get; set; }
        public virtual string Sfyx { get; set; }
        public virtual string AreaId { get; set; }
    }
}
