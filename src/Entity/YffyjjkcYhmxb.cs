/*
 * Serializable record in two parts: ID, Key and Values backed by private fields, and
 * auto-properties for per-project detail columns.
 */
using System;
namespace Entity
{
	/// <summary>
	/// YffyjjkcYhmxb:实体类(表 YffyjjkcYhmxb)
	/// </summary>
	[Serializable]
	public class YffyjjkcYhmxb
	{
		public YffyjjkcYhmxb()
		{}
		#region Model
		private int _id;
		private string _key;
		private string _values;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Key
		{
			set{ _key=value;}
			get{return _key;}
		}
		public string Values
		{
			set{ _values=value;}
			get{return _values;}
		}
		#endregion Model
		/// <summary>
		/// 研发项目明细的各列（报表查验 TaxReports 的按项目明细；本表按 Key/Values 存放，不填这些）
		/// </summary>
		public string xm { get; set; }
		/// <summary>
		/// The detail amounts are non-nullable decimals with no initializer, so they read 0 until
		/// assigned.
		/// </summary>
		public decimal mxZjxhfy { get; set; }
		public decimal mxZzyyfy { get; set; }
		public decimal mxZjzlwhfy { get; set; }
		public decimal mxWxzctxfy { get; set; }
		public decimal mxCssdgzfy { get; set; }
		public decimal mxYfcgfy { get; set; }
		public decimal mxKtkffy { get; set; }
		public decimal mxSjzdfy { get; set; }
		/// <summary>
		/// mxHjfy is stored as set, and nothing here sums the mx columns above into it, so a caller
		/// changing one must update it.
		/// </summary>
		public decimal mxHjfy { get; set; }
		public decimal czxzjYfbf { get; set; }
		public decimal kjjkcFyhj { get; set; }
		public decimal fySyje { get; set; }
		public decimal fyJjkcje { get; set; }
		public decimal zbWxzcje { get; set; }
		public decimal zbWxzctxje { get; set; }
		public decimal zbYwxzctxje { get; set; }
		public decimal zbWxzcjjtxje { get; set; }
		/// <summary>
		/// jjkchjje is likewise independent of the fee and zb amounts.
		/// </summary>
		public decimal jjkchjje { get; set; }

	}
}
