/*
 * Serializable record for one tax item: codes, a name, an order key, form and class keys, several
 * string flags, a numeric value and five spare text fields. Each property stores and returns its
 * backing field unchanged with no default, so every field, ValueItem included, is null until set.
 */
using System;
namespace Entity
{
	/// <summary>
	/// TaxItem:实体类
	/// </summary>
    [Serializable]
	public class TaxItem
	{
		public TaxItem()
		{}
		#region Model
		private int? _id;
		private string _xmcode;
		private string _xmname;
		/// <summary>
		/// A string here, whereas CodeClass.Xsflag is an int, so copying a value between the two
		/// needs an explicit conversion.
		/// </summary>
		private string _xsflag;
		private string _ordercode;
		private string _smclasscode;
		private string _classcode;
		private string _formcode;
		private string _gjgx;
		private string _nd;
		/// <summary>
		/// Unlike the amounts in EquBook, this has no 0M default, so an unset value is null, and
		/// arithmetic on it yields null.
		/// </summary>
		private decimal? _valueitem;
		/// <summary>
		/// Held as a string alongside the decimal ValueItem; nothing in this class keeps the two in
		/// step.
		/// </summary>
		private string _valuereport;
		private string _tzflag;
		private string _jsflag;
		private string _flag;
		private string _slflag;
		private string _note;
		/// <summary>
		/// Five free-form text slots that have no fixed meaning within this class.
		/// </summary>
		private string _freedom1;
		private string _freedom2;
		private string _freedom3;
		private string _freedom4;
		private string _freedom5;
		public int? ID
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
		public string OrderCode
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
		public string Nd
		{
			set{ _nd=value;}
			get{return _nd;}
		}
		public decimal? ValueItem
		{
			set{ _valueitem=value;}
			get{return _valueitem;}
		}
		public string ValueReport
		{
			set{ _valuereport=value;}
			get{return _valuereport;}
		}
		public string Tzflag
		{
			set{ _tzflag=value;}
			get{return _tzflag;}
		}
		public string Jsflag
		{
			set{ _jsflag=value;}
			get{return _jsflag;}
		}
		public string flag
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		public string Slflag
		{
			set{ _slflag=value;}
			get{return _slflag;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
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
