/*
 * Names the extension definition table, its query name and each column with its matching property
 * name.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class AppExtendDefinitionConst
    {
        /// <summary>
        /// The key is the plain ID column, listed as Columns.Id.
        /// </summary>
        public const string FieldKey = "ID";
        public const string MappingClassName = "AppExtendDefinition";
        public const string QTableName = "V_APP_EXTEND_DEFINITION";
        public const string TableName = "APP_EXTEND_DEFINITION";

        public class Columns
        {
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
            public const string ExtendFieldName = "EXTEND_FIELD_NAME";
            public const string ExtendFieldNamePropertyName = "ExtendFieldName";
            /// <summary>
            /// FIELD_FROM and EXTEND_FIELD_NAME are separate columns; both have property names in
            /// the same Pascal case pattern.
            /// </summary>
            public const string FieldFrom = "FIELD_FROM";
            public const string FieldFromPropertyName = "FieldFrom";
            public const string Id = "ID";
            public const string IdPropertyName = "Id";
            public const string ShowName = "SHOW_NAME";
            public const string ShowNamePropertyName = "ShowName";
            /// <summary>
            /// SHOW_NAME, SHOW_TYPE and SHOW_VALUE are three distinct columns with three property
            /// name pairs.
            /// </summary>
            public const string ShowType = "SHOW_TYPE";
            public const string ShowTypePropertyName = "ShowType";
            public const string ShowValue = "SHOW_VALUE";
            public const string ShowValuePropertyName = "ShowValue";
        }
    }
}
