/*
 * A passive record of twenty-two strings. MsjZaYlcsba declares the same names in the same order
 * plus one extra, Hylb, so a value-by-value copy between the two covers everything but Hylb.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 未设备备案 MSJ_WJ_WSBA
    /// </summary>
    public class MsjWjWsba
    {
        public virtual string Dwid { get; set; }
        public virtual string Dwbh { get; set; }
        public virtual string Dwmc { get; set; }
        public virtual string Dwdz { get; set; }
        public virtual string Sjzgbm { get; set; }
        public virtual string Jyxz { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Frxm { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Zafzr { get; set; }
        /// <summary>
        /// Yyzzzchm, Gajgdjsj, Gajgjsr and Qyjbr recur under the same names in MsjZaKsyba and
        /// MsjZaYlcsba.
        /// </summary>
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
