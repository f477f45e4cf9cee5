/*
 * Link row that pairs one EntUser's UserId with one EntStation's StationId, keyed by its own Id.
 */
namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 企业用户岗位 ENT_USER_STATION
    /// </summary>
    public class EntUserStation
    {
        public virtual string Id { get; set; }
        public virtual string UserId { get; set; }
        public virtual string StationId { get; set; }
        public virtual string Opratetime { get; set; }
    }
}
