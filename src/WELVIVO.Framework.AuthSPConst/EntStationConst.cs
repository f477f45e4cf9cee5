/*
 * Names the station table, its V_ query name and each column as a database name and property name
 * pair.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class EntStationConst
    {
        /// <summary>
        /// Equal to Columns.StationId; changing one alone would make key and column lookups
        /// disagree.
        /// </summary>
        public const string FieldKey = "STATION_ID";
        public const string MappingClassName = "EntStation";
        public const string QTableName = "V_ENT_STATION";
        public const string TableName = "ENT_STATION";

        public class Columns
        {
            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
            /// <summary>
            /// ORGNA_ID uses the same spelling as in the local role, log and organization user
            /// constants.
            /// </summary>
            public const string OrgnaId = "ORGNA_ID";
            public const string OrgnaIdPropertyName = "OrgnaId";
            /// <summary>
            /// Code, name and description are three separate columns.
            /// </summary>
            public const string StationCode = "STATION_CODE";
            public const string StationCodePropertyName = "StationCode";
            public const string StationDesc = "STATION_DESC";
            public const string StationDescPropertyName = "StationDesc";
            public const string StationId = "STATION_ID";
            public const string StationIdPropertyName = "StationId";
            public const string StationName = "STATION_NAME";
            public const string StationNamePropertyName = "StationName";
        }
    }
}
