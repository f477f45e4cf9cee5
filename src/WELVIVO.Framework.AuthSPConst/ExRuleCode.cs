/*
 * Rule code strings. Area is RULE_APP_AREA, under the APP prefix, while EntORG alone uses ENT.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class ExRuleCode
    {
        public const string Admin = "RULE_ADMIN";
        public const string APPORG = "RULE_APP_ORG";
        public const string APPResource = "RULE_APP_RESOURCE";
        public const string APPRole = "RULE_APP_ROLE";
        public const string Area = "RULE_APP_AREA";
        public const string EntORG = "RULE_ENT_ORG";
    }
}
