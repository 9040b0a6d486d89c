/*
 * Holds one entry with an id, a type, a name, a menu name, a parameter string, a display order and
 * a boolean flag, all plain get/set properties, and is Serializable.
 */
using System;

namespace Entity
{    
	[Serializable]
	public class TianXieZhuangTai
	{
		public TianXieZhuangTai()
        { 
        }

		#region Model
		private int _id;
		private string _itemtype;
		private string _itemname;
		private string _menuname;
		private string _para;
		/// <summary>
		/// disporder is a short, so values are limited to -32768 through 32767, and it defaults to
		/// 0.
		/// </summary>
		private short _disporder;
		/// <summary>
		/// The explicit false equals the default for bool; an unset instance reads false.
		/// </summary>
		private bool _istianxie = false;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string itemtype
		{
			set{ _itemtype=value;}
			get{return _itemtype;}
		}
		public string itemname
		{
			set{ _itemname=value;}
			get{return _itemname;}
		}
        public bool isTianXie
		{
			set{ _istianxie=value;}
			get{return _istianxie;}
		}
		public string menuname
		{
			set{ _menuname=value;}
			get{return _menuname;}
		}
		public string para
		{
			set{ _para=value;}
			get{return _para;}
		}
		public short disporder
		{
			set{ _disporder=value;}
			get{return _disporder;}
		}
		#endregion Model

	}
}
