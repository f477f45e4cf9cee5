/*
 * Relays an integer read and update to the same-named data-layer class, fully qualified because
 * the short name resolves to this one.
 */
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    public class TbBstDownLoad
    {
        public static int GetLastDownLoad()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstDownLoad.GetLastDownLoad();
        }
        public static void UpdateDownLoad(int num)
        {
            WELVIVO.JWBST.JWBSTDAL.TbBstDownLoad.UpdateDownLoad(num);
        }
    }
}
