/*
 * Stores forty-six text fields for one record in a flat layout with no nested types. Repeated
 * groups are spelled out as separate properties, so the type holds a fixed number of entries per
 * group, and adding another entry means adding new properties. Nothing here validates, trims or
 * converts input, and a new instance holds null in every property.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_SLDEDSFZ
    /// </summary>
    public class MsjHzSldedsfz
    {
        public virtual string Slid { get; set; }
        public virtual string Czdsspcs { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Mz { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Csrq { get; set; }
        public virtual string Slrgddh { get; set; }
        public virtual string Czhkdjdz { get; set; }
        public virtual string Ywlb { get; set; }
        public virtual string Sjjzdz { get; set; }
        public virtual string Szdsspcs { get; set; }
        public virtual string Slyy { get; set; }
        public virtual string Dw { get; set; }
        /// <summary>
        /// Zp is typed as string, so any non-text content must be turned into text before it can be
        /// assigned.
        /// </summary>
        public virtual string Zp { get; set; }
        public virtual string Zjydszsheng { get; set; }
        public virtual string Zjydszshi { get; set; }
        public virtual string Zjydxxdz { get; set; }
        public virtual string Yb { get; set; }
        /// <summary>
        /// The Jtcyy, Jtcye and Jtcys prefixes each repeat the same four suffixes (xm, yhzgx, sfzh,
        /// czhkdjdz), giving exactly three fixed slots. A fourth set would need four more
        /// properties, and code that walks the groups must name each prefix explicitly.
        /// </summary>
        public virtual string Jtcyyxm { get; set; }
        public virtual string Jtcyyyhzgx { get; set; }
        public virtual string Jtcyysfzh { get; set; }
        public virtual string Jtcyyczhkdjdz { get; set; }
        public virtual string Jtcyexm { get; set; }
        public virtual string Jtcyeyhzgx { get; set; }
        public virtual string Jtcyesfzh { get; set; }
        public virtual string Jtcyeczhkdjdz { get; set; }
        public virtual string Jtcysxm { get; set; }
        public virtual string Jtcysyhzgx { get; set; }
        public virtual string Jtcyssfzh { get; set; }
        public virtual string Jtcysczhkdjdz { get; set; }
        /// <summary>
        /// The six Dbr-prefixed properties form a separate group after the three repeated sets and
        /// share no suffix pattern with them.
        /// </summary>
        public virtual string Dbrxm { get; set; }
        public virtual string Dbrxb { get; set; }
        public virtual string Dbrmz { get; set; }
        public virtual string Dbrsfzh { get; set; }
        public virtual string Dbrlxsj { get; set; }
        public virtual string Dbrdz { get; set; }
        public virtual string Yzm { get; set; }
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
