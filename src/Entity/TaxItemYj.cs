/*
 * Holds one tax item row as plain properties over private fields, with no logic between them.
 * Every value stays unset until a caller assigns it, and the Serializable attribute makes the
 * private field names part of the stored form.
 */
using System;
namespace Entity
{
	/// <summary>
	/// TaxItemYj:实体类(表 TaxItemYj)
	/// </summary>
	[Serializable]
	public class TaxItemYj
	{
		public TaxItemYj()
		{}
		#region Model
		/// <summary>
		/// id is nullable, so a row with no assigned key reads null rather than 0.
		/// </summary>
		private int? _id;
		private string _xmcode;
		private string _xmname;
		private string _xsflag;
		/// <summary>
		/// OrderCode is int? here, while TaxItemhd keeps OrderCode as a string, so copying between
		/// the two needs a conversion.
		/// </summary>
		private int? _ordercode;
		private string _smclasscode;
		private string _classcode;
		private string _formcode;
		private string _gjgx;
		/// <summary>
		/// ValueItem has no initializer, so it reads null until set, unlike the non-nullable
		/// ValueItem on TaxItemhd. One null operand makes a decimal? sum null, so sums over rows
		/// must handle it.
		/// </summary>
		private decimal? _valueitem;
		private string _sortable;
		private string _columnname;
		/// <summary>
		/// lrze is a string, so any arithmetic on it needs parsing by the caller.
		/// </summary>
		private string _lrze;
		private string _flag;
		/// <summary>
		/// Freedom1 to Freedom5 are spare text slots with no meaning given in this class.
		/// </summary>
		private string _freedom1;
		private string _freedom2;
		private string _freedom3;
		private string _freedom4;
		private string _freedom5;
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string XMCode
		{
			set{ _xmcode=value;}
			get{return _xmcode;}
		}
		public string XMName
		{
			set{ _xmname=value;}
			get{return _xmname;}
		}
		public string Xsflag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}
		public int? OrderCode
		{
			set{ _ordercode=value;}
			get{return _ordercode;}
		}
		public string SmClassCode
		{
			set{ _smclasscode=value;}
			get{return _smclasscode;}
		}
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}
		public string FormCode
		{
			set{ _formcode=value;}
			get{return _formcode;}
		}
		public string Gjgx
		{
			set{ _gjgx=value;}
			get{return _gjgx;}
		}
		public decimal? ValueItem
		{
			set{ _valueitem=value;}
			get{return _valueitem;}
		}
		public string SorTable
		{
			set{ _sortable=value;}
			get{return _sortable;}
		}
		public string ColumNname
		{
			set{ _columnname=value;}
			get{return _columnname;}
		}
		public string lrze
		{
			set{ _lrze=value;}
			get{return _lrze;}
		}
		public string flag
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		public string Freedom1
		{
			set{ _freedom1=value;}
			get{return _freedom1;}
		}
		public string Freedom2
		{
			set{ _freedom2=value;}
			get{return _freedom2;}
		}
		public string Freedom3
		{
			set{ _freedom3=value;}
			get{return _freedom3;}
		}
		public string Freedom4
		{
			set{ _freedom4=value;}
			get{return _freedom4;}
		}
		public string Freedom5
		{
			set{ _freedom5=value;}
			get{return _freedom5;}
		}
		#endregion Model

	}
}
