/*
 * Stores one row of amounts and a year under a classification code string, as a serializable
 * record with only pass-through properties. Each numeric field starts at 0 through its
 * initializer, so a new instance reads 0 everywhere. A null appears only when a caller assigns
 * one.
 */
using System;
namespace Entity
{
	[Serializable]
	public  class KuiSunHBFL
	{
		/// <summary>
		/// EquClCode has no initializer, so it is null until assigned, and it is the only
		/// non-numeric value in the row.
		/// </summary>
		string _equclcode;
		public string EquClCode
		{
			set{ _equclcode=value;}
			get{return _equclcode;}
		}
		int? _kyear=0;
		public int? kyear
		{
			set{ _kyear=value;}
			get{return _kyear;}
		}
		/// <summary>
		/// JE2 through JE11 are separate fields with no Amount1; no total over them is kept
		/// here.
		/// </summary>
		decimal? _je2= 0;
		public decimal? JE2
		{
			set{ _je2=value;}
			get{return _je2;}
		}
		decimal? _je3= 0;
		public decimal? JE3
		{
			set{ _je3=value;}
			get{return _je3;}
		}
		decimal? _je4= 0;
		public decimal? JE4
		{
			set{ _je4=value;}
			get{return _je4;}
		}
		decimal? _je5= 0;
		public decimal? JE5
		{
			set{ _je5=value;}
			get{return _je5;}
		}
		decimal? _je6= 0;
		public decimal? JE6
		{
			set{ _je6=value;}
			get{return _je6;}
		}
		decimal? _je7= 0;
		public decimal? JE7
		{
			set{ _je7=value;}
			get{return _je7;}
		}
		decimal? _je8= 0;
		public decimal? JE8
		{
			set{ _je8=value;}
			get{return _je8;}
		}
		decimal? _je9= 0;
		public decimal? JE9
		{
			set{ _je9=value;}
			get{return _je9;}
		}
		decimal? _je10 = 0;
		public decimal? JE10
		{
			set{ _je10=value;}
			get{return _je10;}
		}
		decimal? _je11 = 0;
		public decimal? JE11
		{
			set{ _je11=value;}
			get{return _je11;}
		}
		/// <summary>
		/// NSTZHSD6 through SZZCBL14 end in numbers but are independent nullable fields. Nothing
		/// here orders them or derives one from another, so setting XE11 leaves DNYXXE12 and
		/// FLZCKSE13 unchanged.
		/// </summary>
		decimal? _nstzhsd6= 0;
		public decimal? NSTZHSD6
		{
			set{ _nstzhsd6=value;}
			get{return _nstzhsd6;}
		}
		decimal? _hbflzrk7= 0;
		public decimal? HBFLZRK7
		{
			set{ _hbflzrk7=value;}
			get{return _hbflzrk7;}
		}
		decimal? _hbzrks8= 0;
		public decimal? HBZRKS8
		{
			set{ _hbzrks8=value;}
			get{return _hbzrks8;}
		}
		/// <summary>
		/// NX15 is int? while its neighbours are decimal?, so assigning a fractional
		/// value needs an explicit conversion.
		/// </summary>
		int? _nx15= 0;
		public int? NX15
		{
			set{ _nx15=value;}
			get{return _nx15;}
		}
		decimal? _xe11= 0;
		public decimal? XE11
		{
			set{ _xe11=value;}
			get{return _xe11;}
		}
		decimal? _dnyxxe12= 0;
		public decimal? DNYXXE12
		{
			set{ _dnyxxe12=value;}
			get{return _dnyxxe12;}
		}
		decimal? _flzckse13= 0;
		public decimal? FLZCKSE13
		{
			set{ _flzckse13=value;}
			get{return _flzckse13;}
		}
		decimal? _szzcbl14= 0;
		public decimal? SZZCBL14
		{
			set{ _szzcbl14=value;}
			get{return _szzcbl14;}
		}

	}
}
