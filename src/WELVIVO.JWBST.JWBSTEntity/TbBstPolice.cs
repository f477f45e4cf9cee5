/*
 * Holds sixteen public virtual auto-properties with no logic. PoliceGpsXBd and PoliceGpsYBd are
 * nullable decimals and the other fourteen are strings.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_POLICE
    /// </summary>
    public class TbBstPolice
    {
        public virtual string PolicePkid { get; set; }
        public virtual string PoliceType { get; set; }
        public virtual string PoliceName { get; set; }
        public virtual string PoliceAddress { get; set; }
        public virtual string PoliceRecommend { get; set; }
        /// <summary>
        /// PoliceGps, the PoliceGpsX/Y pair and the PoliceGpsXBj/YBj pair are all independent
        /// strings; nothing here derives one from another.
        /// </summary>
        public virtual string PoliceGps { get; set; }
        public virtual string PoliceImage { get; set; }
        public virtual string UpdateDate { get; set; }
        public virtual string PoliceCode { get; set; }
        public virtual string PoliceGpsX { get; set; }
        public virtual string PoliceGpsY { get; set; }
        public virtual string PoliceGpsXBj { get; set; }
        public virtual string PoliceGpsYBj { get; set; }
        /// <summary>
        /// Only this pair is numeric, so copying a string coordinate into it needs decimal parsing,
        /// and a null stays null.
        /// </summary>
        public virtual decimal? PoliceGpsXBd { get; set; }
        public virtual decimal? PoliceGpsYBd { get; set; }
        public virtual string PoliceDel { get; set; }
    }
}
