/*
 * Holds one record as forty-six public virtual string properties and nothing else: no constructor,
 * defaults or validation, so an unset property is null and all values are text. Each property is
 * virtual and can be overridden by a subclass or runtime proxy. It ends with the same eight
 * properties, Cjsj through Movesign, in the same order as MsjBaBafwqyZygd and MsjHzHkqy.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_BA_BAFWQYSL
    /// </summary>
    public class MsjBaBafwqysl
    {
        public virtual string Qyid { get; set; }
        public virtual string Qymc { get; set; }
        public virtual string Zcd { get; set; }
        public virtual string Zsxz { get; set; }
        public virtual string Yb { get; set; }
        public virtual string Fwfw { get; set; }
        public virtual string Lxrxm { get; set; }
        public virtual string Gddh { get; set; }
        public virtual string Sj { get; set; }
        public virtual string Jjlx { get; set; }
        public virtual string Zczb { get; set; }
        public virtual string Gdsl { get; set; }
        /// <summary>
        /// Frxm through Frsj form one run of nine properties with a shared Fr prefix; Frqm further
        /// down shares the prefix but stands apart from the run.
        /// </summary>
        public virtual string Frxm { get; set; }
        public virtual string Frxb { get; set; }
        public virtual string Frgszw { get; set; }
        public virtual string Frzjmc { get; set; }
        public virtual string Frzjhm { get; set; }
        public virtual string Frzz { get; set; }
        public virtual string Frbaszbh { get; set; }
        public virtual string Frgddh { get; set; }
        public virtual string Frsj { get; set; }
        /// <summary>
        /// Glryxm, Glrexm and Glrsxm each begin a group of five whose names end in xm, zw, zjmc,
        /// zjhm and basbh; nothing in the class keeps the three groups consistent.
        /// </summary>
        public virtual string Glryxm { get; set; }
        public virtual string Glryzw { get; set; }
        public virtual string Glryzjmc { get; set; }
        public virtual string Glryzjhm { get; set; }
        public virtual string Glrybasbh { get; set; }
        public virtual string Glrexm { get; set; }
        public virtual string Glrezw { get; set; }
        public virtual string Glrezjmc { get; set; }
        public virtual string Glrezjhm { get; set; }
        public virtual string Glrebasbh { get; set; }
        public virtual string Glrsxm { get; set; }
        public virtual string Glrszw { get; set; }
        public virtual string Glrszjmc { get; set; }
        public virtual string Glrszjhm { get; set; }
        public virtual string Glrsbasbh { get; set; }
        public virtual string Frqm { get; set; }
        public virtual string Qmrq { get; set; }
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
