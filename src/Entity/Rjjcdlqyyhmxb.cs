/*
 * Serializable row of one integer Id and six text fields, each a plain property over a private
 * field with no checks or conversion, so a new instance reads Id as 0 and every string as null.
 */
using System;
namespace Entity
{
	/// <summary>
	/// Rjjcdlqyyhmxb:实体类(表 Rjjcdlqyyhmxb)
	/// </summary>
	[Serializable]
	public class Rjjcdlqyyhmxb
	{
		public Rjjcdlqyyhmxb()
		{}
		#region Model
		private int _id;
		private string _bz;
		private string _xm;
		private string _hc;
		private string _xmlx;
		private string _xvalues;
		private string _xsflag;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Bz
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public string Xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		/// <summary>
		/// Hc is text here, so sorting by it is string-based: "10" sorts before "9".
		/// </summary>
		public string Hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string Xmlx
		{
			set{ _xmlx=value;}
			get{return _xmlx;}
		}
		public string Xvalues
		{
			set{ _xvalues=value;}
			get{return _xvalues;}
		}
		public string Xsflag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}
		#endregion Model

	}
}
