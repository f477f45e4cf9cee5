/*
 * User kinds as strings: Admin is "0", User is "1".
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class UserType
    {
        public const string Admin = "0";
        public const string User = "1";
    }
}
