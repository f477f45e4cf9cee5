/*
 * Holds nine string auto-properties with no logic. Result, Resultstatus, Insideid and Resultdate
 * share names with TbBstFraudFeedback, where Resultstatus and Resultdate are typed, so values need
 * conversion between the two.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_FRAUD_FEEDBACK_STATUS
    /// </summary>
    public class TbBstFraudFeedbackStatus
    {
        public virtual string Id { get; set; }
        public virtual string Result { get; set; }
        public virtual string Resultstatus { get; set; }
        public virtual string Insideid { get; set; }
        public virtual string Resultdate { get; set; }
        /// <summary>
        /// Feedbackid is plain text with no enforced link to any instance.
        /// </summary>
        public virtual string Feedbackid { get; set; }
        public virtual string Operatorscode { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string Operatorsid { get; set; }
    }
}
