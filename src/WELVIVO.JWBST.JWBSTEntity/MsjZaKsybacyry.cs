/*
 * A seventeen-property text record without behavior. A new instance has every property null, and
 * nothing validates assigned values.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_ZA_KSYBACYRY
    /// </summary>
    public class MsjZaKsybacyry
    {
        public virtual string Cyryid { get; set; }
        /// <summary>
        /// Qyid matches the name of MsjZaKsyba.Qyid, so several instances here can carry the same
        /// Qyid text. No uniqueness is enforced on Qyid or on Cyryid.
        /// </summary>
        public virtual string Qyid { get; set; }
        public virtual string Lb { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Hjd { get; set; }
        public virtual string Zyzgzsbh { get; set; }
        public virtual string Pxm { get; set; }
        public virtual string Cjsj { get; set; }
        public virtual string Cjr { get; set; }
        public virtual string Cjrdw { get; set; }
        public virtual string Xgr { get; set; }
        public virtual string Xgrdw { get; set; }
        public virtual string Xgsj { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Movesign { get; set; }
    }
}
