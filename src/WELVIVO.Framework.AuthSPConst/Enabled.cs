/*
 * Flags kept as the strings "0" and "1", not booleans.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class Enabled
    {
        public const string FALSE = "0";
        public const string TRUE = "1";
    }
}
