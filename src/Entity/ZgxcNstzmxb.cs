using System;
namespace Entity
{
	/// <summary>
	/// Binary serialization records the private field names, so renaming a field breaks reading
	/// data saved earlier.
	/// </summary>
	[Serializable]
	public class ZgxcNstzmxb
	{
		public ZgxcNstzmxb()
		{}
		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		/// <summary>
		/// Amounts and flags start at zero, so an unfilled row reads as 0, while xm and
		/// ClassCode start null.
		/// </summary>
		private int _hc=0;
		private decimal _zzje=0;
		private decimal _sjfse=0;
		private decimal _ssgdkcl=0;
		private decimal _ycndljkce=0;
		private decimal _ssje=0;
		private decimal _nstzje=0;
		private decimal _yhndljkce=0;
		private int _xsflag=0;
		public int ID
		{
			set{ _id=value;}
            get { return _id; }
		}
		/// <summary>
		/// hc keeps its value in _hc, and no setter here checks any range.
		/// </summary>
		public int hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		/// <summary>
		/// 项目
		/// </summary>
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public decimal zzje
		{
			set{ _zzje=value;}
			get{return _zzje;}
		}
		public decimal sjfse
		{
			set{ _sjfse=value;}
			get{return _sjfse;}
		}
		public decimal ssgdkcl
		{
			set{ _ssgdkcl=value;}
			get{return _ssgdkcl;}
		}
		/// <summary>
		/// 以前年度累计可抵金额
		/// </summary>
		public decimal ycndLjkce
		{
			set{ _ycndljkce=value;}
			get{return _ycndljkce;}
		}
		public decimal ssje
		{
			set{ _ssje=value;}
			get{return _ssje;}
		}
		/// <summary>
		/// 纳税调整金额
		/// </summary>
		public decimal nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
		/// <summary>
		/// 以后年度累计可抵金额
		/// </summary>
		public decimal yhndLjkce
		{
			set{ _yhndljkce=value;}
			get{return _yhndljkce;}
		}

        public string ClassCode
        {
            get { return _classcode; }
            set { _classcode = value; }
        }

        public int XsFlag
        {
            get { return _xsflag; }
            set { _xsflag = value; }
        }
		#endregion Model

	}
}
