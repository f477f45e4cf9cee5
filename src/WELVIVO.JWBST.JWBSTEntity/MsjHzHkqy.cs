/*
 * Holds one record as twenty-one public virtual string properties and no logic; unset properties
 * are null and every value is text. Each can be overridden by a subclass or runtime proxy. Qyid
 * also appears in MsjHzHkqySqry beside that class's own Sqid, but nothing here keeps the two in
 * step.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_HKQY
    /// </summary>
    public class MsjHzHkqy
    {
        public virtual string Qyid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Sqrxb { get; set; }
        public virtual string Sqrnl { get; set; }
        public virtual string Sqrmz { get; set; }
        public virtual string Sqrwhcd { get; set; }
        public virtual string Sqrsfzh { get; set; }
        public virtual string Sqrdw { get; set; }
        public virtual string Sqrlxdh { get; set; }
        public virtual string Hkszd { get; set; }
        public virtual string Sqqrd { get; set; }
        public virtual string Qrly { get; set; }
        public virtual string Sljg { get; set; }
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
