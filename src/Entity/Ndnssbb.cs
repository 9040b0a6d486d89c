/*
 * Describes one entry as four strings and seven nullable integers, with pass-through properties
 * and no checks.
 */
using System;
namespace Entity
{
	/// <summary>
	/// Ndnssbb:实体类
	/// </summary>
    [Serializable]
    public class Ndnssbb
	{
		public Ndnssbb()
		{}
		#region Model
		/// <summary>
		/// BbCode, HBCOL, bdbh and bdmc have no initializer and start as null, while each int?
		/// field starts at 0.
		/// </summary>
		private string _bbcode;
		private string _hbcol;
		private string _bdbh;
		private string _bdmc;
		/// <summary>
		/// tb and btb are int?, so a caller can clear them with null, and then arithmetic such as
		/// tb + btb gives null rather than a number.
		/// </summary>
		private int? _tb=0;
		private int? _btb=0;
		private int? _v1=0;
		private int? _v2=0;
		private int? _v3=0;
		private int? _v4=0;
		private int? _v5=0;
		public string BbCode
		{
			set{ _bbcode=value;}
			get{return _bbcode;}
		}
		public string HBCOL
		{
			set{ _hbcol=value;}
			get{return _hbcol;}
		}
		public string bdbh
		{
			set{ _bdbh=value;}
			get{return _bdbh;}
		}
		public string bdmc
		{
			set{ _bdmc=value;}
			get{return _bdmc;}
		}
		public int? tb
		{
			set{ _tb=value;}
			get{return _tb;}
		}
		public int? btb
		{
			set{ _btb=value;}
			get{return _btb;}
		}
		/// <summary>
		/// v1 to v5 are generic slots with no fixed meaning in this class.
		/// </summary>
		public int? v1
		{
			set{ _v1=value;}
			get{return _v1;}
		}
		public int? v2
		{
			set{ _v2=value;}
			get{return _v2;}
		}
		public int? v3
		{
			set{ _v3=value;}
			get{return _v3;}
		}
		public int? v4
		{
			set{ _v4=value;}
			get{return _v4;}
		}
		public int? v5
		{
			set{ _v5=value;}
			get{return _v5;}
		}
		#endregion Model

	}
}
