/*
 * Holds seven public virtual auto-properties with no logic. Deltag is a nullable decimal and the
 * rest, including QueryTime, are strings.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_QUERYLOG
    /// </summary>
    public class TbBstQuerylog
    {
        public virtual string QueryLogid { get; set; }
        public virtual string QueryPhone { get; set; }
        public virtual string QueryOperating { get; set; }
        /// <summary>
        /// QueryGpsJd and QueryGpsWd are plain text with no range or format check.
        /// </summary>
        public virtual string QueryGpsJd { get; set; }
        public virtual string QueryGpsWd { get; set; }
        public virtual string QueryTime { get; set; }
        public virtual decimal? Deltag { get; set; }
    }
}
