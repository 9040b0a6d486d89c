/*
 * Stores one serializable row with three cy amounts, seven cz amounts and a separate nstzje, plus
 * an id, hc, item text, a class code and a flag. Each numeric field starts at 0, and each property
 * is a plain pass-through.
 */
using System;

namespace Entity
{	
	[Serializable]
	public class TzsyNstzmxb	
	{
		public TzsyNstzmxb()
        { }

		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		private int _hc = 0;
		/// <summary>
		/// The cy and cz groups are groups by name only, and no property sums them. Setting
		/// cyNstzje = 10 and czNstzje = 5 leaves nstzje at 0 until a caller assigns it.
		/// </summary>
		private decimal _cyzzje = 0;
		private decimal _cyssje = 0;
		private decimal _cynstzje = 0;
		private decimal _czkjcrczsr = 0;
		private decimal _czssjsczsr = 0;
		private decimal _czzmjz = 0;
		private decimal _czjsjc = 0;
		private decimal _czkjcrczsd = 0;
		private decimal _czssjsczsd = 0;
		private decimal _cznstzje = 0;
		private decimal _nstzje = 0;
		/// <summary>
		/// XsFlag is an unchecked int, so any value, negatives included, is stored as given.
		/// </summary>
		private int _xsflag = 0;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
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
		public decimal cyZzje
		{
			set{ _cyzzje=value;}
			get{return _cyzzje;}
		}
		public decimal cySsje
		{
			set{ _cyssje=value;}
			get{return _cyssje;}
		}
		public decimal cyNstzje
		{
			set{ _cynstzje=value;}
			get{return _cynstzje;}
		}
		public decimal czKjcrCzsr
		{
			set{ _czkjcrczsr=value;}
			get{return _czkjcrczsr;}
		}
		public decimal czSsjsCzsr
		{
			set{ _czssjsczsr=value;}
			get{return _czssjsczsr;}
		}
		public decimal czZmjz
		{
			set{ _czzmjz=value;}
			get{return _czzmjz;}
		}
		public decimal czJsjc
		{
			set{ _czjsjc=value;}
			get{return _czjsjc;}
		}
		public decimal czKjcrCzsd
		{
			set{ _czkjcrczsd=value;}
			get{return _czkjcrczsd;}
		}
		public decimal czSsjsCzsd
		{
			set{ _czssjsczsd=value;}
			get{return _czssjsczsd;}
		}
		public decimal czNstzje
		{
			set{ _cznstzje=value;}
			get{return _cznstzje;}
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
