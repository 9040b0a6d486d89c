/*
 * Holds one serializable row: an id, hc, item text, a class code, three non-nullable decimal
 * amounts and an integer flag. Each starts at 0 or null and is exposed without checks.
 */
using System;
namespace Entity
{
	/// <summary>
	/// TshyzbjNstzmxb:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TshyzbjNstzmxb
	{
		public TshyzbjNstzmxb()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// hc is backed by _hc; no ordering or uniqueness is enforced in this class.
		/// </summary>
		private int _hc;
		private string _xm;
		private string _classcode;
		/// <summary>
		/// zzje, ssje and nstzje are independent. Assigning zzje = 10 and ssje = 8 leaves nstzje at
		/// 0, because no property derives it.
		/// </summary>
		private decimal _zzje=0m;
		private decimal _ssje=0m;
		private decimal _nstzje=0m;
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
		public decimal zzje
		{
			set{ _zzje=value;}
			get{return _zzje;}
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
		public int XsFlag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}
		#endregion Model

	}
}
