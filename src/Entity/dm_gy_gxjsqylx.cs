using System;

namespace Entity
{	
	/// <summary>
	/// Not marked serializable, unlike most rows here, so it cannot go through binary
	/// serialization.
	/// </summary>
	public class dm_gy_gxjsqylx	
	{
		public dm_gy_gxjsqylx() {}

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
		/// with that GXJSQYLX_DM exists.
		/// </summary>
		private string _sjgxjsqylx_dm;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string GXJSQYLX_DM
		{
			set{ _gxjsqylx_dm=value;}
			get{return _gxjsqylx_dm;}
		}
		public string GXJSQYLXMC
		{
			set{ _gxjsqylxmc=value;}
			get{return _gxjsqylxmc;}
		}
		public string GXJSQYDL_DM
		{
			set{ _gxjsqydl_dm=value;}
			get{return _gxjsqydl_dm;}
		}
		public string XYBZ
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		public string YXBZ
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		public string SJGXJSQYLX_DM
		{
			set{ _sjgxjsqylx_dm=value;}
			get{return _sjgxjsqylx_dm;}
		}
		#endregion Model

	}
}
