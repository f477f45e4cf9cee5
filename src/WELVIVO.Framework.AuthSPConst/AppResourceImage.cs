using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
    /// <summary>
    /// AppResourceImageConst 的摘要说明。
    /// </summary>
    public class AppResourceImageConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppResourceImage";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_RESOURCE_IMAGE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_RESOURCE_IMAGE";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "RES_ID,IMAGE_ID,LB";

        #region Columns
        /// <summary>
        /// 所有的属性常量.
        /// </summary>
        public class Columns
        {
            /// <summary>
            ///资源ID 
            /// </summary>		
            public const string ResId = "RES_ID";
            /// <summary>
            /// RES_ID is the first of the three comma-joined columns in FieldKey, whose order is
            /// RES_ID, IMAGE_ID, LB.
            /// </summary>
            public const string ResIdPropertyName = "ResId";
            /// <summary>
            ///图片ID 
            /// </summary>		
            public const string ImageId = "IMAGE_ID";
            /// <summary>
            /// IMAGE_ID is the second part of the composite FieldKey.
            /// </summary>
            public const string ImageIdPropertyName = "ImageId";
            /// <summary>
            ///图片类别 
            /// </summary>		
            public const string Lb = "LB";
            /// <summary>
            /// LB is the third key part; a row is identified by all three columns together.
            /// </summary>
            public const string LbPropertyName = "Lb";
            /// <summary>
            ///平台编码 
            /// </summary>		
            public const string AreaId = "AREA_ID";
            public const string AreaIdPropertyName = "AreaId";
        }
        #endregion Columns
    }
}
