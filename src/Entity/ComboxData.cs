/*
 * Serializable record of an integer ID and three strings, Code, Name and Tag, stored as set
 * without checks; a new instance holds ID 0 and null strings.
 */
using System;
namespace Entity
{
	/// <summary>
	/// ComboxData:实体类(表 ComboxData)
	/// </summary>
	[Serializable]
	public class ComboxData
	{
		public ComboxData()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _name;
		private string _tag;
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
		public string Tag
		{
			set{ _tag=value;}
			get{return _tag;}
		}
		#endregion Model

	}
}
