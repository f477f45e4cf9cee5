/*
 * Holds one record as thirty-two public virtual string properties with no logic, so values are
 * stored as text exactly as assigned and an unset property stays null. Each can be overridden by a
 * subclass or runtime proxy, and the class ends with the same eight properties, Cjsj through
 * Movesign, as MsjBaBafwqysl.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 单位自行自评报案异议表 MSJ_BA_DWZXZPBAYBA
    /// </summary>
    public class MsjBaDwzxzpbayba
    {
        public virtual string Sqid { get; set; }
        public virtual string Dwmc { get; set; }
        public virtual string Gsxz { get; set; }
        public virtual string Yzbm { get; set; }
        public virtual string Fddbr { get; set; }
        public virtual string Frdh { get; set; }
        public virtual string Frsj { get; set; }
        public virtual string Fgfzr { get; set; }
        public virtual string Fgfzrdh { get; set; }
        public virtual string Fgfzrsj { get; set; }
        public virtual string Lxr { get; set; }
        public virtual string Lxrdh { get; set; }
        public virtual string Lxrsj { get; set; }
        public virtual string Bayrs { get; set; }
        public virtual string Dwlx { get; set; }
        /// <summary>
        /// Pywygaydwmc through Pylxrsj are nine Py-prefixed properties, several echoing earlier
        /// names such as Yzbm and Pyyzbm or Lxrdh and Pylxrdh; each is set independently, and
        /// nothing copies values between the two sets.
        /// </summary>
        public virtual string Pywygaydwmc { get; set; }
        public virtual string Pywybaygsxz { get; set; }
        public virtual string Pyyzbm { get; set; }
        public virtual string Pywybayfgfzr { get; set; }
        public virtual string Pyfzrdh { get; set; }
        public virtual string Pyfzrsj { get; set; }
        public virtual string Pywybaylxr { get; set; }
        public virtual string Pylxrdh { get; set; }
        public virtual string Pylxrsj { get; set; }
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
