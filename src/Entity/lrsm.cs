using System;

namespace Entity
{	
	[Serializable]
	public class lrsm	
	{
		public lrsm()
        { }
		#region Model
		/// <summary>
		/// This is nullable, so a guide row can exist before it has an id. Callers must check for
		/// null.
		/// </summary>
		private int? _id;
		private string _xmcode;
		/// <summary>
		/// xmcode is the only key-like text. It is not checked for uniqueness or emptiness.
		/// </summary>
		private string _xmname;
		private string _sjkm;
		/// <summary>
		/// The note fields are free text of any length, and null is allowed.
		/// </summary>
		private string _tbsm;
		private string _cjwt;
		private string _flzl;
		private string _zysx;
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string xmcode
		{
			set{ _xmcode=value;}
			get{return _xmcode;}
		}
		public string xmname
		{
			set{ _xmname=value;}
			get{return _xmname;}
		}
		public string sjkm
		{
			set{ _sjkm=value;}
			get{return _sjkm;}
		}
		public string tbsm
		{
			set{ _tbsm=value;}
			get{return _tbsm;}
		}
		public string cjwt
		{
			set{ _cjwt=value;}
			get{return _cjwt;}
		}
		public string flzl
		{
			set{ _flzl=value;}
			get{return _flzl;}
		}
		public string zysx
		{
			set{ _zysx=value;}
			get{return _zysx;}
		}
		#endregion Model

	}
}
