/*
 * Holds thirty-four public virtual auto-properties with no logic; only Flfgxgsj is a nullable
 * DateTime and the rest are strings. Many names here, such as Syh, Cjrq, Ztflbm, Gkfs and Zxljdz,
 * also appear on TbBstBszn with the same string type. The classes share no base type, so a change
 * to a shared property has to be made in both.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FLFG
    /// </summary>
    public class TbBstFlfg
    {
        public virtual string Flfgid { get; set; }
        public virtual string Syh { get; set; }
        public virtual string Cjrq { get; set; }
        public virtual string Yhzh { get; set; }
        public virtual string Llr { get; set; }
        public virtual string Shr { get; set; }
        public virtual string Sfsh { get; set; }
        public virtual string Lmbs { get; set; }
        public virtual string Ztflbm { get; set; }
        /// <summary>
        /// Xgsj stays a string alongside Flfgxgsj below, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public virtual string Xgsj { get; set; }
        public virtual string Ztfl { get; set; }
        public virtual string Fwdxfl { get; set; }
        public virtual string Xxsxh { get; set; }
        public virtual string Xxmc { get; set; }
        public virtual string Fwrq { get; set; }
        public virtual string Wjbh { get; set; }
        public virtual string Zy { get; set; }
        public virtual string Ztc { get; set; }
        public virtual string Xxnr { get; set; }
        public virtual string Gkfs { get; set; }
        public virtual string Bgkly { get; set; }
        public virtual string Gksx { get; set; }
        public virtual string Gkfw { get; set; }
        public virtual string Shcx { get; set; }
        public virtual string Zrbm { get; set; }
        public virtual string Kssj { get; set; }
        public virtual string Jssj { get; set; }
        public virtual string Tcfl { get; set; }
        public virtual string Xgfj { get; set; }
        public virtual string Zxljdz { get; set; }
        public virtual string Cid { get; set; }
        /// <summary>
        /// Like Bszngxsj on TbBstBszn, this is the only typed date in the class. A null here makes
        /// lifted comparisons such as &lt; or &gt; return false.
        /// </summary>
        public virtual DateTime? Flfgxgsj { get; set; }
        public virtual string Sfsc { get; set; }
        public virtual string Sfrd { get; set; }
    }
}
