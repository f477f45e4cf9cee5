/*
 * Base for error handlers: subclasses record an exception, or only the shared ExMsg fields,
 * formatting text through the replaceable Fmt.
 */
using System;

namespace WELVIVO.Framework.MSException
{
    public abstract class ErrDeal//异常处理类
    {
        #region  属性

        private MsgFormat fmt = new MsgFormatDefault();
        public MsgFormat Fmt
        {
            get { return fmt; }
            set { fmt = value; }
        }

        #endregion
        public abstract int DealError(Exception e);
        public abstract int DealError();
    }
}
