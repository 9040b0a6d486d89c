/*
 * Holds one record: a nullable integer Id and six strings, each stored in a private field behind a
 * get/set property that does no checks.
 */
using System;
namespace Entity
{
	/// <summary>
	/// Lets the runtime serializers copy instances, including the private backing fields.
	/// </summary>
	[Serializable]
	public  class CodeClasshd
	{
		int? _id;
		public int? Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		string _ordercode;
		public string OrderCode
		{
			set{ _ordercode=value;}
			get{return _ordercode;}
		}
		string _code;
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		string _name;
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		string _level;
		public string Level
		{
			set{ _level=value;}
			get{return _level;}
		}
		string _parent;
		public string Parent
		{
			set{ _parent=value;}
			get{return _parent;}
		}
		string _scope;
		public string Scope
		{
			set{ _scope=value;}
			get{return _scope;}
		}

	}
}
