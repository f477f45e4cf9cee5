/*
 * Holds the fixed table, view and column names for the data rule entity, so queries and mappings
 * share one spelling. Each column appears twice: the upper snake case database name and the Pascal
 * case property name on the class named by MappingClassName.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AdminDataruleConst
    {
        /// <summary>
        /// Same value as Columns.RuleId, so key lookups and column lookups agree.
        /// </summary>
        public const string FieldKey = "RULE_ID";
        public const string MappingClassName = "AdminDatarule";
        public const string QTableName = "V_ADMIN_DATARULE";
        /// <summary>
        /// A second V_ prefixed name beside QTableName, so this entity has two query names to
        /// choose from.
        /// </summary>
        public const string QTableNameByChecked = "V_ADMIN_DATARULE_CHECKED";
        public const string TableName = "ADMIN_DATARULE";

        public class Columns
        {
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            public const string RuleCode = "RULE_CODE";
            public const string RuleCodePropertyName = "RuleCode";
            public const string RuleDatatype = "RULE_DATATYPE";
            public const string RuleDatatypePropertyName = "RuleDatatype";
            public const string RuleDatavalue = "RULE_DATAVALUE";
            public const string RuleDatavaluePropertyName = "RuleDatavalue";
            public const string RuleDesc = "RULE_DESC";
            public const string RuleDescPropertyName = "RuleDesc";
            public const string RuleId = "RULE_ID";
            public const string RuleIdPropertyName = "RuleId";
            public const string RuleName = "RULE_NAME";
            public const string RuleNamePropertyName = "RuleName";
        }
    }
}
