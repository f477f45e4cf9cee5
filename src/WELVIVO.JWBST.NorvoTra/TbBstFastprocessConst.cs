/*
 * Gives the names that connect TbBstFastprocess to table TB_BST_FASTPROCESS, view
 * V_TB_BST_FASTPROCESS and key FAST_ID, and in Columns every column name with its property name.
 * Each column name starts with FAST_ and each property with Fast; the column is the property
 * upper-cased with an underscore before each later capital, e.g. FastGpsJd becomes FAST_GPS_JD.
 * TbBstFastprocessFileConst lists a FASTLSH column, spelled without the underscore used by
 * FAST_LSH here.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstFastprocessConst字段常量
    /// </summary>
    public class TbBstFastprocessConst
    {
        /// <summary>
        /// The class keeps no instance data; its constants are read through the type name.
        /// </summary>
        public TbBstFastprocessConst()
        { }

        /// <summary>
        /// TbBstFastprocess对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstFastprocess";

        /// <summary>
        /// TbBstFastprocess对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_FASTPROCESS";

        /// <summary>
        /// TbBstFastprocess对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_FASTPROCESS";

        /// <summary>
        /// TbBstFastprocess对应的数据库表主键
        /// </summary>
        public const string FieldKey = "FAST_ID";

        /// <summary>
        /// TbBstFastprocess对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// FastId equals FieldKey "FAST_ID"; FastLsh on the next line is a separate column.
            /// </summary>
            public const string FastId = "FAST_ID";
            public const string FastIdPropertyName = "FastId";

            /// <summary>
            /// FAST_LSH differs from the file table's FASTLSH by the underscore, so the two
            /// constants cannot stand in for each other.
            /// </summary>
            public const string FastLsh = "FAST_LSH";
            public const string FastLshPropertyName = "FastLsh";

            public const string FastAddress = "FAST_ADDRESS";
            public const string FastAddressPropertyName = "FastAddress";

            /// <summary>
            /// FastLpna and FastLpnb, like FastPhonea and FastPhoneb below, are pairs of separate
            /// columns that differ only in the final letter a or b.
            /// </summary>
            public const string FastLpna = "FAST_LPNA";
            public const string FastLpnaPropertyName = "FastLpna";

            public const string FastLpnb = "FAST_LPNB";
            public const string FastLpnbPropertyName = "FastLpnb";

            public const string FastPhonea = "FAST_PHONEA";
            public const string FastPhoneaPropertyName = "FastPhonea";

            public const string FastPhoneb = "FAST_PHONEB";
            public const string FastPhonebPropertyName = "FastPhoneb";

            /// <summary>
            /// FastGpsJd and FastGpsWd are two separate columns differing only in their last two
            /// letters.
            /// </summary>
            public const string FastGpsJd = "FAST_GPS_JD";
            public const string FastGpsJdPropertyName = "FastGpsJd";

            public const string FastGpsWd = "FAST_GPS_WD";
            public const string FastGpsWdPropertyName = "FastGpsWd";

            public const string FastUptime = "FAST_UPTIME";
            public const string FastUptimePropertyName = "FastUptime";

            /// <summary>
            /// Four columns begin FAST_AUDIT, ending in RESULT, TIME, ID and STATUS; each is its
            /// own field with its own constant pair.
            /// </summary>
            public const string FastAuditresult = "FAST_AUDITRESULT";
            public const string FastAuditresultPropertyName = "FastAuditresult";

            public const string FastAudittime = "FAST_AUDITTIME";
            public const string FastAudittimePropertyName = "FastAudittime";

            public const string FastAuditid = "FAST_AUDITID";
            public const string FastAuditidPropertyName = "FastAuditid";

            public const string FastAuditstatus = "FAST_AUDITSTATUS";
            public const string FastAuditstatusPropertyName = "FastAuditstatus";

            public const string FastSound = "FAST_SOUND";
            public const string FastSoundPropertyName = "FastSound";

            public const string FastDel = "FAST_DEL";
            public const string FastDelPropertyName = "FastDel";

            public const string FastIspolice = "FAST_ISPOLICE";
            public const string FastIspolicePropertyName = "FastIspolice";

            public const string FastComplete = "FAST_COMPLETE";
            public const string FastCompletePropertyName = "FastComplete";

            public const string FastToken = "FAST_TOKEN";
            public const string FastTokenPropertyName = "FastToken";

            public const string FastMark = "FAST_MARK";
            public const string FastMarkPropertyName = "FastMark";

            public Columns()
            { }
        }
    }
}
