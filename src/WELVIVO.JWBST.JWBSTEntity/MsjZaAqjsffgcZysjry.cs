/*
 * Fifteen virtual string properties make up a passive record, and no member computes or validates
 * anything. The names match MsjJwbAqjsffgcZysjry one for one, so a change to either list breaks
 * that match unless it is made to both.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 专业审计人员 MSJ_ZA_AQJSFFGC_ZYSJRY
    /// </summary>
    public class MsjZaAqjsffgcZysjry
    {
        public virtual string Ryid { get; set; }
        /// <summary>
        /// Gcid is plain text, and nothing here checks it against MsjZaAqjsffgcsjfa.Gcid.
        /// </summary>
        public virtual string Gcid { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Zw { get; set; }
        public virtual string Jszc { get; set; }
        public virtual string Sfzh { get; set; }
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
