/*
 * Entity for TB_BST_USER_IMEI that holds a UserId and an Imei value under its own ImeiPkid key;
 * every column, RegDate included, is a string.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_USER_IMEI
    /// </summary>
    public class TbBstUserImei
    {
        public virtual string ImeiPkid { get; set; }
        public virtual string UserId { get; set; }
        public virtual string Imei { get; set; }
        public virtual string RegDate { get; set; }
    }
}
