using System;

namespace WELVIVO.Framework.MSException
{
    public class MsgFormatLogFile : MsgFormat  //日志类格式化信息
    {
        public MsgFormatLogFile()
        {

        }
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
        public override string Format(Exception e)
        {
            string str = string.Empty;
            if (ExMsg.AssemblyName == string.Empty)
            {
                str += "AssemblyName: " + e.TargetSite.ReflectedType.Assembly.FullName + ";";
            }
            else
            {
                str += "AssemblyName: " + ExMsg.AssemblyName + ";";
            }
            str += "ClassName: " + ExMsg.ClassName + ";";
            if (ExMsg.FunctionName == string.Empty)
            {
                str += "FunctionName: " + e.TargetSite.Name + ";";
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
            str += "ExTargetSiteName: " + e.TargetSite.Name + ";";
            str += "ExStackTrace: " + e.StackTrace + ";";
            str += "ErrorMemo: " + ExMsg.ErrMemo + ";";
            return str;
        }
    }
}
