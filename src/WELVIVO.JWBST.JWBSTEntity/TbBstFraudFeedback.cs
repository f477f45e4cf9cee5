/*
 * Holds twenty-three public virtual auto-properties with no logic: three nullable DateTime values,
 * one nullable decimal and nineteen strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FRAUD_FEEDBACK
    /// </summary>
    public class TbBstFraudFeedback
    {
        public virtual string Id { get; set; }
        public virtual DateTime? Receivedatetime { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Fraudtype { get; set; }
        public virtual string Operatorsname { get; set; }
        public virtual string Operatorscode { get; set; }
        public virtual string Telattribution { get; set; }
        public virtual string Msgcontent { get; set; }
        public virtual string Informername { get; set; }
        public virtual string Informertel { get; set; }
        public virtual string Informercompany { get; set; }
        public virtual DateTime? Createdate { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Fraudtypecontent { get; set; }
        public virtual string Remark { get; set; }
        public virtual string Ip { get; set; }
        public virtual string Result { get; set; }
        /// <summary>
        /// Resultstatus is a decimal? here but a string on TbBstFraudFeedbackStatus, and Resultdate
        /// likewise differs in type, so copying between the two needs conversion. Note that 1m and
        /// 1.0m are equal as decimals but format to different strings with ToString().
        /// </summary>
        public virtual decimal? Resultstatus { get; set; }
        public virtual string Insideid { get; set; }
        public virtual DateTime? Resultdate { get; set; }
        /// <summary>
        /// Ydrs, Ltrs and Dxrs are independent strings, so numeric use would need parsing.
        /// </summary>
        public virtual string Ydrs { get; set; }
        public virtual string Ltrs { get; set; }
        public virtual string Dxrs { get; set; }
    }
}
