/*
 * Serializable record for one row: an int key, four text fields and fifteen nullable decimal
 * amounts. Each property reads and writes its own field with no checks, rounding or derived
 * values.
 */
using System;
namespace Entity
{
	/// <summary>
	/// FHGxhlmxb:实体类(表 FHGxhlmxb)
	/// </summary>
	[Serializable]
	public class FHGxhlmxb
	{
		public FHGxhlmxb()
		{}
		#region Model
		/// <summary>
		/// Binary serialization stores these private fields by name, so renaming or retyping one
		/// breaks reading data written before the change.
		/// </summary>
		private int _id;
		private string _btzqy1;
		private string _btznsrshb;
		private string _tzxz2;
		/// <summary>
		/// No initializer, so each amount starts as null rather than zero. Lifted arithmetic then
		/// turns a whole sum null: Tzcb3 + Btz6 with Btz6 unset gives null, not Tzcb3.
		/// </summary>
		private decimal? _tzcb3;
		private decimal? _tzbl4;
		private string _btz5;
		private decimal? _btz6;
		private decimal? _btq7;
		private decimal? _bqszh;
		private decimal? _btq8;
		private decimal? _btq9;
		private decimal? _ch10;
		private decimal? _ch11;
		private decimal? _ch12;
		private decimal? _ch13;
		/// <summary>
		/// Stored like every other amount here; nothing computes it from the fields around it, so
		/// callers must keep it consistent.
		/// </summary>
		private decimal? _btzqygjzh;
		private decimal? _ch14;
		private decimal? _ch15;
		private decimal? _ch16;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Btzqy1
		{
			set{ _btzqy1=value;}
			get{return _btzqy1;}
		}
		public string Btznsrshb
		{
			set{ _btznsrshb=value;}
			get{return _btznsrshb;}
		}
		public string Tzxz2
		{
			set{ _tzxz2=value;}
			get{return _tzxz2;}
		}
		public decimal? Tzcb3
		{
			set{ _tzcb3=value;}
			get{return _tzcb3;}
		}
		public decimal? Tzbl4
		{
			set{ _tzbl4=value;}
			get{return _tzbl4;}
		}
		public string Btz5
		{
			set{ _btz5=value;}
			get{return _btz5;}
		}
		public decimal? Btz6
		{
			set{ _btz6=value;}
			get{return _btz6;}
		}
		public decimal? Btq7
		{
			set{ _btq7=value;}
			get{return _btq7;}
		}
		public decimal? bqszh
		{
			set{ _bqszh=value;}
			get{return _bqszh;}
		}
		public decimal? Btq8
		{
			set{ _btq8=value;}
			get{return _btq8;}
		}
		public decimal? Btq9
		{
			set{ _btq9=value;}
			get{return _btq9;}
		}
		public decimal? Ch10
		{
			set{ _ch10=value;}
			get{return _ch10;}
		}
		public decimal? Ch11
		{
			set{ _ch11=value;}
			get{return _ch11;}
		}
		public decimal? Ch12
		{
			set{ _ch12=value;}
			get{return _ch12;}
		}
		public decimal? Ch13
		{
			set{ _ch13=value;}
			get{return _ch13;}
		}
		public decimal? btzqygjzh
		{
			set{ _btzqygjzh=value;}
			get{return _btzqygjzh;}
		}
		public decimal? Ch14
		{
			set{ _ch14=value;}
			get{return _ch14;}
		}
		public decimal? Ch15
		{
			set{ _ch15=value;}
			get{return _ch15;}
		}
		public decimal? Ch16
		{
			set{ _ch16=value;}
			get{return _ch16;}
		}
		#endregion Model

	}
}
