using System;
namespace Entity
{
	/// <summary>
	/// lrsmhd:实体类
	/// </summary>
    [Serializable]
    public class lrsmhd
	{
		/// <summary>
		/// Lower-case members are the public names; ParentSubject refers to another item's code.
		/// </summary>
		public lrsmhd()
		{}
		#region Model
		private int? _id;
		private string _xmcode;
		private string _xmname;
		private string _sjkm;
		private string _tbsm;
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
		public string ParentSubject
		{
			set{ _sjkm=value;}
			get{return _sjkm;}
		}
		public string tbsm
		{
			set{ _tbsm=value;}
			get{return _tbsm;}
		}
		#endregion Model

	}
}
