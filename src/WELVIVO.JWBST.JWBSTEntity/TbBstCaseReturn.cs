/*
 * Holds thirty-six string properties, all public virtual auto-properties with no logic, so every
 * value starts null and each accepts free text. Properties come in groups that share a prefix
 * (File, Bail, Monitor, Detention, Arrest, Sue, AdAccept, AdPenalty, Notfiled). Nothing ties a
 * group together, so any mix of members may be set or null.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CASE_RETURN
    /// </summary>
    public class TbBstCaseReturn
    {
        public virtual string Id { get; set; }
        public virtual string Applyid { get; set; }
        /// <summary>
        /// Casetype is a string, and nothing in this class uses it to choose which prefixed group
        /// is filled.
        /// </summary>
        public virtual string Casetype { get; set; }
        public virtual string FileName { get; set; }
        public virtual string FileType { get; set; }
        public virtual string FileCompany { get; set; }
        public virtual string FilePolice { get; set; }
        /// <summary>
        /// Every date-named property here is a string, so two of them compare as text: in an
        /// ordinal comparison "9" sorts after "10".
        /// </summary>
        public virtual string FileDate { get; set; }
        public virtual string BailName { get; set; }
        public virtual string BailDate { get; set; }
        public virtual string MonitorName { get; set; }
        public virtual string MonitorDate { get; set; }
        public virtual string DetentionName { get; set; }
        public virtual string DetentionDate { get; set; }
        public virtual string DetentionPlace { get; set; }
        public virtual string ArrestName { get; set; }
        public virtual string ArrestDate { get; set; }
        public virtual string ArrestPlace { get; set; }
        public virtual string SueName { get; set; }
        public virtual string SueDate { get; set; }
        public virtual string SueProcuratorate { get; set; }
        public virtual string AdAcceptName { get; set; }
        public virtual string AdAcceptType { get; set; }
        public virtual string AdAcceptCompany { get; set; }
        public virtual string AdAcceptPolice { get; set; }
        public virtual string AdAcceptDate { get; set; }
        public virtual string AdPenaltyName { get; set; }
        public virtual string AdPenaltyResult { get; set; }
        public virtual string Movesign { get; set; }
        public virtual string NotfiledName { get; set; }
        public virtual string NotfiledCompany { get; set; }
        public virtual string NotfiledTel { get; set; }
        public virtual string NotfiledPolice { get; set; }
        public virtual string NotfiledDate { get; set; }
        /// <summary>
        /// AdAcceptTel and FileTel are declared apart from the AdAccept and File groups above and
        /// relate to them by prefix only.
        /// </summary>
        public virtual string AdAcceptTel { get; set; }
        public virtual string FileTel { get; set; }
    }
}
