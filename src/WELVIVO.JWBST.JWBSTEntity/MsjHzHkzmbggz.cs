/*
 * Holds one record as twenty-two public virtual string properties and no constructor, defaults or
 * validation, so unset properties are null and values are kept as text. Each property is virtual
 * and can be overridden by a subclass or runtime proxy. Sljg sits just before the closing eight,
 * Cjsj through Movesign, as it does in MsjHzHkqy and MsjHzFytwzyjrlh.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_HKZMBGGZ
    /// </summary>
    public class MsjHzHkzmbggz
    {
        public virtual string Sqid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Sqrxb { get; set; }
        public virtual string Sqrcsrq { get; set; }
        public virtual string Sqrmz { get; set; }
        public virtual string Whcd { get; set; }
        public virtual string Sqrsfzh { get; set; }
        public virtual string Gzdw { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Hkszd { get; set; }
        public virtual string Ydjxm { get; set; }
        public virtual string Yqbggzhxm { get; set; }
        public virtual string Sqbggzly { get; set; }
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
