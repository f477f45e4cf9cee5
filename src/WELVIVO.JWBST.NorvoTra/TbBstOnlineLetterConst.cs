/*
 * Names the TB_BST_ONLINE_LETTER table, its V_ query view, its mapping class and its ID key. For
 * each column it holds a stored-name constant and a property-name constant. Most column names are
 * upper-case and most property-name constants are named after their column constant plus
 * PropertyName, with the exceptions noted below. The const values are compiled into referencing
 * code.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstOnlineLetterConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstOnlineLetterConst
	{
		/// <summary>
		/// TB_BST_ONLINE_LETTER gives TbBstOnlineLetter.
		/// </summary>
		public const string MappingClassName = "TbBstOnlineLetter";		//Business
		public const string TableName = "TB_BST_ONLINE_LETTER";		//Table
		public const string QTableName = "V_TB_BST_ONLINE_LETTER";	//Query View
		/// <summary>
		/// The key is ID although Lsh is declared first; declaration order does not choose the key.
		/// </summary>
		public const string FieldKey = "ID";		//Key Field
		/// <summary>
		/// TbBstOnlineLetterConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Lsh = "LSH";
			public const string LshPropertyName = "Lsh";
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";
			public const string Modifydatestr = "MODIFYDATESTR";
			public const string ModifydatestrPropertyName = "Modifydatestr";
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			public const string Psd = "PSD";
			public const string PsdPropertyName = "Psd";
			/// <summary>
			/// Replycontent and Ip hold mixed-case column names, unlike the upper-case values
			/// around them, and any case-sensitive comparison sees them exactly as written.
			/// </summary>
			public const string Replycontent = "Replycontent";
			public const string ReplycontentPropertyName = "Replycontent";
			public const string Ip = "Ip";
			/// <summary>
			/// The property-name constant for Ip is named IpentPropertyName, and its value is "Ip".
			/// </summary>
			public const string IpentPropertyName = "Ip";
			public const string Replysign = "REPLYSIGN";
			public const string ReplysignPropertyName = "Replysign";
			public const string Isview = "ISVIEW";
			public const string IsviewPropertyName = "Isview";
			public const string Viewtime = "VIEWTIME";
			public const string ViewtimePropertyName = "Viewtime";
			public const string Tabletype = "TABLETYPE";
			public const string TabletypePropertyName = "Tabletype";
		}
		
	}
}
