using System;
namespace Entity
{
	/// <summary>
	/// BranchIncomeTaxAllocation:实体类
	/// </summary>
    [Serializable]
	public class BranchIncomeTaxAllocation
	{
		/// <summary>
		/// One branch's allocation; nullable amounts default to 0.
		/// </summary>
		public BranchIncomeTaxAllocation()
		{}
		#region Model
		private int _id;
		private string _fzjgnsrsbh;
		private string _fzjgmc;
		private decimal? _yysr=0M;
		private decimal? _zgxc=0M;
		private decimal? _zcze=0M;
		private decimal? _fpbl=0M;
		private decimal? _fpsdse=0M;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BranchTaxpayerId
		{
			set{ _fzjgnsrsbh=value;}
			get{return _fzjgnsrsbh;}
		}
		public string BranchName
		{
			set{ _fzjgmc=value;}
			get{return _fzjgmc;}
		}
		public decimal? OperatingRevenue
		{
			set{ _yysr=value;}
			get{return _yysr;}
		}
		public decimal? StaffSalary
		{
			set{ _zgxc=value;}
			get{return _zgxc;}
		}
		public decimal? TotalAssets
		{
			set{ _zcze=value;}
			get{return _zcze;}
		}
		/// <summary>
		/// AllocationRatio is stored and not derived from revenue, salary and assets here, so it
		/// must be recalculated when those inputs change.
		/// </summary>
		public decimal? AllocationRatio
		{
			set{ _fpbl=value;}
			get{return _fpbl;}
		}
		/// <summary>
		/// Stored result; it is not kept in step with AllocationRatio by this class.
		/// </summary>
		public decimal? AllocatedIncomeTax
		{
			set{ _fpsdse=value;}
			get{return _fpsdse;}
		}
		#endregion Model

	}
}
