/*
 * Carries eighteen string properties for one record and does no work of its own. Every accessor is
 * virtual, so a derived type can override it, and unset values stay null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 联合排查点 MSJ_HZ_LHPSB
    /// </summary>
    public class MsjHzLhpsb
    {
        public virtual string Sqid { get; set; }
        /// <summary>
        /// Kfsmc, Njxqmc and Njxqdz sit where MsjHzMhpsb has Dwmc and Dz. Apart from that, the two
        /// classes declare the same property names in the same order.
        /// </summary>
        public virtual string Kfsmc { get; set; }
        public virtual string Njxqmc { get; set; }
        public virtual string Njxqdz { get; set; }
        public virtual string Szfjpcs { get; set; }
        public virtual string Lxr { get; set; }
        public virtual string Lxfs { get; set; }
        public virtual string Tgxgzl { get; set; }
        public virtual string Gajgfkqk { get; set; }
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
