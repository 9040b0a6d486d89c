/*
 * Serializable pair of two strings, code and QiYeLeiXing, with plain get and set; no default,
 * check or link between the two is applied.
 */
using System;
namespace Entity
{
	/// <summary>
	/// zd_YeWuXuanTianLeiXing:实体类(表 zd_YeWuXuanTianLeiXing，业务类型代码与企业类型名)
	/// </summary>
	[Serializable]
	public class zd_YeWuXuanTianLeiXing
	{
		public zd_YeWuXuanTianLeiXing()
		{}
		#region Model
		private string _code;
		private string _qiyeleixing;
		public string code
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string QiYeLeiXing
		{
			set{ _qiyeleixing=value;}
			get{return _qiyeleixing;}
		}
		#endregion Model

	}
}
