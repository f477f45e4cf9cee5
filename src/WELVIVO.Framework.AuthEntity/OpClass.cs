namespace WELVIVO.Framework.AuthEntity
{
    /// <summary>
    /// 多事务处理的一个操作：o 实体或 DeleteBulkModel，t 操作标识（1:Save,2:Update,3:Delete,4:DeleteArr）
    /// </summary>
    public class OpClass<O, T>
    {
        /// <summary>
        /// Nothing here checks that t's code matches the kind of o.
        /// </summary>
        public O o { get; set; }
        public T t { get; set; }
    }
}
