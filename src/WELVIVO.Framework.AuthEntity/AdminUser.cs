/*
 * Holds one admin account as ten virtual strings, with AreaId placing it in an area.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 管理员 ADMIN_USER
    /// </summary>
    public class AdminUser
    {
        public virtual string AdminId { get; set; }
        public virtual string AdminDesc { get; set; }
        public virtual string AdminLoginname { get; set; }
        public virtual string AdminName { get; set; }
        public virtual string AdminPassword { get; set; }
        /// <summary>
        /// The validity start and end are plain strings, so any date comparison depends on how
        /// callers parse them.
        /// </summary>
        public virtual string AdminValidityEnd { get; set; }
        public virtual string AdminValidityStart { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
