/*
 * Holds one record as twenty-four public virtual string properties with no constructor, defaults
 * or checks, so unset properties are null and all values are text. Each property can be overridden
 * by a subclass or runtime proxy. Sqqrd, Qrly and Sljg, here just before the closing eight from
 * Cjsj to Movesign, appear in the same order in MsjHzGbgrddlh and MsjHzHkqy.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_FYTWZYJRLH
    /// </summary>
    public class MsjHzFytwzyjrlh
    {
        public virtual string Sqid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Sqrxb { get; set; }
        public virtual string Sqrmz { get; set; }
        public virtual string Sqrcsrq { get; set; }
        public virtual string Sqrwhcd { get; set; }
        public virtual string Zysj { get; set; }
        public virtual string Azsj { get; set; }
        public virtual string Jrgmsfzh { get; set; }
        public virtual string Yj { get; set; }
        public virtual string Gzdw { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Yfydw { get; set; }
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
