/*
 * Passes a phone, psd and id lookup straight to the data layer and returns its DataTable
 * unchanged.
 */
using System.Data;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTBLL
{
    public class LetterBLL
    {
        public static DataTable GetLikeInfo(string phone,string psd,string id)
        {
            return WELVIVO.JWBST.JWBSTDAL.LetterDAL.GetLikeInfo(phone, psd, id);
        }
    }
}
