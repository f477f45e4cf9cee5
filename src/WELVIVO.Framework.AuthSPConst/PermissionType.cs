/*
 * Permission kinds as strings: Control is "1", Funtion is "0".
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class PermissionType
    {
        public const string Control = "1";
        public const string Funtion = "0";
    }
}
