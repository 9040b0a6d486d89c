/*
 * Holds one record made of a nullable ID, a month string and two groups of decimal values, each
 * group with a begin, end and average. Every property reads and writes its own private field
 * without checks.
 */
using System;
namespace Entity
{
	/// <summary>
	/// Accrualgl:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Accrualgl
	{
		public Accrualgl()
		{}
		#region Model
		private int? _id;
		private string _month;
		private decimal _jqbegin;
		private decimal _jqend;
		private decimal _jqaverage;
		private decimal _qybegin;
		private decimal _qyend;
		private decimal _qyaverage;
        /// <summary>
        /// ID is null until set, while each decimal property starts at zero.
        /// </summary>
        public int? ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Months
		{
			set{ _month=value;}
			get{return _month;}
		}
		public decimal JqBegin
		{
			set{ _jqbegin=value;}
			get{return _jqbegin;}
		}
		public decimal JqEnd
		{
			set{ _jqend=value;}
			get{return _jqend;}
		}
		/// <summary>
		/// The average values are stored as given, and nothing here derives them from the begin and
		/// end values.
		/// </summary>
		public decimal JqAverage
		{
			set{ _jqaverage=value;}
			get{return _jqaverage;}
		}
		public decimal qyBegin
		{
			set{ _qybegin=value;}
			get{return _qybegin;}
		}
		public decimal qyEnd
		{
			set{ _qyend=value;}
			get{return _qyend;}
		}
		public decimal qyAverage
		{
			set{ _qyaverage=value;}
			get{return _qyaverage;}
		}
		#endregion Model

	}
}
