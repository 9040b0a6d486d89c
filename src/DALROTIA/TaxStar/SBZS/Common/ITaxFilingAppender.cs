/*
 * Defines the hooks for extra filing detail that is added to a data set during conversion, plus a
 * do-nothing implementation. NullTaxFilingAppender adds nothing, validates nothing and returns
 * empty strings.
 */
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common
{
	/// <summary>
	/// 申报明细的附加信息（所属报表、扩展信息），转换申报数据时追加到数据集
	/// </summary>
	public interface ITaxFilingAppender
	{
		void Append(ref DataSet ds, string sbbh);
		bool Compare(object otherObject);
		void Validate();
		string GetTaxpayerIDForAppendInfo();
		string GetZlzjzldm();
		string GetTicketString();
	}

	/// <summary>
	/// 没有附加信息
	/// </summary>
	public class NullTaxFilingAppender : ITaxFilingAppender
	{
		public void Append(ref DataSet ds, string sbbh)
		{
		}

		public bool Compare(object otherObject)
		{
			// Always false, so a null appender never compares equal, not even to another null
			// appender.
			return false;
		}

		public void Validate()
		{
		}

		public string GetTaxpayerIDForAppendInfo()
		{
			return "";
		}

		public string GetZlzjzldm()
		{
			return "";
		}

		public string GetTicketString()
		{
			return "";
		}
	}
}
