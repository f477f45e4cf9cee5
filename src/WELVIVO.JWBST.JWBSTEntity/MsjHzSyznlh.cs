/*
 * Holds forty-five string values for a single record. It has no methods, so copying, comparing or
 * checking these values is left to the code that uses the type, and any property not assigned
 * reads as null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_SYZNLH
    /// </summary>
    public class MsjHzSyznlh
    {
        public virtual string Syid { get; set; }
        /// <summary>
        /// Fqxm through Fqjtzz and Mqxm through Mqjtzz are two parallel runs of twelve properties
        /// with identical suffixes in identical order. Adding a suffix to one group without the
        /// other breaks their one-to-one pairing.
        /// </summary>
        public virtual string Fqxm { get; set; }
        public virtual string Fqxb { get; set; }
        public virtual string Fqnl { get; set; }
        public virtual string Fqmz { get; set; }
        public virtual string Fqwhcd { get; set; }
        public virtual string Fqsfzh { get; set; }
        public virtual string Fqjkzk { get; set; }
        public virtual string Fqhyzk { get; set; }
        public virtual string Fqzy { get; set; }
        public virtual string Fqgzdw { get; set; }
        public virtual string Fqlxdh { get; set; }
        public virtual string Fqjtzz { get; set; }
        public virtual string Mqxm { get; set; }
        public virtual string Mqxb { get; set; }
        public virtual string Mqnl { get; set; }
        public virtual string Mqmz { get; set; }
        public virtual string Mqwhcd { get; set; }
        public virtual string Mqsfzh { get; set; }
        public virtual string Mqjkzk { get; set; }
        public virtual string Mqhyzk { get; set; }
        public virtual string Mqzy { get; set; }
        public virtual string Mqgzdw { get; set; }
        public virtual string Mqlxdh { get; set; }
        public virtual string Mqjtzz { get; set; }
        /// <summary>
        /// Jtnsr and Xyznqk belong to neither prefixed group and appear only once.
        /// </summary>
        public virtual string Jtnsr { get; set; }
        public virtual string Xyznqk { get; set; }
        /// <summary>
        /// Xm, Xb, Nl, Mz, Jkzk and Sfzh reuse suffixes from the Fq and Mq groups without a prefix,
        /// forming a third, shorter set of six with no whcd, hyzk, zy, gzdw, lxdh or jtzz
        /// counterpart.
        /// </summary>
        public virtual string Xm { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Nl { get; set; }
        public virtual string Mz { get; set; }
        public virtual string Jkzk { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Xhkszd { get; set; }
        public virtual string Syzbldw { get; set; }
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
