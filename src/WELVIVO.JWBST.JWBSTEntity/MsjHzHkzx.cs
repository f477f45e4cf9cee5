/*
 * Holds one record as twenty-four text values and has no behavior of its own. A new instance
 * starts with every property null. Any string, empty or not, is stored and returned unchanged,
 * since nothing validates or converts it.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_HKZX
    /// </summary>
    public class MsjHzHkzx
    {
        /// <summary>
        /// Sqid is the first declared property but is free text, so no uniqueness or format is
        /// checked when it is set.
        /// </summary>
        public virtual string Sqid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Csrq { get; set; }
        public virtual string Mz { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Zxyy { get; set; }
        public virtual string Swdd { get; set; }
        public virtual string Swsj { get; set; }
        public virtual string Hkszd { get; set; }
        public virtual string Dbrxm { get; set; }
        public virtual string Dbrsfzh { get; set; }
        public virtual string Dbrhkszdhxzz { get; set; }
        public virtual string Dbrlxdh { get; set; }
        public virtual string Sljg { get; set; }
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
