/*
 * Holds one area row. The example program inserts one with AreaCode "320100" and Enabled "1", then
 * uses the returned key as the AreaId of a resource and a role.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 应用区域 APP_AREA
    /// </summary>
    public class AppArea
    {
        public virtual string AreaId { get; set; }
        public virtual string AreaName { get; set; }
        public virtual string AreaDomain { get; set; }
        public virtual string AreaCode { get; set; }
        public virtual string AreaMode { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
