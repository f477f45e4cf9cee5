/*
 * Holds four string auto-properties with no logic. Fastlsh is plain text, and nothing prevents
 * several instances from carrying the same value.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FASTPROCESS_FILE
    /// </summary>
    public class TbBstFastprocessFile
    {
        public virtual string Fileid { get; set; }
        public virtual string Fastlsh { get; set; }
        public virtual string Filepicnum { get; set; }
        public virtual string Upfile { get; set; }
    }
}
