/*
 * Holds checks that throw ApplicationException on bad input: for empty values, for a DataTable's
 * presence and rows, for a DataSet's named tables and for a TaxFilingItem's required fields.
 * DataSetValidator checks the names in order and stops at the first failure.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Common.Validators
{
	/// <summary>
	/// 值不为null、DBNull或空串
	/// </summary>
	public class ValueValidator
	{
		public static bool ValueIsNotNull(object value)
		{
			// Whitespace-only text counts as empty, so " " returns false; the null test comes
			// first so ToString is never called on null.
			return value != null && value != DBNull.Value && value.ToString().Trim() != "";
		}
	}

	public class DataTableValidator
	{
		public static void IsNotNull(DataTable dt)
		{
			if (dt == null)
			{
				throw new ApplicationException("缺少数据表");
			}
		}

		public static void IsNotNullAndHaveRows(DataTable dt)
		{
			IsNotNull(dt);
			// A table with columns but no rows fails here, with its TableName in the message.
			if (dt.Rows.Count == 0)
			{
				throw new ApplicationException("数据表" + dt.TableName + "没有数据");
			}
		}
	}

	public class DataSetValidator
	{
		private DataSet _ds;

		public DataSetValidator(DataSet ds)
		{
			_ds = ds;
		}

		/// <summary>
		/// 数据集中须有这些表且每个表都有数据
		/// </summary>
		public void IsContainsTableAndContainsRow(string[] tableNames)
		{
			foreach (string tableName in tableNames)
			{
				// A missing table and an empty one give different messages, and the first failing
				// name in the array ends the check.
				if (!_ds.Tables.Contains(tableName))
				{
					throw new ApplicationException("缺少数据表" + tableName);
				}
				DataTableValidator.IsNotNullAndHaveRows(_ds.Tables[tableName]);
			}
		}
	}

	/// <summary>
	/// 申报明细的必填项
	/// </summary>
	public class TaxFilingItemValidator
	{
		public void Validate(TaxFilingItem taxFilingItem, string reportCode)
		{
			// The null taxItem test has to come first, because the YNSE check below reads taxItem
			// without testing it again.
			if (taxFilingItem.taxItem == null || !ValueValidator.ValueIsNotNull(taxFilingItem.taxItem.ZSXM_DM) || !ValueValidator.ValueIsNotNull(taxFilingItem.taxItem.ZSPM_DM))
			{
				throw new ApplicationException("报表" + reportCode + "的申报明细缺少征收项目或征收品目");
			}
			// Equal start and end dates pass; only a start after the end fails.
			if (taxFilingItem.TaxPaymentAllowDate == null || taxFilingItem.TaxPaymentAllowDate.StartDate > taxFilingItem.TaxPaymentAllowDate.EndDate)
			{
				throw new ApplicationException("报表" + reportCode + "的税款所属期错误");
			}
			// Zero liability passes; only negative amounts fail.
			if (taxFilingItem.taxItem.YNSE < 0)
			{
				throw new ApplicationException("报表" + reportCode + "的应纳税额不能小于0");
			}
		}
	}
}
