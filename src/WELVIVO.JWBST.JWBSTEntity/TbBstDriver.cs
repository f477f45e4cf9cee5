/*
 * Holds twelve string auto-properties with no logic, so each starts null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_DRIVER
    /// </summary>
    public class TbBstDriver
    {
        public virtual string DriverPkid { get; set; }
        /// <summary>
        /// UserId also appears on TbBstCar, but no reference between the two classes exists here.
        /// </summary>
        public virtual string UserId { get; set; }
        public virtual string DriverName { get; set; }
        public virtual string DriverCode { get; set; }
        public virtual string DriverAddress { get; set; }
        /// <summary>
        /// DriverScore is text, so numeric use needs parsing; an ordinal comparison puts "9" after
        /// "12".
        /// </summary>
        public virtual string DriverScore { get; set; }
        public virtual string UpdateDate { get; set; }
        public virtual string DriverPhone { get; set; }
        public virtual string DriverIdcard { get; set; }
        public virtual string Registereddate { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Isdel { get; set; }
    }
}
