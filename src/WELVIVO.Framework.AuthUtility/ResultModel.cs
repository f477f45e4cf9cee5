namespace WELVIVO.Framework.AuthUtility
{
    /// <summary>
    /// 操作结果：ErrorCode 0 为成功，其余见 ExCode；FiledKey 为操作记录的主键
    /// </summary>
    public class ResultModel
    {
        public int ErrorCode { get; set; }
        public string FiledKey { get; set; }
        /// <summary>
        /// ISSucceed is set separately from ErrorCode; nothing here keeps the two in agreement.
        /// </summary>
        public bool ISSucceed { get; set; }
    }
}
