/*
 * Plain serializable record with no logic: each property reads and writes its own private field.
 * The row number, amounts and XsFlag start at 0, while xm and ClassCode start null.
 */
using System;
namespace Entity
{
	/// <summary>
	/// VatRecord:实体类
	/// </summary>
    [Serializable]
	public class VatRecord
	{
		/// <summary>
		/// Amounts default to 0; Bn and Lj suffixes pair current-year and cumulative columns.
		/// </summary>
		public VatRecord()
		{}
		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		/// <summary>
		/// hc starts at 0, so several unnumbered rows share that value, and nothing here enforces
		/// uniqueness.
		/// </summary>
		private int _hc=0;
		/// <summary>
		/// htje stands alone, and no other field is derived from it.
		/// </summary>
		private decimal _htje=0;
		private decimal _zzjebn=0;
		private decimal _zzjelj=0;
		private decimal _ssjebn=0;
		private decimal _ssjelj=0;
		private decimal _nstzje=0;
		/// <summary>
		/// XsFlag is an int defaulting to 0, and no other value gets a meaning in this class.
		/// </summary>
		private int _xsflag=0;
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
		public decimal htje
		{
			set{ _htje=value;}
			get{return _htje;}
		}
		public decimal zzjeBn
		{
			set{ _zzjebn=value;}
			get{return _zzjebn;}
		}
		public decimal zzjeLj
		{
			set{ _zzjelj=value;}
			get{return _zzjelj;}
		}
		public decimal ssjeBn
		{
			set{ _ssjebn=value;}
			get{return _ssjebn;}
		}
		public decimal ssjeLj
		{
			set{ _ssjelj=value;}
			get{return _ssjelj;}
		}
		/// <summary>
		/// Stored, not computed from the columns above.
		/// </summary>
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
