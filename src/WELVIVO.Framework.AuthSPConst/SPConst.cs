/*
 * Collects names shared by stored procedure calls: result column names, procedure names and
 * parameter names. Only SP.QueryByPage is computed; it reads configuration when SP is first used,
 * and everything else is a compile-time constant.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    using System;
    using System.Configuration;

    public class SPConst
    {
        public const string ALL = "ALL";

        public class Columns
        {
            public const string IsChecked = "ISCHECKED";
            public const string RowNum = "rowNum";
            public const string SelectText = "selecttext";
            public const string SelectValue = "selectvalue";
        }

        public class SP
        {
            /// <summary>
            /// Runs once, when SP is first touched, and needs a "conStr" connection string. Its
            /// provider name is lowercased and compared to "oracle", so "Oracle" yields
            /// WELVIVO_SYSTEM.GETRECORDBYPAGE and any other provider yields the bare
            /// GETRECORDBYPAGE. Because it is static rather than const, it is not baked into
            /// callers at compile time.
            /// </summary>
            public static string QueryByPage = ConfigurationManager.ConnectionStrings["conStr"].ProviderName.ToLower().Equals("oracle") ? "WELVIVO_SYSTEM.GETRECORDBYPAGE" : "GETRECORDBYPAGE";
            public const string SelectWithParas = "Select";
            public const string UserPower = "User_Power_Package.User_Power";
        }

        public class SPParams
        {
            public const string AbolishMemo = "AbolishMemo";
            public const string Abolisher = "Abolisher";
            public const string Bool = "Bool";
            public const string Checker = "Checker";
            public const string Corrector = "Corrector";
            public const string CreatorName = "CreatorName";
            public const string DeletorID = "DeletorID";
            public const string Creator = "Creator";
            public const string Day = "Day";
            public const string DeleteTime = "DeleteTime";
            public const string EndTime = "EndTime";
            public const string FieldKey = "P_FieldKey";
            public const string FieldOrder = "p_orderColumn";
            /// <summary>
            /// FieldShow and SelectFields hold the same string, p_fields, so both name one
            /// parameter.
            /// </summary>
            public const string FieldShow = "p_fields";
            public const string IDGroup = "IDGroup";
            public const string ModifierID = "ModifierID";
            public const string ModifyTime = "ModifyTime";
            public const string Month = "Month";
            public const string OrderType = "p_orderStyle";
            public const string PageCount = "p_totalPages";
            public const string PageCur = "v_cur";
            public const string PageCur2 = "v_cur2";
            /// <summary>
            /// These p_ prefixed names form one set with TableName, Where, FieldKey and the order
            /// names.
            /// </summary>
            public const string PageIndex = "p_curPage";
            public const string PageSize = "p_pageSize";
            /// <summary>
            /// ReturnValue and Return_Value differ in spelling and case, so they name two different
            /// parameters.
            /// </summary>
            public const string ReturnValue = "ReturnValue";
            public const string Return_Value = "RETURNVALUE";
            public const string RowCount = "p_totalRecords";
            public const string SelectFields = "p_fields";
            public const string StartTime = "StartTime";
            public const string TableName = "p_tableName";
            public const string UserID = "UserID_Login";
            public const string Where = "p_strWhere";
            public const string XML = "XML";
            public const string Year = "Year";
        }
    }
}
