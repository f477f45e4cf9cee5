/*
 * Holds fifteen string properties, all public virtual auto-properties with no logic, so a new
 * instance has each one null. Even Isaudit, Isdel, UpdateDate, Auditdate and Entrytime are plain
 * strings, so no parsing, format check or default happens at this level.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CAR
    /// </summary>
    public class TbBstCar
    {
        public virtual string CarPkid { get; set; }
        public virtual string UserId { get; set; }
        public virtual string CarType { get; set; }
        public virtual string CarCarlicense { get; set; }
        public virtual string CarCarframe { get; set; }
        public virtual string CarPlateColor { get; set; }
        public virtual string UpdateDate { get; set; }
        public virtual string CarEngineno { get; set; }
        public virtual string CarDiscern { get; set; }
        public virtual string Isaudit { get; set; }
        public virtual string Auditdate { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Isdel { get; set; }
        public virtual string Entrytime { get; set; }
        public virtual string CarFramename { get; set; }
    }
}
