/*
 * Holds process-wide static settings and error details for the handlers and formatters to read:
 * where errors go (ErrModel), what to report, and the file, mail, event log and SMTP parameters.
 * Callers set these properties before calling MSEx. Values stay until overwritten, so a field set
 * for one error is still present for the next, and all threads share them. isLog and logPath are
 * read from the application's appSettings when the type is initialized.
 */
using System;
using System.Text;
using System.Configuration;
using System.Net.Mail;
using System.Diagnostics;

namespace WELVIVO.Framework.MSException
{
    public static class ExMsg
    {
        #region 配置变量

        /// <summary>
        /// Only "true" or "false", in any letter case, is parsed. A missing key or any other text
        /// leaves logging on (true) instead of letting Convert.ToBoolean throw.
        /// </summary>
        private static bool isLog = ConfigurationManager.AppSettings["isLog"] != null &&
            (ConfigurationManager.AppSettings["isLog"].ToLower() == "true" ||
            ConfigurationManager.AppSettings["isLog"].ToLower() == "false") ?
            Convert.ToBoolean(ConfigurationManager.AppSettings["isLog"]) : true;
        /// <summary>
        /// Changing ISLog later does not change ErrModel, which is computed once from the initial
        /// value.
        /// </summary>
        public static bool ISLog
        {
            get { return ExMsg.isLog; }
            set
            {
                // Checking for equality before assigning gives the same result as a plain
                // assignment; every setter in this class follows this pattern.
                if (ExMsg.isLog != value)
                {
                    ExMsg.isLog = value;
                }
            }
        }

        /// <summary>
        /// Static initializers run in textual order, so isLog is already set here: on gives
        /// ExGlobal.LogFile (1), off gives ExGlobal.None (0).
        /// </summary>
        private static Int32 errModel = isLog ? ExGlobal.LogFile : ExGlobal.None;
        /// <summary>
        /// MSEx uses this value to choose a handler: 0 does nothing, 3 writes the event log, 5
        /// sends mail, and 1 or any other value writes the XML log file.
        /// </summary>
        public static Int32 ErrModel
        {
            get { return ExMsg.errModel; }
            set 
            {
                if (ExMsg.errModel != value)
                {
                    ExMsg.errModel = value;
                }
            }
        }

        #endregion
		
        #region 异常信息变量
		
        #region 异常错误信息
        /// <summary>
        /// Empty by default; the exception-based formatters then take the assembly from
        /// e.TargetSite instead.
        /// </summary>
        private static String assemblyName = String.Empty;
        public static String AssemblyName
        {
            get { return ExMsg.assemblyName; }
            set 
            {
                if (ExMsg.assemblyName != value) 
                { 
                    ExMsg.assemblyName = value; 
                }
            }
        }

        private static String className = String.Empty;
        public static String ClassName
        {
            get { return ExMsg.className; }
            set 
            {
                if (ExMsg.className != value) 
                { 
                    ExMsg.className = value; 
                }
            }
        }

        /// <summary>
        /// When empty, the exception-based formatters and log entries take the method name from
        /// e.TargetSite.
        /// </summary>
        private static String functionName = String.Empty;
        public static String FunctionName
        {
            get { return ExMsg.functionName; }
            set 
            {
                if (ExMsg.functionName != value) 
                { 
                    ExMsg.functionName = value; 
                }
            }
        }

        /// <summary>
        /// Set by callers; the exception-based formatters use the current time instead of this
        /// value.
        /// </summary>
        private static DateTime dateTime;
        public static  DateTime DateTime
        {
            get { return dateTime; }
            set 
            {
                if (dateTime != value) 
                { 
                    dateTime = value; 
                }
            }
        }

        private static String errCode = String.Empty;
        public static String ErrCode
        {
            get { return ExMsg.errCode; }
            set 
            {
                if (ExMsg.errCode != value) 
                { 
                    ExMsg.errCode = value; 
                }
            }
        }

        /// <summary>
        /// An empty string here lets the exception's own Message appear in log entries and in
        /// formatted detail.
        /// </summary>
        private static String errMessage = String.Empty;
        public static String ErrMessage
        {
            get { return ExMsg.errMessage; }
            set 
            {
                if (ExMsg.errMessage != value) 
                { 
                    ExMsg.errMessage = value; 
                }
            }
        }

        /// <summary>
        /// MSEx.DealErr(e, msg) sets this and leaves it in place, so later calls without a message
        /// still carry the previous memo.
        /// </summary>
        private static String errMemo = String.Empty;
        public static String ErrMemo
        {
            get { return ExMsg.errMemo; }
            set 
            {
                if (ExMsg.errMemo != value) 
                { 
                    ExMsg.errMemo = value; 
                }
            }
        }
        #endregion

        #region  日志错误处理变量

		#region 日志文件
        /// <summary>
        /// Read once at type initialization. An empty or missing logPath setting falls back to a
        /// fixed default folder, which holds both list.xml and the day files.
        /// </summary>
        private static String filePath = string.IsNullOrEmpty(ConfigurationManager.AppSettings["logPath"]) ? @"c:\MSExLOG" : ConfigurationManager.AppSettings["logPath"];
        public static String FilePath
        {
            get { return ExMsg.filePath; }
            set 
            {
                if (ExMsg.filePath != value) 
                { 
                    ExMsg.filePath = value; 
                }
            }
        }
		#endregion

        #region 邮件发送
        
        /// <summary>
        /// Used both as the sender address and as the SMTP user name in ErrDealMail.
        /// </summary>
        private static String from = String.Empty;
        public static String From
        {
            get { return ExMsg.from; }
            set 
            {
                if (ExMsg.from != value) 
                { 
                    ExMsg.from = value; 
                }
            }
        }

        private static String to = String.Empty;
        public static String To
        {
            get { return ExMsg.to; }
            set 
            {
                if (ExMsg.to != value) 
                { 
                    ExMsg.to = value; 
                }
            }
        }

        private static String subject = String.Empty;
        public static String Subject
        {
            get { return ExMsg.subject; }
            set 
            {
                if (ExMsg.subject != value) 
                { 
                    ExMsg.subject = value; 
                }
            }
        }

        /// <summary>
        /// Null until set; ErrDealMail uses it as the encoding of the mail body.
        /// </summary>
        private static Encoding bodyEncoding;
        public static Encoding BodyEncoding
        {
            get { return ExMsg.bodyEncoding; }
            set 
            {
                if (ExMsg.bodyEncoding != value) 
                { 
                    ExMsg.bodyEncoding = value; 
                }
            }
        }

        private static String body = String.Empty;
        public static String Body
        {
            get { return ExMsg.body; }
            set 
            {
                if (ExMsg.body != value) 
                { 
                    ExMsg.body = value; 
                }
            }
        }

        private static MailPriority priority;
        public static MailPriority Priority
        {
            get { return ExMsg.priority; }
            set 
            {
                if (ExMsg.priority != value)
                {
                    ExMsg.priority = value;
                }
            }
        }

        private static String replyTo = String.Empty;
        public static String ReplyTo
        {
            get { return ExMsg.replyTo; }
            set 
            {
                if (ExMsg.replyTo != value) 
                { 
                    ExMsg.replyTo = value; 
                }
            }
        }

		#endregion
		
		#region 日志记录
		
        /// <summary>
        /// Event source for ErrDealEventLog. When it is empty, the exception's Source is used there
        /// and in the log file's ErrSource.
        /// </summary>
        private static String source = String.Empty;   //日志记录事件源
        public static String Source
        {
            get { return ExMsg.source; }
            set 
            {
                if (ExMsg.source != value) 
                { 
                    ExMsg.source = value; 
                }
            }
        }

        /// <summary>
        /// Name of the event log that ErrDealEventLog writes to, clears and resizes.
        /// </summary>
        private static String log = String.Empty;
        public static String Log
        {
            get { return ExMsg.log; }
            set 
            {
                if (ExMsg.log != value) 
                { 
                    ExMsg.log = value; 
                }
            }
        }

        private static Int64 maximumKilobytes;
        public static Int64 MaximumKilobytes
        {
            get { return ExMsg.maximumKilobytes; }
            set 
            {
                if (ExMsg.maximumKilobytes != value) 
                { 
                    ExMsg.maximumKilobytes = value; 
                }
            }
        }

        private static int minimumRetentionDays;
        public static int MinimumRetentionDays
        {
            get { return ExMsg.minimumRetentionDays; }
        }

        private static OverflowAction overflowAction;
        public static OverflowAction OverflowAction
        {
            get { return ExMsg.overflowAction; }
        }


		#endregion

		#region 邮件发送服务器信息
		/// <summary>
		/// Host name of the SMTP server; the port is whatever SmtpClient uses by default.
		/// </summary>
		private static String sMTPHost = String.Empty;
        public static String SMTPHost
        {
            get { return ExMsg.sMTPHost; }
            set 
            {
                if (ExMsg.sMTPHost != value) 
                { 
                    ExMsg.sMTPHost = value; 
                }
            }
        }

        /// <summary>
        /// Password paired with From to build the SMTP credentials.
        /// </summary>
        private static String sendMailPWD = String.Empty;
        public static String SendMailPWD
        {
            get { return ExMsg.sendMailPWD; }
            set 
            {
                if (ExMsg.sendMailPWD != value) 
                { 
                    ExMsg.sendMailPWD = value; 
                }
            }
        }
		#endregion
		
		#endregion
        #endregion
		
    }
}
