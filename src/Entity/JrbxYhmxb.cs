using System;
namespace Entity
{
	/// <summary>
	/// Serializable insurance detail row with a zero default amount.
	/// </summary>
	[Serializable]
	public  class JrbxYhmxb
	{
		int _id;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// hc is a string here, while RowNumber in the other schedules is an int.
		/// </summary>
		string _hc;
		public string hc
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
		decimal _je = 0;
		public decimal je
		{
			set{ _je=value;}
			get{return _je;}
		}
        string _classcode;
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}

	}
}
