/*
 * Holds twenty-nine string values for one record, with no methods or defaults. All values start
 * null, and any text, including an empty string, is accepted as is.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_XJ_CJYWFZJLZMSQ
    /// </summary>
    public class MsjXjCjywfzjlzmsq
    {
        public virtual string Sqid { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Csrq { get; set; }
        public virtual string Cym { get; set; }
        public virtual string Xzz { get; set; }
        public virtual string Hjd { get; set; }
        public virtual string Gzdw { get; set; }
        public virtual string Sspcs { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Fsdwlxdh { get; set; }
        public virtual string Grjl { get; set; }
        public virtual string Blyy { get; set; }
        /// <summary>
        /// Slr, Slsj, Jdjg and Ldps are independent strings. No link between Slr and Slsj is kept,
        /// so either can be set while the other stays null.
        /// </summary>
        public virtual string Slr { get; set; }
        public virtual string Slsj { get; set; }
        public virtual string Wtrqz { get; set; }
        public virtual string Jdjg { get; set; }
        public virtual string Ldps { get; set; }
        public virtual string Zsszzw { get; set; }
        public virtual string Ysszzw { get; set; }
        public virtual string Cjsj { get; set; }
        public virtual string Cjr { get; set; }
        public virtual string Cjrdw { get; set; }
        public virtual string Xgr { get; set; }
        public virtual string Xgrdw { get; set; }
        public virtual string Xgsj { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Movesign { get; set; }
        /// <summary>
        /// Fsdw is declared after Movesign, apart from Fsdwlxdh and after the common trailing block
        /// the other classes here end with. Property order in C# does not change how a property is
        /// read or written.
        /// </summary>
        public virtual string Fsdw { get; set; }
    }
}
