/*
 * Holds ten public virtual auto-properties with no logic. RImage and RSound are byte arrays and
 * the rest are strings.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_ONLINEREPORT
    /// </summary>
    public class TbBstOnlinereport
    {
        public virtual string Reportid { get; set; }
        public virtual string RContent { get; set; }
        /// <summary>
        /// The setter stores the array reference itself, so changing that array's contents after
        /// assignment changes what this instance holds.
        /// </summary>
        public virtual byte[] RImage { get; set; }
        public virtual string RDate { get; set; }
        public virtual byte[] RSound { get; set; }
        public virtual string RPhone { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string RGpsX { get; set; }
        public virtual string RGpsY { get; set; }
        public virtual string RTsign { get; set; }
    }
}
