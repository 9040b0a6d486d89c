using System;

namespace Entity
{	
	[Serializable]
	public class ZcsssqkcNstzmxb	
	{
		public ZcsssqkcNstzmxb()
        { }

		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		/// <summary>
		/// The row number and all amounts start at 0, so a new row needs no null checks and reads
		/// as zero until filled.
		/// </summary>
		private int _hc = 0;
		private decimal _zzje = 0;
		private decimal _zcczsr = 0;
		private decimal _pcsr = 0;
		private decimal _zcsjjc = 0;
		private decimal _ssje = 0;
		/// <summary>
		/// nstzje is stored as given. Nothing here derives it from the other amounts, so whoever
		/// sets them must keep it consistent.
		/// </summary>
		private decimal _nstzje = 0;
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
		public decimal zzje
		{
			set{ _zzje=value;}
			get{return _zzje;}
		}
		public decimal zcczsr
		{
			set{ _zcczsr=value;}
			get{return _zcczsr;}
		}
		public decimal pcsr
		{
			set{ _pcsr=value;}
			get{return _pcsr;}
		}
		public decimal zcsjjc
		{
			set{ _zcsjjc=value;}
			get{return _zcsjjc;}
		}
		public decimal ssje
		{
			set{ _ssje=value;}
			get{return _ssje;}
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
		#endregion Model

	}
}
