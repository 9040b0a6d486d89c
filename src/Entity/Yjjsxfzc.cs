/*
 * Keeps one serializable row: an id, a sequence integer, a category string and four non-nullable
 * decimal amounts, each read and written unchanged.
 */
using System;
namespace Entity
{
	/// <summary>
	/// Yjjsxfzc:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Yjjsxfzc
	{
		public Yjjsxfzc()
		{}
		#region Model
		private int _id;
		private string _zclb;
		private int _xh=0;
		/// <summary>
		/// zcje, srje, ssxe and tze start at 0M and are independent. tze is not computed from the
		/// others, so it reads 0 until it is set.
		/// </summary>
		private decimal _zcje=0M;
		private decimal _srje=0M;
		private decimal _ssxe=0M;
		private decimal _tze=0M;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
        /// <summary>
        /// xh is backed by _xh and defaults to zero until assigned.
        /// </summary>
        public int xh
		{
			set{ _xh=value;}
			get{return _xh;}
		}
		public string zclb
		{
			set{ _zclb=value;}
			get{return _zclb;}
		}
		public decimal zcje
		{
			set{ _zcje=value;}
			get{return _zcje;}
		}
		public decimal srje
		{
			set{ _srje=value;}
			get{return _srje;}
		}
		public decimal ssxe
		{
			set{ _ssxe=value;}
			get{return _ssxe;}
		}
		public decimal tze
		{
			set{ _tze=value;}
			get{return _tze;}
		}
		#endregion Model
	}
}
