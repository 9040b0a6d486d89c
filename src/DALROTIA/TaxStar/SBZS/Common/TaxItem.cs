namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 税款项目：ZSXM_DM 征收项目，ZSXM_ZL 征收项目子目，ZSPM_DM 征收品目，ZSFS_DM 征收方式，
	/// YSKM_DM 预算科目，YSFPBL_DM 预算分配比例，JSYJ 计税依据，KSSL 课税数量，SL 税率，YNSE 应纳税额
	/// </summary>
	public class TaxItem
	{
		public string ZSXM_DM = "";
		public string ZSXM_ZL = "";
		public string ZSPM_DM = "";
		public string ZSFS_DM = "";
		public string YSKM_DM = "";
		public string YSFPBL_DM = "";
		public double JSYJ;
		public double KSSL;
		public double SL;
		public double YNSE;

		public TaxItem Copy()
		{
			return (TaxItem)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// 主附征类
	/// </summary>
	public enum TaxItemType
	{
		MainTax = 0,
		SubjoinTax = 1,
		DiscreteTax = 2
	}

	/// <summary>
	/// 代码及名称
	/// </summary>
	public class CodeTemplete
	{
		public string DM;
		public string MC;

		public CodeTemplete(string dm, string mc)
		{
			DM = dm;
			MC = mc;
		}
	}
}
