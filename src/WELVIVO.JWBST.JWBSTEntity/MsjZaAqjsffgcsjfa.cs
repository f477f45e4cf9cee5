/*
 * Holds twenty-five string properties with the same names and order as MsjJwbAqjsffgcsjfa. The
 * class has no behavior, so every value is whatever was last assigned, and a new instance holds
 * nulls.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_ZA_AQJSFFGCSJFA
    /// </summary>
    public class MsjZaAqjsffgcsjfa
    {
        public virtual string Gcid { get; set; }
        public virtual string Dwmc { get; set; }
        public virtual string Dz { get; set; }
        /// <summary>
        /// Fxdj and Ysje accept any string. An empty value and null are distinct, and both are
        /// allowed.
        /// </summary>
        public virtual string Fxdj { get; set; }
        public virtual string Ysje { get; set; }
        /// <summary>
        /// The Jsdw, Sgdw and Gajg prefixes divide the remaining fields into three groups. Only
        /// Jsdw and Gajg hold a Shsj value; Sgdw has none.
        /// </summary>
        public virtual string JsdwMc { get; set; }
        public virtual string JsdwXmfzr { get; set; }
        public virtual string JsdwDz { get; set; }
        public virtual string JsdwLxdh { get; set; }
        public virtual string JsdwShsj { get; set; }
        public virtual string JsdwShyj { get; set; }
        public virtual string SgdwMc { get; set; }
        public virtual string SgdwXmfzr { get; set; }
        public virtual string SgdwDz { get; set; }
        public virtual string SgdwLxdh { get; set; }
        public virtual string GajgSpyj { get; set; }
        public virtual string GajgShsj { get; set; }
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
