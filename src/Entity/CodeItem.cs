/*
 * A serializable holder of four values, each exposed by a property that reads and writes its own
 * private field with no checks; ID is nullable, so an unset ID reads null.
 */
using System;
namespace Entity {

    //CodeItem
    [Serializable]
    public class CodeItem {    
        public CodeItem() {}

		#region Model
		private string _Code;
		private int? _ID;
		private string _Name;
		private string _Pcode;
		/// <summary>
		/// 代码
		/// </summary>
		public string Code
		{
			set{ _Code=value;}
			get{return _Code;}
		}
		public int? ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string Pcode
		{
			set{ _Pcode=value;}
			get{return _Pcode;}
		}
		#endregion Model
    }
}
