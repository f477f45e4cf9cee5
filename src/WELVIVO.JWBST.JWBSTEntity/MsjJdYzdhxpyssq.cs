/*
 * Holds thirty-four string properties as a passive record. It shares the Zz, Fddbr, Frdh, Jbr and
 * Jbrdh names, the Sc, Sp and Sq stems, and the trailing common fields with MsjJdYzdhxpgmsq, but
 * it starts with Mcxm where that class has Xm.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_JD_YZDHXPYSSQ
    /// </summary>
    public class MsjJdYzdhxpyssq
    {
        public virtual string Sqid { get; set; }
        public virtual string Mcxm { get; set; }
        public virtual string Zz { get; set; }
        public virtual string Fddbr { get; set; }
        public virtual string Frdh { get; set; }
        public virtual string Jbr { get; set; }
        public virtual string Jbrdh { get; set; }
        /// <summary>
        /// Ysdwmc and Ysdwzs take the place of the Xs-prefixed group in MsjJdYzdhxpgmsq. There is
        /// no Ys counterpart to Xsfddbr or Xsfddbrdh, so those two values have nowhere to go in a
        /// copy.
        /// </summary>
        public virtual string Ysdwmc { get; set; }
        public virtual string Ysdwzs { get; set; }
        public virtual string Pz { get; set; }
        public virtual string Sl { get; set; }
        public virtual string Ysfs { get; set; }
        public virtual string Hc { get; set; }
        public virtual string Yslx { get; set; }
        /// <summary>
        /// No other class here declares Gmxkzbazm or Ckxkzh. Both stay null until assigned.
        /// </summary>
        public virtual string Gmxkzbazm { get; set; }
        public virtual string Ckxkzh { get; set; }
        public virtual string Scyj { get; set; }
        public virtual string Scrqm { get; set; }
        public virtual string Scrq { get; set; }
        public virtual string Spyj { get; set; }
        public virtual string Sprqm { get; set; }
        public virtual string Sprq { get; set; }
        public virtual string Sqrqm { get; set; }
        public virtual string Sqrq { get; set; }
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
