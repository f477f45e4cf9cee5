/*
 * Holds one record as thirty-two public virtual string properties with no constructor, defaults or
 * checks; unset properties are null and all values are text. Each property is virtual, so a
 * subclass or runtime proxy can override it, and the class ends with the same eight properties,
 * Cjsj through Movesign, as MsjBaBafwqysl.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_BA_SQSLBAPXDW
    /// </summary>
    public class MsjBaSqslbapxdw
    {
        public virtual string Sqid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Sqrdz { get; set; }
        public virtual string Sqlxr { get; set; }
        public virtual string Mc { get; set; }
        public virtual string Dz { get; set; }
        public virtual string Xzyz { get; set; }
        public virtual string Xzlxdh { get; set; }
        public virtual string Fddbr { get; set; }
        public virtual string Fddbrlxdh { get; set; }
        public virtual string Szrs { get; set; }
        public virtual string Zzszrs { get; set; }
        public virtual string Pxlx { get; set; }
        public virtual string Pygm { get; set; }
        public virtual string Xymj { get; set; }
        public virtual string Xsmj { get; set; }
        public virtual string Zczj { get; set; }
        public virtual string Tzlx { get; set; }
        /// <summary>
        /// Two parallel triples follow, Shijgajgyj, Shijspr, Shijspsj and then Sjgajgyj, Sjspr,
        /// Sjspsj; the class neither orders nor links them, so filling one triple leaves the other
        /// null.
        /// </summary>
        public virtual string Shijgajgyj { get; set; }
        public virtual string Shijspr { get; set; }
        public virtual string Shijspsj { get; set; }
        public virtual string Sjgajgyj { get; set; }
        public virtual string Sjspr { get; set; }
        public virtual string Sjspsj { get; set; }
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
