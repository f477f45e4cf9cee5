/*
 * Sort direction keywords, written in upper-case SQL form.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class Sort
    {
        public const string ASC = "ASC";
        public const string DESC = "DESC";
    }
}
