/*
 * Base formatter that builds a framed multi-line error block. It draws either on the static ExMsg
 * fields alone or on an exception plus a few ExMsg fields. Subclasses may override either
 * overload; MsgFormatDefault keeps both as they are.
 */
using System;

namespace WELVIVO.Framework.MSException
{
    public abstract class MsgFormat
    {
        public virtual string Format()
        {
            string str = string.Empty;
            // Lines are separated by a carriage return alone, with no line feed.
            char wrap = '\r';   //换行
            //异常信息
            str += "------error message------" + wrap;
            str += "Assembly Name: " + ExMsg.AssemblyName + wrap;
            str += "Class Name: " + ExMsg.ClassName + wrap;
            str += "Function Name: " + ExMsg.FunctionName + wrap;
            // ExMsg.DateTime holds DateTime.MinValue unless a caller has set it.
            str += "DateTime: " + ExMsg.DateTime.ToString() + wrap;
            str += "Error Code: " + ExMsg.ErrCode + wrap;
            str += "Error Message: " + ExMsg.ErrMessage + wrap;
            str += "-------------------------" + wrap;
            return str;
        }
        /// <summary>
        /// Takes the assembly and method name from e.TargetSite (empty when it is null), the
        /// timestamp from the current clock rather than ExMsg.DateTime, and the message from the
        /// exception. ExMsg.ErrCode is not included.
        /// </summary>
        public virtual string Format(Exception e)
        {
            #region
            
                string str = string.Empty;
                char wrap = '\r';   //换行
                //异常信息
                str += "------error message------" + wrap;
                str += "Assembly Name: " + (e.TargetSite != null ? e.TargetSite.ReflectedType.Assembly.FullName : string.Empty) + wrap;
                str += "Class Name: " + ExMsg.ClassName + wrap;
                str += "Function Name: " + (e.TargetSite != null ? e.TargetSite.Name : string.Empty) + wrap;
                str += "DateTime: " + System.DateTime.Now.ToString() + wrap;
                str += "Error Message: " + e.Message + wrap;
                str += "ExSource: " + e.Source + wrap;
                str += "ExTargetSiteName: " + (e.TargetSite != null ? e.TargetSite.Name : string.Empty) + wrap;
                str += "ExStackTrace: " + e.StackTrace + wrap;
                str += "ErrorMemo: " + ExMsg.ErrMemo + wrap;
                str += "-------------------------" + wrap;
                return str;
            
            #endregion
        }
    }
}
