using System;
namespace Entity {

    //AccountEntry
    [Serializable]
    public class AccountEntry {    
        public AccountEntry() {}

		#region Model
		private int _id;
		private string _hc;
		private string _xm;
		private decimal _fse=0;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Category
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string ItemName
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		/// <summary>
		/// Non-nullable and starts at 0, so an entry without an amount adds nothing to a sum.
		/// </summary>
		public decimal Amount
		{
			set{ _fse=value;}
			get{return _fse;}
		}
		#endregion Model
    }
}
