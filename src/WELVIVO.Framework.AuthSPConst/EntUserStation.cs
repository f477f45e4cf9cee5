using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
    /// <summary>
    /// EntUserStationConst 的摘要说明。
    /// </summary>
    public class EntUserStationConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "EntUserStation";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "ENT_USER_STATION";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_ENT_USER_STATION";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "ID";

        #region Columns
        /// <summary>
        /// 所有的属性常量.
        /// </summary>
        public class Columns
        {
            /// <summary>
            ///ID 
            /// </summary>		
            public const string Id = "ID";
            /// <summary>
            /// This pairs with FieldKey "ID"; the key is this column alone, not USER_ID with
            /// STATION_ID.
            /// </summary>
            public const string IdPropertyName = "Id";
            /// <summary>
            ///用户Id 
            /// </summary>		
            public const string UserId = "USER_ID";
            /// <summary>
            /// The column and property name are the same as EntUserConst.Columns.UserId.
            /// </summary>
            public const string UserIdPropertyName = "UserId";
            /// <summary>
            ///岗位Id 
            /// </summary>		
            public const string StationId = "STATION_ID";
            /// <summary>
            /// "STATION_ID" becomes "StationId" by dropping the underscore and Pascal-casing each
            /// part.
            /// </summary>
            public const string StationIdPropertyName = "StationId";
            /// <summary>
            ///修改日期 
            /// </summary>		
            public const string Opratetime = "OPRATETIME";
            public const string OpratetimePropertyName = "Opratetime";
        }
        #endregion Columns
    }
}
