using System;
namespace Entity
{
	/// <summary>
	/// hdzs:实体类
	/// </summary>
    [Serializable]
    public class hdzs
	{
		/// <summary>
		/// Summary row; ValueItem is a plain decimal, so a missing amount reads as 0 rather than
		/// null.
		/// </summary>
		public hdzs()
		{}
		#region Model
		private string _XMCode;
		private int? _id;
		private string _xmname;
		private decimal _ValueItem;
		private string _Gjgx;
		private string _visual;
		private string _flag;
        /// <summary>
        /// 类型
        /// </summary>
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
		public string XMCode
		{
			set{ _XMCode=value;}
			get{return _XMCode;}
		}
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string XMName
		{
			set{ _xmname=value;}
			get{return _xmname;}
		}
		public decimal ValueItem
		{
			set{ _ValueItem=value;}
			get{return _ValueItem;}
		}
		/// <summary>
		/// Exposes the field named like TaxItem.Gjgx under a different property name; map them
		/// explicitly when copying.
		/// </summary>
		public string Gjgx
		{
			set{ _Gjgx=value;}
			get{return _Gjgx;}
		}
		/// <summary>
		/// Lower-case names are part of the public shape.
		/// </summary>
		public string visual
		{
			set{ _visual=value;}
			get{return _visual;}
		}
		#endregion Model

	}
}
