/*
 * A data-only type with seventeen virtual string properties. It parses nothing, so values such as
 * Xgsj are whatever text was assigned, and a fresh instance has all of them null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_MHPSB
    /// </summary>
    public class MsjHzMhpsb
    {
        public virtual string Sqid { get; set; }
        /// <summary>
        /// Dwmc and Dz take the place of the three Kfsmc, Njxqmc and Njxqdz properties of
        /// MsjHzLhpsb. A property-by-property copy between the two types therefore cannot map these
        /// one to one, because two names meet three.
        /// </summary>
        public virtual string Dwmc { get; set; }
        public virtual string Dz { get; set; }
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
