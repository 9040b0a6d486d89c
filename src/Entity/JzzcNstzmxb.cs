/*
 * Holds one row of a schedule as plain get/set properties, with no checks or calculations. The row
 * amounts are nullable decimals that start at 0M. szdwmc, gyZzje and fgyZzje are auto-properties
 * outside the Model region, and their compiler-made backing fields are serialized along with the
 * private ones because the class carries [Serializable].
 */
using System;
namespace Entity
{
	/// <summary>
	/// JzzcNstzmxb:实体类
	/// </summary>
    [Serializable]
	public class JzzcNstzmxb
	{
		public JzzcNstzmxb()
		{}
		#region Model
		private int _id;
		private string _xm;
		private string _classcode;
		private string _ewbhgjz;
		/// <summary>
		/// hc and the amount fields are nullable but start at 0, so a new object reads 0 rather
		/// than null. A null appears only when a caller assigns one, and after that a sum such as
		/// zzje + ssje is null.
		/// </summary>
		private int? _hc=0;
		private decimal? _zzje=0M;
		private decimal? _yqndjzkkcdjze=0M;
		private decimal? _assgdjsdkcxe=0M;
		private decimal? _ssje=0M;
		private decimal? _nstzje=0M;
		private decimal? _nstjje=0M;
		private decimal? _kjzyhndkcdjze=0M;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? hc
		{
			set{ _hc=value;}
			get{return _hc;}
		}
		public string xm
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public decimal? zzje
		{
			set{ _zzje=value;}
			get{return _zzje;}
		}
		public decimal? yqndjzkkcdjze
		{
			set{ _yqndjzkkcdjze=value;}
			get{return _yqndjzkkcdjze;}
		}
		public decimal? assgdjsdkcxe
		{
			set{ _assgdjsdkcxe=value;}
			get{return _assgdjsdkcxe;}
		}
		public decimal? ssje
		{
			set{ _ssje=value;}
			get{return _ssje;}
		}
		public decimal? nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
		public decimal? nstjje
		{
			set{ _nstjje=value;}
			get{return _nstjje;}
		}
		public decimal? kjzyhndkcdjze
		{
			set{ _kjzyhndkcdjze=value;}
			get{return _kjzyhndkcdjze;}
		}
		public string ClassCode
		{
			set{ _classcode=value;}
			get{return _classcode;}
		}
		
		public string Ewbhgjz
		{
			set{ _ewbhgjz=value;}
			get{return _ewbhgjz;}
		}
		#endregion Model
		/// <summary>
		/// 受赠单位名称、公益性/非公益性捐赠账载金额（报表查验 TaxReports 的按受赠单位明细；本表的行次数据不填这些）
		/// </summary>
		public string szdwmc { get; set; }
		public decimal gyZzje { get; set; }
		public decimal fgyZzje { get; set; }

	}
}
