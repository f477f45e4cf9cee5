/*
 * Holds five string auto-properties with no logic. Status and Lastsearchdate are free text, so no
 * state or date check happens here.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CASE_TODO
    /// </summary>
    public class TbBstCaseTodo
    {
        public virtual string Id { get; set; }
        public virtual string Applyid { get; set; }
        public virtual string Status { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Lastsearchdate { get; set; }
    }
}
