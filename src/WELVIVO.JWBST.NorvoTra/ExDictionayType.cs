/*
 * Inherits the framework's ExDictionayType unchanged so this namespace can use it by its short
 * name.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    public class ExDictionayType : WELVIVO.Framework.AuthSPConst.ExDictionayType
    {
        
    }
}
