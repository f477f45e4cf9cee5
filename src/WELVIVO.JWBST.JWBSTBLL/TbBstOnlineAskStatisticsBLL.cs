namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstOnlineAskStatisticsBLL业务逻辑类
    /// </summary>
    public class TbBstOnlineAskStatisticsBLL
    {
    }
}
