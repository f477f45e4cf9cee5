/**
* This class represents the columns in the TB_BST_ONLINEREPORT
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// A set of const strings for one table. The values are baked into callers when they
		/// compile.
		/// </summary>
		public class TbBstOnlinereportConst
		{
				/// <summary>
				/// TB_BST_ONLINEREPORT yields TbBstOnlinereport; ONLINEREPORT is a single segment,
				/// so it is not split further.
				/// </summary>
				public const string MappingClassName = "TbBstOnlinereport";
				public const string TableName = "TB_BST_ONLINEREPORT";
				public const string QTableName = "V_TB_BST_ONLINEREPORT"; 
				/// <summary>
				/// REPORTID is the key column here and is used by no other class shown.
				/// </summary>
				public const string FieldKey = Columns.Reportid; 

			public class Columns
			{
					public const string Reportid = "REPORTID";
					public const string ReportidPropertyName = "Reportid";
					/// <summary>
					/// The R_ prefix stays as its own segment, so R_CONTENT gives RContent and
					/// R_GPS_X gives RGpsX.
					/// </summary>
					public const string RContent = "R_CONTENT";
					public const string RContentPropertyName = "RContent";
					public const string RImage = "R_IMAGE";
					public const string RImagePropertyName = "RImage";
					public const string RDate = "R_DATE";
					public const string RDatePropertyName = "RDate";
					public const string RSound = "R_SOUND";
					public const string RSoundPropertyName = "RSound";
					public const string RPhone = "R_PHONE";
					public const string RPhonePropertyName = "RPhone";
					/// <summary>
					/// MOVESIGN is placed between the R_ columns rather than at the end.
					/// </summary>
					public const string Movesign = "MOVESIGN";
					public const string MovesignPropertyName = "Movesign";
					public const string RGpsX = "R_GPS_X";
					public const string RGpsXPropertyName = "RGpsX";
					public const string RGpsY = "R_GPS_Y";
					public const string RGpsYPropertyName = "RGpsY";
					/// <summary>
					/// R_TSIGN gives RTsign because TSIGN is one segment.
					/// </summary>
					public const string RTsign = "R_TSIGN";
					public const string RTsignPropertyName = "RTsign";
			}
		}
}
