namespace Entity
{
	/// <summary>
	/// SoftwareItemInfo:实体类
	/// </summary>
	public class SoftwareItemInfo
	{
		/// <summary>
		/// Same shape as SoftwareItem without Id, so it describes an item before it has a stored
		/// row.
		/// </summary>
		public SoftwareItemInfo()
		{}
		#region Model
		private string _code;
		private string _xmmc;
		private string _pcode;
		/// <summary>
		/// 代码
		/// </summary>
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		public string ItemName
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
		/// <summary>
		/// 父代码
		/// </summary>
		public string Pcode
		{
			set{ _pcode=value;}
			get{return _pcode;}
		}
		#endregion Model

	}
}
