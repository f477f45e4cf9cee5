/*
 * Carries eighteen string properties for one record and has no methods. Every accessor is virtual,
 * and unset values remain null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_ZA_KSYBA
    /// </summary>
    public class MsjZaKsyba
    {
        /// <summary>
        /// Qyid has the same name as MsjZaKsybacyry.Qyid, but this class holds no collection of
        /// those records and enforces no link to them.
        /// </summary>
        public virtual string Qyid { get; set; }
        public virtual string Qybh { get; set; }
        public virtual string Qymc { get; set; }
        public virtual string Qydz { get; set; }
        /// <summary>
        /// Fddbrid is a single text value, not an object reference.
        /// </summary>
        public virtual string Fddbrid { get; set; }
        public virtual string Gsbmzcsj { get; set; }
        public virtual string Yyzzzchm { get; set; }
        public virtual string Gajgdjsj { get; set; }
        public virtual string Gajgjsr { get; set; }
        public virtual string Qyjbr { get; set; }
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
