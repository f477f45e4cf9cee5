using System.Data.Common;
using System.Web;
using WELVIVO.Framework.SpObjectManager;

namespace WELVIVO.Framework.AuthSPConst
{
	/// <summary>
	/// AppImageConst 的摘要说明。
	/// </summary>
	public class AppImageConst
    {
        /// <summary>
        ///实体名称 
        /// </summary>		
        public const string MappingClassName = "AppImage";
        /// <summary>
        ///表名 
        /// </summary>		
        public const string TableName = "APP_IMAGE";
        /// <summary>
        ///查询名 
        /// </summary>		
        public const string QTableName = "V_APP_IMAGE";
        /// <summary>
        /// This is a second query name next to QTableName, differing only by the "_Ex" suffix,
        /// whose mixed case is kept as written.
        /// </summary>
        public const string QTableNameEx = "V_APP_IMAGE_Ex";
        /// <summary>
        ///主键字段 
        /// </summary>		
        public const string FieldKey = "IMAGE_ID";

    	#region Columns
		/// <summary>
		/// 所有的属性常量.
		/// </summary>
		public class Columns
        {
			/// <summary>
			///图片ID 
			/// </summary>		
			public const string ImageId = "IMAGE_ID";
			/// <summary>
			/// This pairs with FieldKey "IMAGE_ID"; rename both together.
			/// </summary>
			public const string ImageIdPropertyName = "ImageId";
			/// <summary>
			///图片类别 
			/// </summary>		
			public const string ImageLb = "IMAGE_LB";
			public const string ImageLbPropertyName = "ImageLb";
			/// <summary>
			///图片代码 
			/// </summary>		
			public const string ImageDm = "IMAGE_DM";
			public const string ImageDmPropertyName = "ImageDm";
			/// <summary>
			///图片名称 
			/// </summary>		
			public const string ImageMc = "IMAGE_MC";
			public const string ImageMcPropertyName = "ImageMc";
			/// <summary>
			///图片 
			/// </summary>		
			public const string ImageValue = "IMAGE_VALUE";
			public const string ImageValuePropertyName = "ImageValue";
			/// <summary>
			///备注 
			/// </summary>		
			public const string Bz = "BZ";
			public const string BzPropertyName = "Bz";
			/// <summary>
			///平台编码 
			/// </summary>		
			public const string AreaId = "AREA_ID";
			/// <summary>
			/// AREA_ID is declared with this same column and property name in several classes of
			/// this namespace.
			/// </summary>
			public const string AreaIdPropertyName = "AreaId";
        }
        #endregion Columns
	}
}
