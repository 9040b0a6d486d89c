namespace Entity
{
	/// <summary>
	/// Zd_Rjjc:实体类
	/// </summary>
	public class Zd_Rjjc
	{
		/// <summary>
		/// Not Serializable; Pcode points to another item's Code to form a tree.
		/// </summary>
		public Zd_Rjjc()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _xmmc;
		private string _pcode;
		/// <summary>
		/// 序号
		/// </summary>
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 影响因素代码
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
