using System;

namespace Entity
{
	[Serializable]
	public class zd_zlzjzl
	{
		public zd_zlzjzl() {}

		#region Model
		private int _id;
		private string _code;
		private string _name;
		/// <summary>
		/// Pid is a string code, not the int ID of another row, and it is not checked against
		/// existing codes. Null is allowed.
		/// </summary>
		private string _pid;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string Pid
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		#endregion Model
	}
}
