/*
 * Names the dictionary table, its query name and its column name pairs, plus one extra column name
 * that has no property counterpart.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    using System;

    public class AppDictionaryConst
    {
        /// <summary>
        /// Same value as Columns.DictId; key and column lookups must stay in step.
        /// </summary>
        public const string FieldKey = "DICT_ID";
        public const string MappingClassName = "AppDictionary";
        public const string QTableName = "V_APP_DICTIONARY";
        public const string TableName = "APP_DICTIONARY";

        public class Columns
        {
            public const string DictCode = "DICT_CODE";
            public const string DictCodePropertyName = "DictCode";
            public const string DictId = "DICT_ID";
            public const string DictIdPropertyName = "DictId";
            public const string DictJc = "DICT_JC";
            public const string DictJcPropertyName = "DictJc";
            public const string DictMc = "DICT_MC";
            /// <summary>
            /// DICT_MC_LOGINTYPE has no PropertyName partner, unlike every other column here, so
            /// property-based mapping code finds no matching name for it.
            /// </summary>
            public const string DictMcForLoginType = "DICT_MC_LOGINTYPE";
            public const string DictMcPropertyName = "DictMc";
            public const string DictOrder = "DICT_ORDER";
            public const string DictOrderPropertyName = "DictOrder";
            public const string DictSm = "DICT_SM";
            public const string DictSmPropertyName = "DictSm";
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            public const string TypeCode = "TYPE_CODE";
            public const string TypeCodePropertyName = "TypeCode";
            /// <summary>
            /// TYPE_ID and TYPE_CODE are two separate columns, each with its own property name
            /// pair.
            /// </summary>
            public const string TypeId = "TYPE_ID";
            public const string TypeIdPropertyName = "TypeId";
        }
    }
}
