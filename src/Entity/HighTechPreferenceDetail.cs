using System;

namespace Entity
{	
	/// <summary>
	/// Marked serializable. The private field names make up the stored form.
	/// </summary>
	[Serializable]
	public class HighTechPreferenceDetail	
	{
        public HighTechPreferenceDetail()
        {
        }
		#region Model
		private int _id;
		private string _xname;
		private string _xvalue;
		private string _classcode;
		private decimal _bnd;
		/// <summary>
		/// Decimals start at 0, so an unfilled amount reads as zero rather than as missing.
		/// </summary>
		private decimal _qynd;
		private decimal _qend;
		/// <summary>
		/// Unlike the other detail rows, hc is a double, so a row number such as 1.1 can be
		/// kept. Compare these values with care, not by exact equality on derived results.
		/// </summary>
		private double _hc = 0.0;
		/// <summary>
		/// Starts at 0. No other value is checked or given a meaning here.
		/// </summary>
		private int _xsflag = 0;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public double hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string xname
		{
			set{ _xname=value;}
			get{return _xname;}
		}
		public string xvalue
		{
			set{ _xvalue=value;}
			get{return _xvalue;}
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
		public decimal Bnd
		{
			set{ _bnd=value;}
			get{return _bnd;}
		}
		public decimal Qynd
		{
			set{ _qynd=value;}
			get{return _qynd;}
		}
		public decimal Qend
		{
			set{ _qend=value;}
			get{return _qend;}
		}
		#endregion Model

	}
}
