/*
 * A thirty-property data class in which every member is a virtual string and there is no logic.
 * Unassigned values read as null, and nothing checks, for example, that Cphm, Clsbhm and Fdjhm are
 * filled together.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_XJ_JDCBDQZM
    /// </summary>
    public class MsjXjJdcbdqzm
    {
        public virtual string Sqid { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Zz { get; set; }
        public virtual string Cphm { get; set; }
        public virtual string Clppxh { get; set; }
        public virtual string Clsbhm { get; set; }
        public virtual string Fdjhm { get; set; }
        public virtual string Cljyqk { get; set; }
        public virtual string Bdh { get; set; }
        public virtual string Bxgsmc { get; set; }
        public virtual string Basj { get; set; }
        public virtual string Baqk { get; set; }
        public virtual string Bafs { get; set; }
        public virtual string Ajsldw { get; set; }
        public virtual string Qxsgaj { get; set; }
        /// <summary>
        /// Qxsgaj2 is a second, independent slot with the Qxsgaj stem. Setting one does not affect
        /// the other, and the class allows both to be empty.
        /// </summary>
        public virtual string Qxsgaj2 { get; set; }
        public virtual string Slr { get; set; }
        /// <summary>
        /// Sqrqz and Qzrq are separate strings, so nothing keeps them in step.
        /// </summary>
        public virtual string Sqrqz { get; set; }
        public virtual string Qzrq { get; set; }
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
