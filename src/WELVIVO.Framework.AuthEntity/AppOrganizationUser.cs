/*
 * Holds one organization user within an area and an organization, OrgnaId. It has login, password,
 * validity and personal fields, plus generic slots from Bz0 to Bz7, all as virtual strings.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 应用用户 APP_ORGANIZATION_USER
    /// </summary>
    public class AppOrganizationUser
    {
        /// <summary>
        /// AppuserId is the property the example program uses when it puts a user into a role
        /// through AppRoleUser.
        /// </summary>
        public virtual string AppuserId { get; set; }
        public virtual string AreaId { get; set; }
        public virtual string Bz0 { get; set; }
        public virtual string Bz1 { get; set; }
        public virtual string Bz2 { get; set; }
        public virtual string Bz3 { get; set; }
        public virtual string Bz4 { get; set; }
        public virtual string Bz5 { get; set; }
        public virtual string Bz6 { get; set; }
        public virtual string Bz7 { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string OrgnaId { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string UserDesc { get; set; }
        /// <summary>
        /// UserId is stored separately from AppuserId, and nothing here keeps the two related.
        /// </summary>
        public virtual string UserId { get; set; }
        public virtual string UserIp { get; set; }
        public virtual string UserLoginname { get; set; }
        public virtual string UserName { get; set; }
        public virtual string UserPassword { get; set; }
        public virtual string UserSex { get; set; }
        /// <summary>
        /// Validity bounds are strings, so callers decide how to parse and compare them.
        /// </summary>
        public virtual string UserValidityEnd { get; set; }
        public virtual string UserValidityStart { get; set; }
    }
}
