/*
 * A plain record of twenty-nine strings with no logic. It holds three parallel groups, Gmdw,
 * Gajgzabm and Gajgfzr, each ending in an opinion-style suffix, then Qm, then Shsj. Gmdw uses
 * Fzrshyj where the other two use Shyj. Nothing enforces that the groups are filled in any order.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_ZA_JDHXPGMPZ
    /// </summary>
    public class MsjZaJdhxpgmpz
    {
        public virtual string Gmid { get; set; }
        public virtual string Qymc { get; set; }
        /// <summary>
        /// Qydz and Dz are separate properties; nothing keeps them equal or fills one from the
        /// other.
        /// </summary>
        public virtual string Qydz { get; set; }
        public virtual string Dz { get; set; }
        public virtual string Lxdh { get; set; }
        public virtual string Jbrxm { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Bwfzr { get; set; }
        public virtual string Bgry { get; set; }
        public virtual string Cctj { get; set; }
        public virtual string Jdhxpyt { get; set; }
        /// <summary>
        /// GmdwFzrshyj breaks the Shyj naming that GajgzabmShyj and GajgfzrShyj share, so code that
        /// builds names from a prefix plus "Shyj" would miss it.
        /// </summary>
        public virtual string GmdwFzrshyj { get; set; }
        public virtual string GmdwQm { get; set; }
        public virtual string GmdwShsj { get; set; }
        public virtual string GajgzabmShyj { get; set; }
        public virtual string GajgzabmQm { get; set; }
        public virtual string GajgzabmShsj { get; set; }
        public virtual string GajgfzrShyj { get; set; }
        public virtual string GajgfzrQm { get; set; }
        public virtual string GajgfzrShsj { get; set; }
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
