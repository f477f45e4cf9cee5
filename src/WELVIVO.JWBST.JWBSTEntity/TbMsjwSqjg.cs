/*
 * Entity for TB_MSJW_SQJG in which every column, both Id and Pkid included, is a public virtual
 * string property, so nothing is parsed or checked when a value is set.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_MSJW_SQJG
    /// </summary>
    public class TbMsjwSqjg
    {
        public virtual string Id { get; set; }
        public virtual string JbTsxs { get; set; }
        public virtual string ZbBljg { get; set; }
        public virtual string ZbBlrq { get; set; }
        public virtual string ZbBlrxm { get; set; }
        public virtual string ZbBlrlxfs { get; set; }
        public virtual string Gdid { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Pkid { get; set; }
    }
}
