using System;

namespace Entity
{	
	/// <summary>
	/// Marked serializable so rows can pass through binary serialization, which writes the private
	/// fields by name. Renaming a field breaks reading of data already stored.
	/// </summary>
	[Serializable]
	public class csh	
	{
		public csh()
        { }
		#region Model
		private string _bm;
		/// <summary>
		/// This is nullable, so a row that has not been stored yet can have no id. Check HasValue
		/// before using it.
		/// </summary>
		private int? _id;
		private string _sx;
		private string _zd;
		private string _zhi;
		public string bm
		{
			set{ _bm=value;}
			get{return _bm;}
		}
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string sx
		{
			set{ _sx=value;}
			get{return _sx;}
		}
		public string zd
		{
			set{ _zd=value;}
			get{return _zd;}
		}
		public string zhi
		{
			set{ _zhi=value;}
			get{return _zhi;}
		}
		#endregion Model

	}
}
