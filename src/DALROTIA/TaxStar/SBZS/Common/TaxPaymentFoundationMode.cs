/*
 * Holds a taxpayer's income tax collection settings and checks saved report rows against them.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 所得税征收方式：ZSXM_DM 征收项目（04企业所得税，06个人所得税），ZSFS_DM 征收方式，
	/// YJFS_DM 预缴方式，HDFS_DM 核定方式，YSSDL 应税所得率，HDSE 核定税额，SL 税率
	/// </summary>
	public class TaxPaymentFoundationMode
	{
		public string ZSXM_DM = "";
		public string ZSFS_DM = "";
		public string YJFS_DM = "";
		public string HDFS_DM = "";
		public double YSSDL;
		public double HDSE;
		public double SL;

		/// <summary>
		/// 报表保存时的征收方式（表SB_SBZL_SDSZSFS）与当前设置不同时不能修改报表
		/// </summary>
		public void CompareWithDataTable(DataTable dt)
		{
			// Only rows with the same ZSXM_DM are compared; a differing ZSFS_DM or YJFS_DM throws
			// on the first such row, HDFS_DM and the amounts are not checked, and an empty table
			// passes.
			foreach (DataRow dr in dt.Rows)
			{
				if (dr["ZSXM_DM"].ToString() == ZSXM_DM
					&& (dr["ZSFS_DM"].ToString() != ZSFS_DM || dr["YJFS_DM"].ToString() != YJFS_DM))
				{
					throw new ApplicationException("所得税征收方式已改变，请重新填写报表");
				}
			}
		}
	}
}
