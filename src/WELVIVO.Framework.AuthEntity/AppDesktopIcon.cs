namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 桌面图标 APP_DESKTOP_ICON
    /// </summary>
    public class AppDesktopIcon
    {
        /// <summary>
        /// Only the key is mapped, so no other data of the row is readable through this type.
        /// </summary>
        public virtual string Id { get; set; }
    }
}
