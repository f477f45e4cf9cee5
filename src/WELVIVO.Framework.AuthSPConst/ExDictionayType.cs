/*
 * Groups dictionary type codes, login type values and image type values as string constants.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class ExDictionayType
    {
        public const string OrgnaLevel = "ORGNA_LEVEL";
        public const string OrgnaType = "ORGNA_TYPE";
        public const string QuFixedDynamic = "QU_FIXED_DYNAMIC";
        public const string ResMenuPathType = "RES_MENU_PATHTYPE";
        public const string ResMenuUnmenu = "RES_MENU_UNMENU";
        public const string ResWidgetRulevalue = "RES_WIDGET_RULEVALUE";

        public class LoginType
        {
            /// <summary>
            /// Certificate is in mixed case while PASSWORD is upper case; a comparison must match
            /// each exactly unless it ignores case.
            /// </summary>
            public const string Certificate = "Certificate";
            public const string LoginTypeCode = "LOGINTYPE";
            public const string PassWord = "PASSWORD";
        }

        public class resImageType
        {
            public const string resImageBig = "B";
            public const string resImageSmall = "S";
            /// <summary>
            /// A fixed identifier string, unlike the single-letter size codes beside it.
            /// </summary>
            public const string resImageTypeID = "bf133d5e-2674-4e47-8eb1-d83a44eac8e9";
        }
    }
}
