/*
 * Formats error details as one line of "Key: value;" pairs, stored in the ErrDetail element of the
 * XML log files instead of the multi-line base layout.
 */
using System;

namespace WELVIVO.Framework.MSException
{
    public class MsgFormatLogFile : MsgFormat  //日志类格式化信息
    {
        public MsgFormatLogFile()
        {

        }
        /// <summary>
        /// Copies the ExMsg fields verbatim; empty fields still produce their key, for example
        /// "ErrorCode: ;".
        /// </summary>
        public override string Format()
        {
            string str = string.Empty;
            str += "AssemblyName: " + ExMsg.AssemblyName + ";";
            str += "ClassName: " + ExMsg.ClassName + ";";
            str += "FunctionName: " + ExMsg.FunctionName + ";";
            str += "ErrorCode: " + ExMsg.ErrCode + ";";
            str += "ErrorMessage: " + ExMsg.ErrMessage + ";";
            str += "ErrorMemo: " + ExMsg.ErrMemo + ";";
            return str;
        }
        /// <summary>
        /// Uses ExMsg values for AssemblyName, FunctionName and ErrorMessage, falling back to the
        /// exception only when they are empty strings. ClassName and ErrorCode come only from
        /// ExMsg, and the Ex-prefixed pairs always come from the exception, so its message can
        /// appear twice.
        /// </summary>
        public override string Format(Exception e)
        {
            string str = string.Empty;
            if (ExMsg.AssemblyName == string.Empty)
            {
                // The assembly comes from the type that TargetSite reports; TargetSite is null for
                // an exception that was never thrown.
                str += "AssemblyName: " + (e.TargetSite != null ? e.TargetSite.ReflectedType.Assembly.FullName : string.Empty) + ";";
            }
            else
            {
                str += "AssemblyName: " + ExMsg.AssemblyName + ";";
            }
            str += "ClassName: " + ExMsg.ClassName + ";";
            if (ExMsg.FunctionName == string.Empty)
            {
                str += "FunctionName: " + (e.TargetSite != null ? e.TargetSite.Name : string.Empty) + ";";
            }
            else
            {
                str += "FunctionName: " + ExMsg.FunctionName + ";";
            }
            str += "ErrorCode: " + ExMsg.ErrCode + ";";
            if (ExMsg.ErrMessage == string.Empty)
            {
                str += "ErrorMessage: " + e.Message + ";";
            }
            else
            {
                str += "ErrorMessage: " + ExMsg.ErrMessage + ";";
            }
            str += "ExMessage: " + e.Message + ";";
            str += "ExSource: " + e.Source + ";";
            str += "ExTargetSiteName: " + (e.TargetSite != null ? e.TargetSite.Name : string.Empty) + ";";
            str += "ExStackTrace: " + e.StackTrace + ";";
            str += "ErrorMemo: " + ExMsg.ErrMemo + ";";
            return str;
        }
    }
}
