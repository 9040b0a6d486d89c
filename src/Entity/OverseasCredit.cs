/*
 * Holds one serializable row of decimal amounts, a double rate, text codes and a text year, with
 * pass-through properties. Nothing here computes one amount from another, so each value is stored
 * exactly as assigned.
 */
using System;
namespace Entity
{
	/// <summary>
	/// OverseasCredit:实体类
	/// </summary>
    [Serializable]
	public class OverseasCredit
	{
		public OverseasCredit()
		{}
		#region Model
		/// <summary>
		/// ID is int? with no initializer, so a new instance has a null ID. The decimal amounts are
		/// non-nullable and read 0 until set.
		/// </summary>
		private int? _id;
		private string _dmfs;
		/// <summary>
		/// The property Contury keeps this exact spelling, so any mapping by property name has to
		/// use it as written.
		/// </summary>
		private string _contury;
		private decimal _jwsd;
		private decimal _jwyjndsdsse;
		private decimal _jwsdhswhssd;
		private decimal _mbyqndks;
		private decimal _mssd;
		private decimal _mbkqjwsd;
		private decimal _kmbjnks;
		private decimal _jwynssde;
		private decimal _zgfdsl;
		private decimal _jwsdynse;
		/// <summary>
		/// Dldkl is double while every amount is decimal; multiplying them needs an explicit
		/// cast and loses decimal precision.
		/// </summary>
		private double _dldkl;
		/// <summary>
		/// Dldke is a decimal kept apart from Dldkl, so assigning Dldkl leaves Dldke unchanged. Any
		/// result built from the two has to be stored by the caller.
		/// </summary>
		private decimal _dldke;
		private string _nd;
		private string _zxmcode;
		public int? ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Dmfs
		{
			set{ _dmfs=value;}
			get{return _dmfs;}
		}
		public string Contury
		{
			set{ _contury=value;}
			get{return _contury;}
		}
		public decimal Jwsd
		{
			set{ _jwsd=value;}
			get{return _jwsd;}
		}
		public decimal Jwyjndsdsse
		{
			set{ _jwyjndsdsse=value;}
			get{return _jwyjndsdsse;}
		}
		public decimal Jwsdhswhssd
		{
			set{ _jwsdhswhssd=value;}
			get{return _jwsdhswhssd;}
		}
		public decimal Mbyqndks
		{
			set{ _mbyqndks=value;}
			get{return _mbyqndks;}
		}
		public decimal Mssd
		{
			set{ _mssd=value;}
			get{return _mssd;}
		}
		public decimal Mbkqjwsd
		{
			set{ _mbkqjwsd=value;}
			get{return _mbkqjwsd;}
		}
		public decimal Kmbjnks
		{
			set{ _kmbjnks=value;}
			get{return _kmbjnks;}
		}
		public decimal Jwynssde
		{
			set{ _jwynssde=value;}
			get{return _jwynssde;}
		}
		public decimal Zgfdsl
		{
			set{ _zgfdsl=value;}
			get{return _zgfdsl;}
		}
		public decimal Jwsdynse
		{
			set{ _jwsdynse=value;}
			get{return _jwsdynse;}
		}
		public double Dldkl
		{
			set{ _dldkl=value;}
			get{return _dldkl;}
		}
		public decimal Dldke
		{
			set{ _dldke=value;}
			get{return _dldke;}
		}
		/// <summary>
		/// ND is text, so ordering is string-based: "2019" sorts before "2020" only while all
		/// values have four digits.
		/// </summary>
		public string ND
		{
			set{ _nd=value;}
			get{return _nd;}
		}
		public string ZXMCode
		{
			set{ _zxmcode=value;}
			get{return _zxmcode;}
		}
		#endregion Model

	}
}
