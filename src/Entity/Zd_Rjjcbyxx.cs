namespace Entity
{
	/// <summary>
	/// Zd_Rjjcbyxx:实体类
	/// </summary>
	public class Zd_Rjjcbyxx
	{
		/// <summary>
		/// Same shape as Zd_Rjjc without Id, so it describes an item before it has a stored
		/// row.
		/// </summary>
		public Zd_Rjjcbyxx()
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
		public string Xmmc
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
