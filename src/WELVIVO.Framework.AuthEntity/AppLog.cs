/*
 * Holds one operation log row. The user is written into the row as UserId, UserLoginname and
 * UserName, and the area as AreaCode rather than AreaId. All ten properties are strings, including
 * Opratetime.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 操作日志 APP_LOG
    /// </summary>
    public class AppLog
    {
        public virtual string Id { get; set; }
        public virtual string AreaCode { get; set; }
        public virtual string LogContent { get; set; }
        public virtual string LogObject { get; set; }
        public virtual string LogType { get; set; }
        public virtual string OrgnaId { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string UserId { get; set; }
        public virtual string UserLoginname { get; set; }
        public virtual string UserName { get; set; }
    }
}
