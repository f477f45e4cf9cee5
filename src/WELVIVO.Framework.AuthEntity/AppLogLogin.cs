/*
 * Holds one login record with Ip, Loginclient, Logintype and user details. Logintime and
 * Logouttime are both strings, and an unset Logouttime stays null.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 登录日志 APP_LOG_LOGIN
    /// </summary>
    public class AppLogLogin
    {
        public virtual string Id { get; set; }
        public virtual string Ip { get; set; }
        public virtual string Logintime { get; set; }
        public virtual string Loginclient { get; set; }
        public virtual string Logouttime { get; set; }
        public virtual string Logintype { get; set; }
        public virtual string Memo { get; set; }
        public virtual string OrgnaId { get; set; }
        public virtual string UserId { get; set; }
        public virtual string UserName { get; set; }
        public virtual string UserType { get; set; }
    }
}
