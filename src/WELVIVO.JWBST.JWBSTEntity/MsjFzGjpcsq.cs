/*
 * Holds one record as twenty-three public virtual string properties and no logic, so unset
 * properties are null and values are text. It has exactly the properties of MsjFzXzfysq in the
 * same order, except that Pcywjg and Pcyq stand where that class has Bsqr and Fyyq; the two share
 * no base type, so a change to their common properties must be made in both.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// 高级评测授权申请 MSJ_FZ_GJPCSQ
    /// </summary>
    public class MsjFzGjpcsq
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
        public virtual string Pcywjg { get; set; }
        public virtual string Pcyq { get; set; }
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
