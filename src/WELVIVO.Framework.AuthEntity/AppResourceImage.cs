/*
 * Holds one link between a resource and an image, with identity given by value rather than by a
 * single key.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 资源图片 APP_RESOURCE_IMAGE
    /// </summary>
    public class AppResourceImage
    {
        public virtual string ResId { get; set; }
        public virtual string ImageId { get; set; }
        public virtual string Lb { get; set; }
        public virtual string AreaId { get; set; }

        /// <summary>
        /// Compares ResId, ImageId and Lb but not AreaId, so rows that differ only in area are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            AppResourceImage other = obj as AppResourceImage;
            return other != null && ResId == other.ResId && ImageId == other.ImageId && Lb == other.Lb;
        }

        /// <summary>
        /// Hashes the same three values as Equals. The separator keeps ("ab","c") apart from
        /// ("a","bc"), and a null value adds an empty string.
        /// </summary>
        public override int GetHashCode()
        {
            return (ResId + "|" + ImageId + "|" + Lb).GetHashCode();
        }
    }
}
