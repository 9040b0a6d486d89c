using System;
namespace Entity
{
	/// <summary>
	/// Plain serializable row of the asset deduction schedule. Every numeric field starts at zero,
	/// so an unset amount reads as 0 rather than failing.
	/// </summary>
	[Serializable]
	public  class Zxytczxzj
	{
		int _id;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// hc defaults to 0, which a reader cannot tell apart from a real row numbered 0.
		/// </summary>
		int _hc=0;
		public int hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		string _xm;
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
        int _qdnd = 0;
		public int qdnd
		{
			set{ _qdnd=value;}
			get{return _qdnd;}
		}
        decimal _czxzj = 0;
		public decimal czxzj
		{
			set{ _czxzj=value;}
			get{return _czxzj;}
		}
		decimal _bzssrje=0;
		public decimal bzssrJe
		{
			set{ _bzssrje=value;}
			get{return _bzssrje;}
		}
		decimal _jrbnsyje=0;
		public decimal jrbnsyJe
		{
			set{ _jrbnsyje=value;}
			get{return _jrbnsyje;}
		}
		/// <summary>
		/// The five annual expense amounts are independent fields numbered 5 down to 1; nothing
		/// here sums them or ties them to qdnd.
		/// </summary>
		decimal _ndzcje5=0;
		public decimal ndzcJe5
		{
			set{ _ndzcje5=value;}
			get{return _ndzcje5;}
		}
		decimal _ndzcje4=0;
		public decimal ndzcJe4
		{
			set{ _ndzcje4=value;}
			get{return _ndzcje4;}
		}
		decimal _ndzcje3=0;
		public decimal ndzcJe3
		{
			set{ _ndzcje3=value;}
			get{return _ndzcje3;}
		}
		decimal _ndzcje2 = 0;
		public decimal ndzcJe2
		{
			set{ _ndzcje2=value;}
			get{return _ndzcje2;}
		}
		decimal _ndzcje1 = 0;
		public decimal ndzcJe1
		{
			set{ _ndzcje1=value;}
			get{return _ndzcje1;}
		}
        decimal _zcje = 0;
		public decimal zcje
		{
			set{ _zcje=value;}
			get{return _zcje;}
		}
		/// <summary>
		/// fyhzcje, jyje and the amounts below are stored as given; no
		/// property derives one from another, so callers keep them consistent.
		/// </summary>
		decimal _fyhzcje=0;
		public decimal fyhzcje
		{
			set{ _fyhzcje=value;}
			get{return _fyhzcje;}
		}
        decimal _jyje = 0;
		public decimal jyje
		{
			set{ _jyje=value;}
			get{return _jyje;}
		}
        decimal _sjczje = 0;
		public decimal sjczje
		{
			set{ _sjczje=value;}
			get{return _sjczje;}
		}
        decimal _yjrje = 0;
		public decimal yjrje
		{
			set{ _yjrje=value;}
			get{return _yjrje;}
		}
        /// <summary>
        /// ClassCode has no default and stays null until set.
        /// </summary>
        string _classcode;
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}

	}
}
