/*
 * Holds one record of nine string values, each property storing into a private field of a
 * different name with no validation, trimming or conversion. Unlike the serializable classes
 * beside it, it carries no Serializable attribute.
 */
namespace Entity {
    //CountryRegion2

    public class CountryRegion2 {    
        public CountryRegion2() {}
		#region Model
		private string _gjhdqsz_dm;
		private string _gjhdqmc;
		private string _gjhdqjc;
		private string _gjhdqywmc;
		private string _gjhdqywjc;
		private string _gjhdqszm_dm;
		private string _gjhdqlzm_dm;
		/// <summary>
		/// EnabledFlag and ValidFlag are plain strings, so the class sets no allowed values, and
		/// both read null until assigned.
		/// </summary>
		private string _xybz;
		private string _yxbz;
		public string NumericCode
		{
			set{ _gjhdqsz_dm=value;}
			get{return _gjhdqsz_dm;}
		}
		public string CountryRegionName
		{
			set{ _gjhdqmc=value;}
			get{return _gjhdqmc;}
		}
		public string ShortName
		{
			set{ _gjhdqjc=value;}
			get{return _gjhdqjc;}
		}
		public string EnglishName
		{
			set{ _gjhdqywmc=value;}
			get{return _gjhdqywmc;}
		}
		public string EnglishShortName
		{
			set{ _gjhdqywjc=value;}
			get{return _gjhdqywjc;}
		}
		/// <summary>
		/// No length is enforced on Alpha2Code or Alpha3Code; whatever string is set is returned
		/// unchanged.
		/// </summary>
		public string Alpha2Code
		{
			set{ _gjhdqszm_dm=value;}
			get{return _gjhdqszm_dm;}
		}
		public string Alpha3Code
		{
			set{ _gjhdqlzm_dm=value;}
			get{return _gjhdqlzm_dm;}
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
