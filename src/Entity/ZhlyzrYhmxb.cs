using System;

namespace Entity
{	
	[Serializable]
	public class ZhlyzrYhmxb
	{
		public ZhlyzrYhmxb()
        { }
		#region Model
		private int _id;
		private string _cpmc;
		/// <summary>
		/// An unset DateTime holds DateTime.MinValue rather than null, so a row with no certificate
		/// dates is told apart only by comparing against that value.
		/// </summary>
		private DateTime _rdzsqdsj;
		/// <summary>
		/// Nothing here checks that the expiry date falls after the start date.
		/// </summary>
		private DateTime _rdzsyxq;
		private string _rdzsbh;
		private string _yhmllb;
		private string _zhlyzy;
		private string _yhmlbz;
		/// <summary>
		/// The row number starts at 0, so an unnumbered row sorts first.
		/// </summary>
		private int _hc = 0;
		/// <summary>
		/// The ratio is a decimal with no fixed scale. Whether it holds 0.3 or 30 for the same
		/// share is not settled here, so callers must agree on it.
		/// </summary>
		private decimal _zhlybl = 0;
		private decimal _zhlysrze = 0;
		/// <summary>
		/// The deductible income is stored as given and is not derived from the revenue and the
		/// ratio. Keep it in step when either changes.
		/// </summary>
		private decimal _zhlyjjsr = 0;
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
		public string cpmc
		{
			set{ _cpmc=value;}
			get{return _cpmc;}
		}
		public DateTime rdzsQdsj
		{
			set{ _rdzsqdsj=value;}
			get{return _rdzsqdsj;}
		}
		public DateTime rdzsYxq
		{
			set{ _rdzsyxq=value;}
			get{return _rdzsyxq;}
		}
		public string rdzsBh
		{
			set{ _rdzsbh=value;}
			get{return _rdzsbh;}
		}
		public string yhmlLb
		{
			set{ _yhmllb=value;}
			get{return _yhmllb;}
		}
		public string zhlyzy
		{
			set{ _zhlyzy=value;}
			get{return _zhlyzy;}
		}
		public decimal zhlyBl
		{
			set{ _zhlybl=value;}
			get{return _zhlybl;}
		}
		public string yhmlBz
		{
			set{ _yhmlbz=value;}
			get{return _yhmlbz;}
		}
		public decimal zhlySrze
		{
			set{ _zhlysrze=value;}
			get{return _zhlysrze;}
		}
		public decimal zhlyJjsr
		{
			set{ _zhlyjjsr=value;}
			get{return _zhlyjjsr;}
		}
		#endregion Model

	}
}
