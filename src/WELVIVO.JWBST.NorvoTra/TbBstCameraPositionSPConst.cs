/*
 * Gives mapping class TbBstCameraPosition its table TB_BST_CAMERA_POSITION, its "V_" view and the
 * key CAMERA_PKID. Columns pairs underscore-separated column names with property names that drop
 * the underscores.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstCameraPositionConst
	/// desc:监控位置
	/// </summary>
	


	public class TbBstCameraPositionConst 
	{
		/// <summary>
		/// Underscores dropped and parts in PascalCase, so TB_BST_CAMERA_POSITION becomes
		/// TbBstCameraPosition.
		/// </summary>
		public const string MappingClassName = "TbBstCameraPosition";
		public const string TableName = "TB_BST_CAMERA_POSITION";
        public const string QTableName = "V_TB_BST_CAMERA_POSITION";
		/// <summary>
		/// Equals Columns.CameraPkid.
		/// </summary>
		public const string FieldKey = "CAMERA_PKID";
        
		
		/// <summary>
		/// The column "CAMERA_PKID" maps to property "CameraPkid": each underscore-separated part
		/// is capitalised and the parts are joined.
		/// </summary>
		public class Columns
		{

			public const string CameraPkid = "CAMERA_PKID";
			public const string CameraPkidPropertyName = "CameraPkid";

			public const string CameraZone = "CAMERA_ZONE";
			public const string CameraZonePropertyName = "CameraZone";

			public const string CameraAddress = "CAMERA_ADDRESS";
			public const string CameraAddressPropertyName = "CameraAddress";

			public const string CameraGps = "CAMERA_GPS";
			public const string CameraGpsPropertyName = "CameraGps";

			public const string UpdateDate = "UPDATE_DATE";
			public const string UpdateDatePropertyName = "UpdateDate";



		}

		
	}
}
