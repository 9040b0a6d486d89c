/*
 * Holds one serializable row made of an id, an integer hc, item text, two non-nullable decimal
 * amounts, a class code and an integer flag, each exposed through a pass-through property.
 */
using System;
namespace Entity
{
	[Serializable]
	public  class StxsFdcNstzmxb
	{
		int _id;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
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
		decimal _ssje = 0;
		public decimal ssje
		{
			set{ _ssje=value;}
			get{return _ssje;}
		}
        decimal _nstzje = 0;
		public decimal nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
        string _classcode;
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}
		/// <summary>
		/// XsFlag is a plain int that starts at 0, and no set of allowed values is enforced.
		/// </summary>
		int _xsflag=0;
		public int XsFlag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}

	}
}
