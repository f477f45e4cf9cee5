/*
 * Concrete formatter keeping MsgFormat's layout; ErrDeal's Fmt starts as one.
 */
namespace WELVIVO.Framework.MSException
{
    public class MsgFormatDefault : MsgFormat
    {
    }
}
