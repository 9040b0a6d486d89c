/*
 * Holds one serializable row of item text, a classification code and name, and six amounts, all
 * through pass-through properties.
 */
using System;
namespace Entity
{
	/// <summary>
	/// ZcssNatzmxb:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ZcssNatzmxb
	{
		public ZcssNatzmxb()
		{}
		#region Model
		private int _id;
		private string _xm;
		private string _equclcode;
		private string _equclname;
		private decimal _zzje;
		private decimal _czsr;
		/// <summary>
		/// pcsr, jsjc and nstzje are nullable and start at 0M, while zzje, czsr and ssje are plain
		/// decimals. With jsjc = null, czsr - jsjc is a null decimal?, so callers mixing the two
		/// kinds must handle null.
		/// </summary>
		private decimal? _pcsr=0M;
		private decimal? _jsjc=0M;
		private decimal _ssje;
		private decimal? _nstzje=0M;
        public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public string EquClCode
		{
			set{ _equclcode=value;}
			get{return _equclcode;}
		}
		public string EquClName
		{
			set{ _equclname=value;}
			get{return _equclname;}
		}
		public decimal zzje
		{
			set{ _zzje=value;}
			get{return _zzje;}
		}
		public decimal czsr
		{
			set{ _czsr=value;}
			get{return _czsr;}
		}
		public decimal? pcsr
		{
			set{ _pcsr=value;}
			get{return _pcsr;}
		}
		public decimal? jsjc
		{
			set{ _jsjc=value;}
			get{return _jsjc;}
		}
		public decimal ssje
		{
			set{ _ssje=value;}
			get{return _ssje;}
		}
		public decimal? nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
		#endregion Model
	}
}
