/*
 * Holds one image row with its content in ImageValue and an AreaId. AppResourceImage ties images
 * to resources through the same ImageId.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 图片资源 APP_IMAGE
    /// </summary>
    public class AppImage
    {
        public virtual string ImageId { get; set; }
        public virtual string ImageLb { get; set; }
        public virtual string ImageDm { get; set; }
        public virtual string ImageMc { get; set; }
        public virtual string ImageValue { get; set; }
        public virtual string Bz { get; set; }
        public virtual string AreaId { get; set; }
    }
}
