/*
 * Serializable record for one code-table entry: an order key, code, name, level, parent and scope,
 * all stored as plain strings and passed through unchanged.
 */
using System;
namespace Entity
{
	/// <summary>
	/// CodeClass:实体类
	/// </summary>
    [Serializable]
    public class CodeClass
	{
		public CodeClass()
		{}
		#region Model
		private int? _id;
		private string _ordercode;
		private string _code;
		private string _name;
		private string _level;
		private string _parent;
		private string _scope;
		/// <summary>
		/// Unlike Id, this is a non-nullable int, so a new instance reports 0 rather than null when
		/// the value was never set.
		/// </summary>
		private int _xsflag;
		public int? Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		
		public int Xsflag
		{
			set{ _xsflag=value;}
			get{return _xsflag;}
		}
		public string OrderCode
		{
			set{ _ordercode=value;}
			get{return _ordercode;}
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
		public string Level
		{
			set{ _level=value;}
			get{return _level;}
		}
		public string Parent
		{
			set{ _parent=value;}
			get{return _parent;}
		}
		public string Scope
		{
			set{ _scope=value;}
			get{return _scope;}
		}
		#endregion Model

	}
}
