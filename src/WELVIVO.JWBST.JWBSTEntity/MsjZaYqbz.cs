/*
 * Holds twenty-three virtual string properties for one record, with no methods. Every value, Email
 * included, is stored as given without any format check.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 组织民警信息 MSJ_ZA_YQBZ
    /// </summary>
    public class MsjZaYqbz
    {
        public virtual string Ryid { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Zw { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Email { get; set; }
        public virtual string Yqrzz { get; set; }
        /// <summary>
        /// Sjdwid and Pcsid are text identifiers only. The class holds no object for them and does
        /// not check that they point anywhere.
        /// </summary>
        public virtual string Sjdwid { get; set; }
        public virtual string Pcsid { get; set; }
        public virtual string Qz { get; set; }
        public virtual string Ms { get; set; }
        public virtual string Jg { get; set; }
        public virtual string Tc { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Qm { get; set; }
        /// <summary>
        /// Qm and Zp are plain strings, so any non-text content must be converted to text before
        /// assignment.
        /// </summary>
        public virtual string Zp { get; set; }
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
