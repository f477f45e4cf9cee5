/*
 * Holds one record as twenty-three public virtual string properties and no logic, so unset
 * properties are null and values are text. Apart from Bsqr and Fyyq, which MsjFzGjpcsq replaces
 * with Pcywjg and Pcyq, the list matches that class property for property; nothing shared enforces
 * that match.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_FZ_XZFYSQ
    /// </summary>
    public class MsjFzXzfysq
    {
        public virtual string Sqid { get; set; }
        public virtual string Sqr { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Mz { get; set; }
        public virtual string Fr { get; set; }
        public virtual string Zz { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Yzbm { get; set; }
        public virtual string Dh { get; set; }
        public virtual string Bsqr { get; set; }
        public virtual string Fyyq { get; set; }
        public virtual string Sshly { get; set; }
        public virtual string Qm { get; set; }
        public virtual string Sqrq { get; set; }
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
