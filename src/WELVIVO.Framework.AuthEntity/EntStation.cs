namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 企业岗位 ENT_STATION
    /// </summary>
    public class EntStation
    {
        /// <summary>
        /// Holds one station under an organization through OrgnaId. EntUserStation links users to
        /// it through StationId.
        /// </summary>
        public virtual string StationId { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Opratetime { get; set; }
        public virtual string OrgnaId { get; set; }
        public virtual string StationCode { get; set; }
        public virtual string StationDesc { get; set; }
        public virtual string StationName { get; set; }
    }
}
