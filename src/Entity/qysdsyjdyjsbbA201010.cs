/*
 * Holds one row as 44 plain fields: an int id, two strings and 41 decimal amounts, each behind a
 * get/set property of the same name without the underscore. Nothing here computes, sums or
 * validates; every amount is whatever the caller assigns, and instances are Serializable for .NET
 * serialization.
 */
using System;

namespace Entity
{	
	[Serializable]
	public class qysdsyjdyjsbbA201010	
	{
		public qysdsyjdyjsbbA201010()
        { }

		#region Model
		private int _id;
		/// <summary>
		/// ssqq and ssqz are free strings; nothing here parses them or checks that one comes before
		/// the other.
		/// </summary>
		private string _ssqq;
		private string _ssqz;
		/// <summary>
		/// The amount fields are non-nullable decimals, so an unset amount reads 0 and a row never
		/// holds null; a caller cannot tell a missing value from an entered zero.
		/// </summary>
		private decimal _mssr;
		private decimal _gzlxsrmzqysds;
		private decimal _fhtjdjmqygxhl;
		private decimal _qzndjmhgt;
		private decimal _qzndjmsgt;
		/// <summary>
		/// The ten fields from here to _qtmzsds all end in mzsds; they are independent values and
		/// are not added up anywhere in this class.
		/// </summary>
		private decimal _fhtjfylmzsds;
		private decimal _fhtjfylkjxmzsds;
		private decimal _fhtjfyldxmzsds;
		private decimal _zgqjfzjzjjmzsds;
		private decimal _tzzczqmzsds;
		private decimal _qdddfzfzqlxmzsds;
		private decimal _zgbqbzmzsds;
		private decimal _zgawhmzsds;
		private decimal _zgcahmzsds;
		private decimal _qtmzsds;
		/// <summary>
		/// _jjsr is followed by seven fields whose names end in jjsr; nothing here keeps _jjsr
		/// equal to their sum, so a caller changing one of them must update _jjsr itself if the two
		/// are meant to agree.
		/// </summary>
		private decimal _jjsr;
		private decimal _zhlyzyjjsr;
		private decimal _jrbxsnlxjjsr;
		private decimal _jrjgjjsr;
		private decimal _bxjgjjsr;
		private decimal _xedkjjsr;
		private decimal _qdtlzqlxjbzsjjsr;
		private decimal _qtjjsr;
		/// <summary>
		/// The same holds for _jjkc and the four jjkc fields after it.
		/// </summary>
		private decimal _jjkc;
		private decimal _kfxjsjjkc;
		private decimal _kjxzxqyjjkc;
		private decimal _qywhdcxxjjkc;
		private decimal _azcjrjjkc;
		/// <summary>
		/// The same holds for _sdjm and the seven sdjm fields from _csnlmysdjm to _ssqjfzsdjm.
		/// </summary>
		private decimal _sdjm;
		private decimal _csnlmysdjm;
		private decimal _msxmsdjm;
		private decimal _jbzsxmsdjm;
		private decimal _csgjzdfcsdjm;
		private decimal _csfhtjhjbhsdjm;
		private decimal _fhtjjszrsdjm;
		private decimal _ssqjfzsdjm;
		/// <summary>
		/// These three fields end in qysds rather than sdjm, so they fall outside the pattern
		/// above; treat them as separate values.
		/// </summary>
		private decimal _fhtjjnfwdqjmqysds;
		private decimal _xkxysdjmqysds;
		private decimal _xkxytzecgjmqysds;
		private decimal _qqsdjm;
		/// <summary>
		/// hj is only stored. It is never computed from the other fields here, so changing a
		/// line without updating hj leaves the row inconsistent.
		/// </summary>
		private decimal _hj;
		/// <summary>
		/// Each property is a bare pass-through with no range check, so negative amounts and null
		/// strings are accepted.
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ssqq
		{
			set{ _ssqq=value;}
			get{return _ssqq;}
		}
		public string ssqz
		{
			set{ _ssqz=value;}
			get{return _ssqz;}
		}
		public decimal mssr
		{
			set{ _mssr=value;}
			get{return _mssr;}
		}
		public decimal gzlxsrmzqysds
		{
			set{ _gzlxsrmzqysds=value;}
			get{return _gzlxsrmzqysds;}
		}
		public decimal fhtjdjmqygxhl
		{
			set{ _fhtjdjmqygxhl=value;}
			get{return _fhtjdjmqygxhl;}
		}
		public decimal qzndjmhgt
		{
			set{ _qzndjmhgt=value;}
			get{return _qzndjmhgt;}
		}
		public decimal qzndjmsgt
		{
			set{ _qzndjmsgt=value;}
			get{return _qzndjmsgt;}
		}
		public decimal fhtjfylmzsds
		{
			set{ _fhtjfylmzsds=value;}
			get{return _fhtjfylmzsds;}
		}
		public decimal fhtjfylkjxmzsds
		{
			set{ _fhtjfylkjxmzsds=value;}
			get{return _fhtjfylkjxmzsds;}
		}
		public decimal fhtjfyldxmzsds
		{
			set{ _fhtjfyldxmzsds=value;}
			get{return _fhtjfyldxmzsds;}
		}
		public decimal zgqjfzjzjjmzsds
		{
			set{ _zgqjfzjzjjmzsds=value;}
			get{return _zgqjfzjzjjmzsds;}
		}
		public decimal tzzczqmzsds
		{
			set{ _tzzczqmzsds=value;}
			get{return _tzzczqmzsds;}
		}
		public decimal qdddfzfzqlxmzsds
		{
			set{ _qdddfzfzqlxmzsds=value;}
			get{return _qdddfzfzqlxmzsds;}
		}
		public decimal zgbqbzmzsds
		{
			set{ _zgbqbzmzsds=value;}
			get{return _zgbqbzmzsds;}
		}
		public decimal zgawhmzsds
		{
			set{ _zgawhmzsds=value;}
			get{return _zgawhmzsds;}
		}
		public decimal zgcahmzsds
		{
			set{ _zgcahmzsds=value;}
			get{return _zgcahmzsds;}
		}
		public decimal qtmzsds
		{
			set{ _qtmzsds=value;}
			get{return _qtmzsds;}
		}
		/// <summary>
		/// Setting jjsr does not touch the fields after it, and setting those does not touch jjsr.
		/// </summary>
		public decimal jjsr
		{
			set{ _jjsr=value;}
			get{return _jjsr;}
		}
		public decimal zhlyzyjjsr
		{
			set{ _zhlyzyjjsr=value;}
			get{return _zhlyzyjjsr;}
		}
		public decimal jrbxsnlxjjsr
		{
			set{ _jrbxsnlxjjsr=value;}
			get{return _jrbxsnlxjjsr;}
		}
		public decimal jrjgjjsr
		{
			set{ _jrjgjjsr=value;}
			get{return _jrjgjjsr;}
		}
		public decimal bxjgjjsr
		{
			set{ _bxjgjjsr=value;}
			get{return _bxjgjjsr;}
		}
		public decimal xedkjjsr
		{
			set{ _xedkjjsr=value;}
			get{return _xedkjjsr;}
		}
		public decimal qdtlzqlxjbzsjjsr
		{
			set{ _qdtlzqlxjbzsjjsr=value;}
			get{return _qdtlzqlxjbzsjjsr;}
		}
		public decimal qtjjsr
		{
			set{ _qtjjsr=value;}
			get{return _qtjjsr;}
		}
		public decimal jjkc
		{
			set{ _jjkc=value;}
			get{return _jjkc;}
		}
		public decimal kfxjsjjkc
		{
			set{ _kfxjsjjkc=value;}
			get{return _kfxjsjjkc;}
		}
		public decimal kjxzxqyjjkc
		{
			set{ _kjxzxqyjjkc=value;}
			get{return _kjxzxqyjjkc;}
		}
		public decimal qywhdcxxjjkc
		{
			set{ _qywhdcxxjjkc=value;}
			get{return _qywhdcxxjjkc;}
		}
		public decimal azcjrjjkc
		{
			set{ _azcjrjjkc=value;}
			get{return _azcjrjjkc;}
		}
		/// <summary>
		/// sdjm, like jjsr and jjkc, is stored independently; no getter derives it from other
		/// properties.
		/// </summary>
		public decimal sdjm
		{
			set{ _sdjm=value;}
			get{return _sdjm;}
		}
		public decimal csnlmysdjm
		{
			set{ _csnlmysdjm=value;}
			get{return _csnlmysdjm;}
		}
		public decimal msxmsdjm
		{
			set{ _msxmsdjm=value;}
			get{return _msxmsdjm;}
		}
		public decimal jbzsxmsdjm
		{
			set{ _jbzsxmsdjm=value;}
			get{return _jbzsxmsdjm;}
		}
		public decimal csgjzdfcsdjm
		{
			set{ _csgjzdfcsdjm=value;}
			get{return _csgjzdfcsdjm;}
		}
		public decimal csfhtjhjbhsdjm
		{
			set{ _csfhtjhjbhsdjm=value;}
			get{return _csfhtjhjbhsdjm;}
		}
		public decimal fhtjjszrsdjm
		{
			set{ _fhtjjszrsdjm=value;}
			get{return _fhtjjszrsdjm;}
		}
		public decimal ssqjfzsdjm
		{
			set{ _ssqjfzsdjm=value;}
			get{return _ssqjfzsdjm;}
		}
		public decimal fhtjjnfwdqjmqysds
		{
			set{ _fhtjjnfwdqjmqysds=value;}
			get{return _fhtjjnfwdqjmqysds;}
		}
		public decimal xkxysdjmqysds
		{
			set{ _xkxysdjmqysds=value;}
			get{return _xkxysdjmqysds;}
		}
		public decimal xkxytzecgjmqysds
		{
			set{ _xkxytzecgjmqysds=value;}
			get{return _xkxytzecgjmqysds;}
		}
		public decimal qqsdjm
		{
			set{ _qqsdjm=value;}
			get{return _qqsdjm;}
		}
		public decimal hj
		{
			set{ _hj=value;}
			get{return _hj;}
		}
		#endregion Model

	}
}
