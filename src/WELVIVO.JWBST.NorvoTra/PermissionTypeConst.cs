namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// PermissionTypeEx 权限段扩展 定义
	/// </summary>
	public class PermissionTypeEx
	{
		/// <summary>
		/// This explicit empty constructor does the same as the default one C# would supply.
		/// </summary>
		public PermissionTypeEx()
		{
			
		}
	}
}
