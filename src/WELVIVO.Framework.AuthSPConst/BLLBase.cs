/*
 * Numbered from one, so the default value zero names no operation.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    /// <summary>
    ///  操作类型
    /// </summary>
    public enum OP
    {
        Create = 1,
        Update = 2,
        Delete = 3,
        DeleteBulk = 4
    }
}
