/*
 * Writes error entries to a Windows event log on the local machine. The log name and source come
 * from the static ExMsg settings, and the entry text comes from the inherited Fmt formatter. The
 * remaining members wrap EventLog calls for clearing, deleting and resizing logs and for checking
 * logs and sources; Clear and ModifyOverflowPolicy act on the log named by ExMsg.Log.
 */
using System;
using System.Diagnostics;

namespace WELVIVO.Framework.MSException
{
    public class ErrDealEventLog : ErrDeal//异常日志记录事件日志类
    {
        /// <summary>
        /// Returns 0 when the entry is written and -1 on any exception. When ExMsg.Source is an
        /// empty string, the exception's own Source names the event source.
        /// </summary>
        public override int DealError(Exception e)
        {
            try
            {
                EventLog myEventLog = new EventLog(ExMsg.Log, ".", ExMsg.Source == string.Empty ? e.Source : ExMsg.Source);//初始化EventLog
                myEventLog.WriteEntry(Fmt.Format(e), EventLogEntryType.Error);//向事件日志写入错误事件
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// With no exception to fall back on, ExMsg.Source is used exactly as set.
        /// </summary>
        public override int DealError()
        {
            try
            {
                EventLog myEventLog = new EventLog(ExMsg.Log, ".", ExMsg.Source);//初始化EventLog
                myEventLog.WriteEntry(Fmt.Format(), EventLogEntryType.Error);//向事件日志写入错误事件
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        public void Clear()
        {
            new EventLog(ExMsg.Log).Clear();
        }

        #region 删除事件日志
        public void Delete(string logName)
        {
            EventLog.Delete(logName);
        }

        public void DeleteEventSource(string source)
        {
            EventLog.DeleteEventSource(source);
        }
        #endregion

        #region 判断事件日志是否存在
        public Boolean Exists(string logName)
        {
            return EventLog.Exists(logName);
        }
        #endregion
        #region 订正事件日志大小
        public void ModifyOverflowPolicy(OverflowAction action, int retentionDays)
        {
            new EventLog(ExMsg.Log).ModifyOverflowPolicy(action, retentionDays);
        }

        #endregion

        #region 获取指示此资源是否存在的值
        public Boolean SourceExists(string source)
        {
            return EventLog.SourceExists(source);
        }
        #endregion
    }
}
