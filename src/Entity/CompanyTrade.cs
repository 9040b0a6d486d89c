/*
 * Holds one record with no logic: an int ID and eight strings, each exposed one-for-one through a
 * get/set property over a private field, and marked Serializable so instances can pass through
 * .NET serialization.
 */
using System;

namespace Entity
{
	[Serializable]
	public class CompanyTrade
	{
		public CompanyTrade() {}

		#region Model
		private int _id;
		private string _code;
		private string _name;
		private string _mlbz;
		private string _dlbz;
		private string _xlbz;
		/// <summary>
		/// _pid is a string, unlike the int ID, so any link between records through Pid is by
		/// string value, and nothing here checks that the target exists.
		/// </summary>
		private string _pid;
		private string _xybz;
		private string _zlbz;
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
		public string MLBZ
		{
			set{ _mlbz=value;}
			get{return _mlbz;}
		}
		public string DLBZ
		{
			set{ _dlbz=value;}
			get{return _dlbz;}
		}
		public string XLBZ
		{
			set{ _xlbz=value;}
			get{return _xlbz;}
		}
		public string Pid
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		public string XYBZ
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		public string ZLBZ
		{
			set{ _zlbz=value;}
			get{return _zlbz;}
		}
		#endregion Model
	}
}
