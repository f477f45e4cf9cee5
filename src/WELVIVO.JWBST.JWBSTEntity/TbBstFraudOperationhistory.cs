/*
 * Holds nine string auto-properties with no logic, so every value starts null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FRAUD_OPERATIONHISTORY
    /// </summary>
    public class TbBstFraudOperationhistory
    {
        public virtual string Id { get; set; }
        public virtual string Createdate { get; set; }
        public virtual string Operationtype { get; set; }
        /// <summary>
        /// Filepath is stored as given; nothing checks that it exists or is well formed.
        /// </summary>
        public virtual string Filepath { get; set; }
        /// <summary>
        /// Records stays text whatever a caller stores, so numeric use would need parsing.
        /// </summary>
        public virtual string Records { get; set; }
        public virtual string Username { get; set; }
        public virtual string Operatorsname { get; set; }
        public virtual string Operatorscode { get; set; }
        public virtual string Remark { get; set; }
    }
}
