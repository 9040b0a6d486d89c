/*
 * Holds six string values for one record, each property backed by a private field; no attribute
 * marks it serializable, and setters store input unchecked.
 */
namespace Entity {
    //CurrencyCode

    public class CurrencyCode {    
        public CurrencyCode() {}
		#region Model
		private string _Hbsz_dm;
		private string _hbzm_dm;
		private string _hbmc;
		private string _hbywmc;
		private string _xybz;
		private string _yxbz;
		/// <summary>
		/// CurrencyNumericCode is a string, so leading zeros are kept and no numeric range is
		/// checked.
		/// </summary>
		public string CurrencyNumericCode
		{
			set{ _Hbsz_dm=value;}
			get{return _Hbsz_dm;}
		}
		public string CurrencyLetterCode
		{
			set{ _hbzm_dm=value;}
			get{return _hbzm_dm;}
		}
		public string CurrencyName
		{
			set{ _hbmc=value;}
			get{return _hbmc;}
		}
		public string CurrencyEnglishName
		{
			set{ _hbywmc=value;}
			get{return _hbywmc;}
		}
		public string EnabledFlag
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		public string ValidFlag
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		#endregion Model
    }
}
