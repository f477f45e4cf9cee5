/*
 * Names the TB_BST_LOSTMAN_WIRE table, its V_ query view, its mapping class and its ID key. Each
 * column gets a constant with the stored name and one with the property name, made by keeping only
 * the first letter upper-case, since no name here has an underscore. Being const, the values are
 * fixed into callers at compile time.
 */
namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstLostmanWireConst 的作用是，
	/// 定义常量来替换Entity层中的字符串常量，
	/// 由于如果有数据库表名等更改时，
	/// Entity层次无法编译，从而避免象“SetMapName("MUSIC_GENRE")”只放于Entity层的常量被我们忽略，
	/// 当常量定义在单独的常量层中时，便于从一个地方(常量)找到哪里(如Entity类)使用过该表对应的SP对象，
	/// 当表名有发生变化时，我们可以方便地修改引用此常量的程序
	/// </summary>
	public class TbBstLostmanWireConst
	{
		/// <summary>
		/// TB_BST_LOSTMAN_WIRE gives TbBstLostmanWire.
		/// </summary>
		public const string MappingClassName = "TbBstLostmanWire";		//Business
		public const string TableName = "TB_BST_LOSTMAN_WIRE";		//Table
		public const string QTableName = "V_TB_BST_LOSTMAN_WIRE";	//Query View
		/// <summary>
		/// Same literal as Columns.Id.
		/// </summary>
		public const string FieldKey = "ID";		//Key Field
		/// <summary>
		/// TbBstLostmanWireConst.Columns 
		/// </summary>
		public class Columns
		{
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			public const string Lostname = "LOSTNAME";
			public const string LostnamePropertyName = "Lostname";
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
			/// <summary>
			/// Deltag and Deltime have the same values in TbBstOnlineLetterConst and
			/// TbBstUserConst.
			/// </summary>
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";
			/// <summary>
			/// MODIFYDATESTR is a column of its own beside MODIFYDATE; TbBstOnlineLetterConst lists
			/// both as well.
			/// </summary>
			public const string Modifydatestr = "MODIFYDATESTR";
			public const string ModifydatestrPropertyName = "Modifydatestr";
			public const string Modifyuser = "MODIFYUSER";
			public const string ModifyuserPropertyName = "Modifyuser";
		}
		
	}
}
