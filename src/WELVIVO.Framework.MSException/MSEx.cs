/*
 * Entry point for reporting errors: each DealErr overload picks a handler from ExMsg.ErrModel,
 * lets it record the error, and returns 0.
 */
using System;
using System.Net.Mail;

namespace WELVIVO.Framework.MSException
{
    public sealed class MSEx//异常类
    {
        /// <summary>
        /// Stores msg in ExMsg.ErrMemo before dispatching, even when ErrModel is None, so the memo
        /// stays set for later calls too.
        /// </summary>
        public static int DealErr(Exception e, string msg)
        {
            ErrDeal err = null;
            ExMsg.ErrMemo = msg;
            // Only None (0), LogFile (1), EventLog (3) and Mail (5) have their own cases. Every
            // other value, such as DebugInfo (2) or Database (9), also goes to the XML log file.
            switch (ExMsg.ErrModel)
            {
                case ExGlobal.None:
                    return 0;
                case ExGlobal.LogFile:
                    err = new ErrDealLogFile();
                    break;
                case ExGlobal.Mail:
                    err = new ErrDealMail();
                    break;
                case ExGlobal.EventLog:
                    err = new ErrDealEventLog();
                    break;
                default:
                    err = new ErrDealLogFile();
                    break;
            }
            // The handler's result (an ErrID, 0 or -1) is not passed on; this method returns 0
            // either way.
            err.DealError(e);
            err = null;
            return 0;
        }
        public static int DealErr(Exception e)
        {
            ErrDeal err = null;
            switch (ExMsg.ErrModel)
            {
                case ExGlobal.None:
                    return 0;
                case ExGlobal.LogFile:
                    err = new ErrDealLogFile();
                    break;
                case ExGlobal.Mail:
                    err = new ErrDealMail();
                    break;
                case ExGlobal.EventLog:
                    err = new ErrDealEventLog();
                    break;
                default:
                    err = new ErrDealLogFile();
                    break;
            }
            err.DealError(e);
            err = null;
            return 0;
        }
        /// <summary>
        /// Records only what ExMsg holds, through each handler's parameterless DealError.
        /// </summary>
        public static int DealErr()
        {
            ErrDeal err = null;
            switch (ExMsg.ErrModel)
            {
                case ExGlobal.None:
                    return 0;
                case ExGlobal.LogFile:
                    err = new ErrDealLogFile();
                    break;
                case ExGlobal.Mail:
                    err = new ErrDealMail();
                    break;
                case ExGlobal.EventLog:
                    err = new ErrDealEventLog();
                    break;
                default:
                    err = new ErrDealLogFile();
                    break;
            }
            err.DealError();
            err = null;
            return 0;
        }
    }
}
