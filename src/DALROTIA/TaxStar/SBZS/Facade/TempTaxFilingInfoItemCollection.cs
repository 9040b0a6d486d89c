/*
 * Maps tax filing line items between this typed collection and a DataTable whose columns carry
 * short code names. ConvertToDataTable copies a table supplied by the caller, deletes the copy's
 * existing rows and appends one new row per item, each with a freshly generated id.
 * SetValueFromDataTable rebuilds the items from a table's rows and turns blank numeric cells into
 * zero. The typed members wrap the base list so callers get TempTaxFilingInfoItem without casting.
 * reportCode and zlid are stored beside the items, but neither conversion reads them.
 */
using System;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Validators;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// 纳税申报主表或跨区表内容集合.
	/// </summary>
	public class TempTaxFilingInfoItemCollection : ItemCollection 
	{
		private string _reportCode;
		public string reportCode
		{
			get { return _reportCode; }
			set { _reportCode = value; }
		}

		private string _zlid;
		public string zlid
		{
			get { return _zlid; }
			set { _zlid = value; }
		}



		#region Convert functions, between the item collection and DataTable ******************************************************
		/// <summary>
		/// 转换为DataTable格式.
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public System.Data.DataTable ConvertToDataTable(System.Data.DataTable dt)
		{
			// Working on a copy leaves the caller's table unchanged. The copy keeps the schema,
			// which must contain every column written below, or the row indexer throws.
			System.Data.DataTable table = dt.Copy();
			
			// The loop runs from the end because Delete removes rows in the Added state from the
			// collection outright, which would shift later indices. Unchanged rows are only marked
			// Deleted.
			for (int k = table.Rows.Count - 1; k >= 0; k--)
			{
				table.Rows[k].Delete();
			}
			if (this.Count > 0)
			{
				System.Data.DataRow row = null;
				for (int i = 0; i < this.Count; i++)
				{
					row = table.NewRow();
					table.Rows.Add(row);
					// The "N" format gives 32 hex digits with no hyphens, so converting the same
					// collection twice yields different ids.
					row["ID"] = System.Guid.NewGuid().ToString("N");
					row["SBLX_DM"] = this[i].submitionType;		//申报类型代码
					row["ZSXM_DM"] = this[i].taxCategoryCode;	//征收项目代码
					row["ZSXM_ZL"] = this[i].taxCategoryType;	//征收项目种类
					row["ZSPM_DM"] = this[i].taxItemCode;		//征收品目代码
					row["JSYJ"] = this[i].taxAssessmentBasis;  //计税依据
					row["KSSL"] = this[i].taxAssessmentAmount;	//课税数量
					row["SL"] = this[i].taxRate;				//税率
					row["KCE"] = this[i].derationAmount;		//扣除额
					row["YNSE"] = this[i].taxLiability;		//应纳税额
					row["YYXSSR"] = this[i].revenue;			//营业额
					row["KCXM"] = this[i].cost;				//扣除项目
					row["SKQSRQ"] = this[i].taxPaymentAllowDate.StartDate;	//缴款起始日期
					row["SKZZRQ"] = this[i].taxPaymentAllowDate.EndDate;		//缴款终止日期
					// An empty code leaves the cell at its column default instead of storing an
					// empty string. appendInfo below follows the same rule.
					if (this[i].derateReasonCode != "")
					{
						row["JMXM_DM"] = this[i].derateReasonCode;		//减免项目代码
					}
					row["JMSE"] = this[i].derateTaxLiability; //土地使用税使用：减免土地面积比例之和		//减免税额
					row["JMSYE"] = this[i].derateRevenue;		//减免税营业额
					if (this[i].appendInfo != "")
					{
						row["KZXX"] = this[i].appendInfo;				//扩展信息
					}
				}
			}
			return table;
		}

		/// <summary>
		/// 从DataTable格式转变成Item集合.
		/// </summary>
		/// <param name="dt"></param>
		public void SetValueFromDataTable(System.Data.DataTable dt)
		{
			// A null table or one with no rows leaves the current items untouched. Only a table
			// that has rows clears and replaces them.
			if (dt != null && dt.Rows.Count > 0)
			{
				this.Clear();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					TempTaxFilingInfoItem item = new TempTaxFilingInfoItem();
					item.submitionType = dt.Rows[i]["SBLX_DM"].ToString();
					item.taxCategoryCode = dt.Rows[i]["ZSXM_DM"].ToString();
					item.taxCategoryType = dt.Rows[i]["ZSXM_ZL"].ToString();
					item.taxItemCode = dt.Rows[i]["ZSPM_DM"].ToString();
					item.taxAssessmentBasis = GetDouble(dt.Rows[i]["JSYJ"]);
					item.taxAssessmentAmount = GetDouble(dt.Rows[i]["KSSL"]);
					item.taxRate = GetDouble(dt.Rows[i]["SL"]);
					item.derationAmount = GetDouble(dt.Rows[i]["KCE"]);
					item.revenue = GetDouble(dt.Rows[i]["YYXSSR"]);
					item.cost = GetDouble(dt.Rows[i]["KCXM"]);

					item.taxLiability = GetDouble(dt.Rows[i]["YNSE"]);

					// DBNull.ToString returns an empty string, so a cell left unset by
					// ConvertToDataTable comes back as "".
					item.derateReasonCode = dt.Rows[i]["JMXM_DM"].ToString();			//减免项目代码
					item.derateRevenue = GetDouble(dt.Rows[i]["JMSYE"]);					//减免税营业额
					item.derateTaxLiability =  GetDouble(dt.Rows[i]["JMSE"]);							//减免额土地使用税使用：减免土地面积比例之和   //减免税额
					item.appendInfo = dt.Rows[i]["KZXX"].ToString();					//扩展信息

					// Both date cells must hold values that convert to DateTime. Unlike the
					// numeric cells, an empty date cell has no fallback.
					item.taxPaymentAllowDate = new TaxPaymentAllowDate(Convert.ToDateTime(dt.Rows[i]["SKQSRQ"]), Convert.ToDateTime(dt.Rows[i]["SKZZRQ"]));

					this.Add((Item)item);
				}
			}
		}

		/// <summary>
		/// data操作.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		private string ConvertObjectToDateString(object input)
		{
			// Formats as eight digits: a four-digit year, then a two-digit month and a two-digit
			// day.
			return Convert.ToDateTime(input).ToString("yyyyMMdd");
		}
		#endregion

		#region Indexer,Contains,IndexOf,Remove,Insert ************************************************************************
		public bool Contains(TempTaxFilingInfoItem item)
		{
			return base.List.Contains(item);
		}

		public int IndexOf(TempTaxFilingInfoItem item)
		{
			return base.List.IndexOf(item);
		}

		public void Remove(TempTaxFilingInfoItem item)
		{
			base.List.Remove(item);
		}
			
		public void Insert(int index,TempTaxFilingInfoItem item)
		{
			base.List.Insert(index,item);
		}

		public TempTaxFilingInfoItem this[int index]
		{
			set
			{
				base.List[index] = value;
			}
			get
			{
				// The cast assumes every element is a TempTaxFilingInfoItem, so any other Item
				// stored through the base list throws here.
				return (TempTaxFilingInfoItem)(base.List[index]);
			}
		}
		#endregion
		
		/// <summary>
		/// 得到Double类型的值.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		private double GetDouble(object o)
		{
			// When ValueValidator.ValueIsNotNull accepts the value, its text is parsed with
			// double.Parse under the current culture, so a cell holding 12.5 returns 12.5.
			// Otherwise the result is 0.
			if (ValueValidator.ValueIsNotNull(o))
			{
				return double.Parse(o.ToString());
			}
			else
			{
				return 0F;
			}
		}
	}
}
