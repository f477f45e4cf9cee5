/*
 * Holds one record as sixty-one public virtual string properties and no logic: there is no
 * constructor, default or validation, so every unset property is null and every value is plain
 * text. The properties are virtual and can be overridden by a subclass or runtime proxy. It ends
 * with the same eight properties, Cjsj through Movesign, as MsjBaBafwqysl.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_BA_SQBLBAYZ
    /// </summary>
    public class MsjBaSqblbayz
    {
        public virtual string Sqid { get; set; }
        public virtual string Xm { get; set; }
        public virtual string Xb { get; set; }
        public virtual string Zzmm { get; set; }
        public virtual string Cym { get; set; }
        public virtual string Mz { get; set; }
        public virtual string Hyzk { get; set; }
        public virtual string Whcd { get; set; }
        public virtual string Xx { get; set; }
        public virtual string Byzk { get; set; }
        public virtual string Csrq { get; set; }
        public virtual string Sg { get; set; }
        public virtual string Jkzk { get; set; }
        public virtual string Sfzh { get; set; }
        public virtual string Dh { get; set; }
        public virtual string Sj { get; set; }
        public virtual string Jg { get; set; }
        /// <summary>
        /// Hjdxz and Hjdxq pair with Xzdxz and Xzdxq below by matching name endings; the class
        /// treats all four as independent strings.
        /// </summary>
        public virtual string Hjdxz { get; set; }
        public virtual string Hjdxq { get; set; }
        public virtual string Xzdxz { get; set; }
        public virtual string Xzdxq { get; set; }
        public virtual string Gajgsh { get; set; }
        public virtual string Kscj { get; set; }
        public virtual string Gzbm { get; set; }
        public virtual string Baygw { get; set; }
        public virtual string Rzsj { get; set; }
        public virtual string Lzrq { get; set; }
        public virtual string Lzyy { get; set; }
        public virtual string Jzzzh { get; set; }
        public virtual string Sfqdldht { get; set; }
        public virtual string Sfcjsb { get; set; }
        public virtual string Baybh { get; set; }
        public virtual string Fzjg { get; set; }
        public virtual string Fzrq { get; set; }
        public virtual string Bayzydj { get; set; }
        public virtual string Zydjfzjg { get; set; }
        public virtual string Zydjfzrq { get; set; }
        public virtual string Jszh { get; set; }
        public virtual string Zjcx { get; set; }
        public virtual string Jszfzrq { get; set; }
        /// <summary>
        /// Cqzbh through Cqzfzjg are five properties with a shared Cqz prefix; as elsewhere, no
        /// property checks or depends on another.
        /// </summary>
        public virtual string Cqzbh { get; set; }
        public virtual string Cqzqx { get; set; }
        public virtual string Cqzfzrq { get; set; }
        public virtual string Cqzyxqx { get; set; }
        public virtual string Cqzfzjg { get; set; }
        public virtual string Zwbh { get; set; }
        /// <summary>
        /// A separate property from Baybh above; setting one leaves the other unchanged.
        /// </summary>
        public virtual string Baybh2 { get; set; }
        public virtual string Rylx { get; set; }
        public virtual string Gsbh { get; set; }
        public virtual string Gsmc { get; set; }
        public virtual string Slrqm { get; set; }
        public virtual string Qmrq { get; set; }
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
