/*
 * Names the mapping class TbBstCar, its table TB_BST_CAR, its "V_" view and the key CAR_PKID, and
 * lists the column/property pairs for each field. All values are const and compiled into callers.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra {
    /// <summary>
	/// 类别：TbBstCarConst
	/// desc:车辆绑定
	/// </summary>
	


	public class TbBstCarConst 
	{
		/// <summary>
		/// TB_BST_CAR with underscores removed and parts in PascalCase gives TbBstCar.
		/// </summary>
		public const string MappingClassName = "TbBstCar";
		public const string TableName = "TB_BST_CAR";
        public const string QTableName = "V_TB_BST_CAR";
		/// <summary>
		/// Equals Columns.CarPkid; rename both together.
		/// </summary>
		public const string FieldKey = "CAR_PKID";
        
		
		/// <summary>
		/// Multi-part columns lose their underscores in the property name, so "CAR_PLATE_COLOR"
		/// becomes "CarPlateColor". Single-word columns such as "ISAUDIT" only get an initial
		/// capital: "Isaudit".
		/// </summary>
		public class Columns
		{

			public const string CarPkid = "CAR_PKID";
			public const string CarPkidPropertyName = "CarPkid";

			/// <summary>
			/// "USER_ID" is the same column name as in TbBstUserImeiConst.
			/// </summary>
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";

			public const string CarType = "CAR_TYPE";
			public const string CarTypePropertyName = "CarType";

			public const string CarCarlicense = "CAR_CARLICENSE";
			public const string CarCarlicensePropertyName = "CarCarlicense";

			public const string CarCarframe = "CAR_CARFRAME";
			public const string CarCarframePropertyName = "CarCarframe";

			public const string CarPlateColor = "CAR_PLATE_COLOR";
			public const string CarPlateColorPropertyName = "CarPlateColor";

			public const string UpdateDate = "UPDATE_DATE";
			public const string UpdateDatePropertyName = "UpdateDate";

			public const string CarEngineno = "CAR_ENGINENO";
			public const string CarEnginenoPropertyName = "CarEngineno";

			public const string CarDiscern = "CAR_DISCERN";
			public const string CarDiscernPropertyName = "CarDiscern";

			public const string Isaudit = "ISAUDIT";
			public const string IsauditPropertyName = "Isaudit";

			public const string Auditdate = "AUDITDATE";
			public const string AuditdatePropertyName = "Auditdate";

			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";

			public const string Isdel = "ISDEL";
			public const string IsdelPropertyName = "Isdel";

			public const string Entrytime = "ENTRYTIME";
			public const string EntrytimePropertyName = "Entrytime";

			public const string CarFramename = "CAR_FRAMENAME";
			public const string CarFramenamePropertyName = "CarFramename";



		}

		
	}
}
