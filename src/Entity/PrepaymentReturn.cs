/*
 * Carries one record of four strings and two nullable int counters, each a get/set property over a
 * private field, with no checks.
 */
using System;

namespace Entity
{	
	[Serializable]
	public class PrepaymentReturn
	{
        public PrepaymentReturn()
        {
        }
		#region Model
		private string _bbcode;
		private string _hbcol;
		private string _bdbh;
		private string _bdmc;
		/// <summary>
		/// Both counters start at 0 rather than null, so an unset instance reads 0; null appears
		/// only if a caller assigns it.
		/// </summary>
		private int? _tb = 0;
		private int? _btb = 0;
		public string BbCode
		{
			set{ _bbcode=value;}
			get{return _bbcode;}
		}
		public string HBCOL
		{
			set{ _hbcol=value;}
			get{return _hbcol;}
		}
		public string FormNumber
		{
			set{ _bdbh=value;}
			get{return _bdbh;}
		}
		public string FormName
		{
			set{ _bdmc=value;}
			get{return _bdmc;}
		}
		public int? YearOnYearChange
		{
			set{ _tb=value;}
			get{return _tb;}
		}
		public int? PriorChange
		{
			set{ _btb=value;}
			get{return _btb;}
		}
		#endregion Model

	}
}
