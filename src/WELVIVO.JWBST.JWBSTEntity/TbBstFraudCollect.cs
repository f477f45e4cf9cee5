/*
 * Holds twenty public virtual auto-properties with no logic. Deletedate is the only nullable
 * DateTime, and the other nineteen are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FRAUD_COLLECT
    /// </summary>
    public class TbBstFraudCollect
    {
        public virtual string Id { get; set; }
        /// <summary>
        /// Receivedatetime and Createdate are strings here but DateTime? on TbBstFraudFeedback.
        /// Moving a value between the two classes therefore needs parsing or formatting by the
        /// caller.
        /// </summary>
        public virtual string Receivedatetime { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Fraudtype { get; set; }
        public virtual string Operatorsname { get; set; }
        public virtual string Operatorscode { get; set; }
        public virtual string Telattribution { get; set; }
        public virtual string Msgcontent { get; set; }
        public virtual string Informername { get; set; }
        public virtual string Informertel { get; set; }
        public virtual string Informercompany { get; set; }
        public virtual string Createdate { get; set; }
        public virtual string Movesign { get; set; }
        /// <summary>
        /// Isextraction and Extractiondate are both free text, and nothing here keeps them
        /// consistent.
        /// </summary>
        public virtual string Isextraction { get; set; }
        public virtual string Fraudtypecontent { get; set; }
        public virtual string Remark { get; set; }
        public virtual string Ip { get; set; }
        public virtual string Extractiondate { get; set; }
        public virtual DateTime? Deletedate { get; set; }
        public virtual string Source { get; set; }
    }
}
