using System;

namespace WELVIVO.Framework.MSException
{
    /// <summary>
    /// 全局类
    /// </summary>
    public class ExGlobal
    {
        // 摘要:
        //     标记错误处理方式常量
        //
        // 说明：最为常用的错误处理方式为：日志文件记录，事件日志记录，数据库信息记录。
        //       声明了如下常量：
        //       常量名称-------------------常量值
        //       None                          0
        //       LogFile                       1
        //       DebugInfo                     2
        //       EventLog                      3
        //       MessageBox                    4
        //       Mail                          5
        //       ShortMessage                  6
        //       Print                         7
        //       MessageQueue                  8
        //       Database                      9
        //       Console                       10

        /// <summary>
        /// 常量 None
        /// </summary>
        public const Int32 None = 0;

        /// <summary>
        /// 常量 LogFile
        /// </summary>
        public const Int32 LogFile = 1;

        /// <summary>
        /// 常量 DebugInfo
        /// </summary>
        public const Int32 DebugInfo = 2;

        /// <summary>
        /// 常量 EventLog
        /// </summary>
        public const Int32 EventLog = 3;

        /// <summary>
        /// 常量 MessageBox
        /// </summary>
        public const Int32 MessageBox = 4;

        /// <summary>
        /// 常量 Mail
        /// </summary>
        public const Int32 Mail = 5;

        /// <summary>
        /// 常量 ShortMessage
        /// </summary>
        public const Int32 ShortMessage = 6;

        /// <summary>
        /// 常量 Print
        /// </summary>
        public const Int32 Print = 7;

        /// <summary>
        /// 常量 MessageQueue
        /// </summary>
        public const Int32 MessageQueue = 8;

        /// <summary>
        /// 常量 Database
        /// </summary>
        public const Int32 Database = 9;

        /// <summary>
        /// 常量 Console
        /// </summary>
        public const Int32 Console = 10;
    }
}
