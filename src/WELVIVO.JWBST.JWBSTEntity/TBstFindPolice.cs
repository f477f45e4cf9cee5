/*
 * Five string properties carry one search result. The PoliceGpsX and PoliceGpsY pair stays text,
 * so it must be parsed before any numeric use.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 周边警局/警局搜索结果（不映射表）
    /// </summary>
    public class TBstFindPolice
    {
        public virtual string PolicePkid { get; set; }
        public virtual string PoliceName { get; set; }
        public virtual string PoliceAddress { get; set; }
        public virtual string PoliceGpsX { get; set; }
        public virtual string PoliceGpsY { get; set; }
    }
}
