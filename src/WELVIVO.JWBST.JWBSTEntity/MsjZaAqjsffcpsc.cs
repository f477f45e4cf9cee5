/*
 * Holds twenty-nine string properties for a single record, with no constructor or methods. Nothing
 * here converts values, so numeric text stored in, say, Cpsl compares in string order, where "10"
 * sorts before "9".
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_ZA_AQJSFFCPSC
    /// </summary>
    public class MsjZaAqjsffcpsc
    {
        public virtual string Jyid { get; set; }
        public virtual string Dwmc { get; set; }
        public virtual string Frdb { get; set; }
        public virtual string Dz { get; set; }
        public virtual string Jjxz { get; set; }
        public virtual string Dh { get; set; }
        public virtual string Cz { get; set; }
        public virtual string Yzbm { get; set; }
        public virtual string Cpmc { get; set; }
        public virtual string Xh { get; set; }
        public virtual string Cpzxbzmc { get; set; }
        public virtual string Bzbh { get; set; }
        public virtual string Cpsl { get; set; }
        public virtual string Cfdd { get; set; }
        /// <summary>
        /// Qysbsj, Sdgajgqssj, Sgatsqsj and Sgatslsj are four separate sj-suffixed strings. The
        /// class does not order them or check that one follows another.
        /// </summary>
        public virtual string Qysbsj { get; set; }
        public virtual string Sdgajgqssj { get; set; }
        public virtual string Sgatsqsj { get; set; }
        public virtual string Sgatslsj { get; set; }
        public virtual string Cycbdw { get; set; }
        public virtual string Wtjyjgmc { get; set; }
        public virtual string Bz { get; set; }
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
