using System;

namespace Entity
{	
	/// <summary>
	/// Not marked serializable, unlike most rows here, so it cannot go through binary
	/// serialization.
	/// </summary>
	public class EnterpriseTypeCode	
	{
		public EnterpriseTypeCode() {}

		#region Model
		private int _id;
		private string _gxjsqylx_dm;
		private string _gxjsqylxmc;
		private string _gxjsqydl_dm;
		/// <summary>
		/// The flags are plain strings and are not checked. Any text, including null, is accepted.
		/// </summary>
		private string _xybz;
		private string _yxbz;
		/// <summary>
		/// This holds a code string and not an object reference. Nothing here makes sure that a row
		/// with that TypeCode exists.
		/// </summary>
		private string _sjgxjsqylx_dm;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TypeCode
		{
			set{ _gxjsqylx_dm=value;}
			get{return _gxjsqylx_dm;}
		}
		public string TypeName
		{
			set{ _gxjsqylxmc=value;}
			get{return _gxjsqylxmc;}
		}
		public string CategoryCode
		{
			set{ _gxjsqydl_dm=value;}
			get{return _gxjsqydl_dm;}
		}
		public string UsableFlag
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		public string ValidFlag
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		public string ParentTypeCode
		{
			set{ _sjgxjsqylx_dm=value;}
			get{return _sjgxjsqylx_dm;}
		}
		#endregion Model

	}
}
