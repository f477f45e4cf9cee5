/*
 * Holds forty-nine public virtual auto-properties and no behaviour, so every value starts null and
 * nothing validates, defaults or relates them. All but one are strings. Only Bszngxsj is a
 * nullable DateTime, so every other property keeps whatever text a caller stores, with no parsing
 * or format check at this level.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_BSZN
    /// </summary>
    public class TbBstBszn
    {
        public virtual string Bsznid { get; set; }
        public virtual string Swmc { get; set; }
        public virtual string Cjrq { get; set; }
        public virtual string Yhzh { get; set; }
        public virtual string Llr { get; set; }
        public virtual string Shr { get; set; }
        /// <summary>
        /// Sfsh is a string rather than a bool, so any text is accepted as given; the same holds
        /// for Sfsc and Sfrd further down.
        /// </summary>
        public virtual string Sfsh { get; set; }
        public virtual string Lmbs { get; set; }
        public virtual string Ztflbm { get; set; }
        /// <summary>
        /// Xgsj is a string, while Bszngxsj below is a DateTime?. The two are set separately, and
        /// nothing copies or converts one into the other.
        /// </summary>
        public virtual string Xgsj { get; set; }
        public virtual string Ztfl { get; set; }
        public virtual string Fwdxfl { get; set; }
        public virtual string Sxlb { get; set; }
        public virtual string Bsjg { get; set; }
        public virtual string Sbfw { get; set; }
        public virtual string Sbtj { get; set; }
        public virtual string Blyj { get; set; }
        public virtual string Blsxzj { get; set; }
        public virtual string Tjcl { get; set; }
        public virtual string Bllc { get; set; }
        public virtual string Bgxz { get; set; }
        public virtual string Blqx { get; set; }
        public virtual string Gzsj { get; set; }
        public virtual string Bldd { get; set; }
        public virtual string Zxdh { get; set; }
        public virtual string Wssq { get; set; }
        public virtual string Wszx { get; set; }
        public virtual string Wscx { get; set; }
        public virtual string Sfbz { get; set; }
        public virtual string Cjwt { get; set; }
        public virtual string Gkfs { get; set; }
        public virtual string Bgkly { get; set; }
        public virtual string Gksx { get; set; }
        public virtual string Gkfw { get; set; }
        public virtual string Shcx { get; set; }
        public virtual string Zrbm { get; set; }
        public virtual string Fwsj { get; set; }
        public virtual string Syh { get; set; }
        public virtual string Xxsxh { get; set; }
        public virtual string Ztc { get; set; }
        public virtual string Tcfl { get; set; }
        public virtual string Zy { get; set; }
        /// <summary>
        /// Kssj and Jssj are independent strings; nothing here checks their format or any order
        /// between them.
        /// </summary>
        public virtual string Kssj { get; set; }
        public virtual string Jssj { get; set; }
        public virtual string Zxljdz { get; set; }
        public virtual string Cid { get; set; }
        /// <summary>
        /// This is the only typed date in the class, and null means unset. Under C# lifted
        /// operators, comparing a null value with &lt; or &gt; yields false rather than throwing.
        /// </summary>
        public virtual DateTime? Bszngxsj { get; set; }
        public virtual string Sfsc { get; set; }
        public virtual string Sfrd { get; set; }
    }
}
