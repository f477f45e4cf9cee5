namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 企业用户 ENT_USER
    /// </summary>
    public class EntUser
    {
        /// <summary>
        /// Holds one enterprise user with login, password, contact and personal fields, all as
        /// virtual strings. OrgnaId places the user in an EntOrganization, and EntUserStation links
        /// the user to stations.
        /// </summary>
        public virtual string UserId { get; set; }
        public virtual string UserLoginname { get; set; }
        public virtual string UserName { get; set; }
        public virtual string UserPassword { get; set; }
        public virtual string UserDesc { get; set; }
        /// <summary>
        /// Validity start and end are strings, so date checks depend on how callers parse them.
        /// </summary>
        public virtual string UserValidityStart { get; set; }
        public virtual string UserValidityEnd { get; set; }
        public virtual string UserCode { get; set; }
        public virtual string UserIp { get; set; }
        public virtual string UserEmail { get; set; }
        public virtual string UserMobile { get; set; }
        public virtual string UserSex { get; set; }
        public virtual string UserSfzh { get; set; }
        /// <summary>
        /// UserAd and UserLdap are stored as plain strings, and nothing in this class reads them.
        /// </summary>
        public virtual string UserAd { get; set; }
        public virtual string UserLdap { get; set; }
        public virtual string OrgnaId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        /// <summary>
        /// Bz0 to Bz7 are eight generic text slots with no fixed meaning here.
        /// </summary>
        public virtual string Bz0 { get; set; }
        public virtual string Bz1 { get; set; }
        public virtual string Bz2 { get; set; }
        public virtual string Bz3 { get; set; }
        public virtual string Bz4 { get; set; }
        public virtual string Bz5 { get; set; }
        public virtual string Bz6 { get; set; }
        public virtual string Bz7 { get; set; }
    }
}
