/*
 * A serializable data holder: each property reads and writes its own private field, with no
 * validation and no values derived from one another.
 */
using System;
namespace Entity
{
	/// <summary>
	/// QyczNstzmxb:实体类
	/// </summary>
    [Serializable]
	public class QyczNstzmxb
	{
		/// <summary>
		/// Sets nothing, so numeric fields start at zero and xm and ClassCode start as null until
		/// assigned.
		/// </summary>
		public QyczNstzmxb()
		{}
		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		private int _hc=0;
		private decimal _ybzzje=0;
		private decimal _ybssje=0;
		private decimal _ybnstzje=0;
		private decimal _tszzje=0;
		private decimal _tsssje=0;
		private decimal _tsnstzje=0;
		/// <summary>
		/// nstzje is stored on its own: setting the yb or ts amounts never updates it, so callers
		/// must set it themselves.
		/// </summary>
		private decimal _nstzje=0;
		/// <summary>
		/// XsFlag accepts any int, since the setter applies no range check.
		/// </summary>
		private int _xsflag=0;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// hc 0 is the default, so an unnumbered row is indistinguishable from row zero.
		/// </summary>
		public int hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public decimal ybZzje
		{
			set{ _ybzzje=value;}
			get{return _ybzzje;}
		}
		public decimal ybSsje
		{
			set{ _ybssje=value;}
			get{return _ybssje;}
		}
		public decimal ybNstzje
		{
			set{ _ybnstzje=value;}
			get{return _ybnstzje;}
		}
		public decimal tsZzje
		{
			set{ _tszzje=value;}
			get{return _tszzje;}
		}
		public decimal tsSsje
		{
			set{ _tsssje=value;}
			get{return _tsssje;}
		}
		public decimal tsNstzje
		{
			set{ _tsnstzje=value;}
			get{return _tsnstzje;}
		}
		public decimal nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}
		public int XsFlag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}
		#endregion Model

	}
}
