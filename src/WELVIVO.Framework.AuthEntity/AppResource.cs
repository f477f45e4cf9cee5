/*
 * Holds one resource within an area. The example program inserts one with ResCode "JWBST_CAR", an
 * AreaId and Enabled "1", then checks permission by area, code and user.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 应用资源 APP_RESOURCE
    /// </summary>
    public class AppResource
    {
        public virtual string ResId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string ResName { get; set; }
        public virtual string ResDesc { get; set; }
        public virtual string ResType { get; set; }
        public virtual string ResPathtype { get; set; }
        public virtual string ResPvalue { get; set; }
        public virtual string ResOrder { get; set; }
        /// <summary>
        /// This is the code that IsPermissionByResCode receives in the example, together with the
        /// AreaId.
        /// </summary>
        public virtual string ResCode { get; set; }
        /// <summary>
        /// Holds another resource's ResId as text, so resources can nest.
        /// </summary>
        public virtual string ResPid { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
