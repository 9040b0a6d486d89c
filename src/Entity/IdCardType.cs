/*
 * Holds five string values, each stored by its property in a private field without checks.
 * ParentIdCardTypeCode is just another string, and the class holds no reference to a parent
 * object.
 */
namespace Entity {
    //IdCardType

    public class IdCardType {    
        public IdCardType() {}
		#region Model
		private string _sfzjlx_dm;
		private string _sfzjlxmc;
		private string _xybz;
		private string _yxbz;
		private string _sjsfzjlx_dm;
		public string IdCardTypeCode
		{
			set{ _sfzjlx_dm=value;}
			get{return _sfzjlx_dm;}
		}
		public string IdCardTypeName
		{
			set{ _sfzjlxmc=value;}
			get{return _sfzjlxmc;}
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
		public string ParentIdCardTypeCode
		{
			set{ _sjsfzjlx_dm=value;}
			get{return _sjsfzjlx_dm;}
		}
		#endregion Model

    }
}
