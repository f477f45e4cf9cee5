/*
 * Inherits the framework's ExRuleCode with no added members, so code in this namespace reaches it
 * by its short name.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    public class ExRuleCode : WELVIVO.Framework.AuthSPConst.ExRuleCode
    {
        
    }
}
