/*
 * Holds one administrative-region code record as eleven string fields. Each property stores and
 * returns its backing field unchanged, with no validation, trimming or default, so every field is
 * null until set. Records link to each other only through ParentRegionNumericCode, which holds
 * another record's RegionNumericCode as plain text.
 */
namespace Entity
{
	/// <summary>
	/// AdminRegionCode:实体类
	/// </summary>
	public class AdminRegionCode
	{
		public AdminRegionCode()
		{}
		#region Model
		private string _xzqhsz_dm;
		private string _xzqhzm_dm;
		private string _xzqhmc;
		private string _sjxzqhsz_dm;
		private string _xzqhjc;
		private string _xybz;
		private string _yxbz;
		private string _xzqhlmzm_dm;
		private string _ssxzqmc;
		private string _swjg_dm;
		private string _xzqhlx_dm;
		/// <summary>
		/// 行政区划数字代码
		/// </summary>
		public string RegionNumericCode
		{
			set{ _xzqhsz_dm=value;}
			get{return _xzqhsz_dm;}
		}
		/// <summary>
		/// 行政区划字母代码
		/// </summary>
		public string RegionAlphaCode
		{
			set{ _xzqhzm_dm=value;}
			get{return _xzqhzm_dm;}
		}
		/// <summary>
		/// 行政区划名称
		/// </summary>
		public string RegionName
		{
			set{ _xzqhmc=value;}
			get{return _xzqhmc;}
		}
		/// <summary>
		/// 上级行政区划数字代码
		/// </summary>
		public string ParentRegionNumericCode
		{
			// Nothing here checks this value against any other record, so a missing parent code,
			// or one equal to this record's own code, is accepted as is.
			set{ _sjxzqhsz_dm=value;}
			get{return _sjxzqhsz_dm;}
		}
		/// <summary>
		/// 行政区划简称
		/// </summary>
		public string RegionShortName
		{
			set{ _xzqhjc=value;}
			get{return _xzqhjc;}
		}
		/// <summary>
		/// 虚拟节点标志
		/// </summary>
		public string EnabledFlag
		{
			// Stored as free text with no fixed set of allowed values, so the code that reads and
			// writes this flag must agree on its encoding.
			set{ _xybz=value;}
			get{return _xybz;}
		}
		/// <summary>
		/// 记录有效标志
		/// </summary>
		public string ValidFlag
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		/// <summary>
		/// 行政区划六码字母代码
		/// </summary>
		public string RegionLetterCode
		{
			set{ _xzqhlmzm_dm=value;}
			get{return _xzqhlmzm_dm;}
		}
		/// <summary>
		/// 所属行政区名称
		/// </summary>
		public string BelongingRegionName
		{
			set{ _ssxzqmc=value;}
			get{return _ssxzqmc;}
		}
		/// <summary>
		/// 主管税务机关代码
		/// </summary>
		public string TaxOfficeCode
		{
			set{ _swjg_dm=value;}
			get{return _swjg_dm;}
		}
		/// <summary>
		/// 行政区划类型代码
		/// </summary>
		public string RegionTypeCode
		{
			set{ _xzqhlx_dm=value;}
			get{return _xzqhlx_dm;}
		}
		#endregion Model

	}
}
