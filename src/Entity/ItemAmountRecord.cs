/*
 * Holds one amount line: an Id, a row label hc stored as text (unlike the int hc in ClassInfo), an
 * item xm, and a decimal fse that starts at 0.
 */
using System;
namespace Entity {

    //ItemAmountRecord
    [Serializable]
    public class ItemAmountRecord {    
        public ItemAmountRecord() {}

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
		public string hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public decimal fse
		{
			set{ _fse=value;}
			get{return _fse;}
		}
		#endregion Model
    }
}
