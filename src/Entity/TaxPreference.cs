/*
 * Holds one line item: a nullable id, a row number, an item text, a decimal amount and a note, all
 * plain get/set properties with no checks.
 */
using System;

namespace Entity
{	
	[Serializable]
	public class TaxPreference
	{
        public TaxPreference()
        {
        }
		#region Model
		private int? _id;
		private int _frow;
		private string _fitem;
		/// <summary>
		/// FMoney is a non-nullable decimal, so an unset amount reads 0 and cannot be told apart
		/// from a real zero.
		/// </summary>
		private decimal _fmoney;
		private string _fnote;
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int FRow
		{
			set{ _frow=value;}
			get{return _frow;}
		}
		public string FItem
		{
			set{ _fitem=value;}
			get{return _fitem;}
		}
		public decimal FMoney
		{
			set{ _fmoney=value;}
			get{return _fmoney;}
		}
		public string FNote
		{
			set{ _fnote=value;}
			get{return _fnote;}
		}
		#endregion Model

	}
}
