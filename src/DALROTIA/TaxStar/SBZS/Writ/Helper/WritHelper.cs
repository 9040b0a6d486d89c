/*
 * Converts a TaxPayment into a DataTable named SB_JCSK, with one row per TaxPaymentItems entry,
 * for print filling. ConvertToDataTable gets a fresh copy of a cached column layout from
 * BuildTaxFilingTableStuct, then fills each row from the payment item and its taxFilingItem. The
 * layout is built once in a static field shared by all instances.
 */
using DALROTIA.TaxStar.SBZS.Common.Validators;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Helper;

namespace DALROTIA.TaxStar.SBZS.Writ.Helper
{
	/// <summary>
	/// 缴款书打印信息Helper类
	/// </summary>
    public class WritHelper
    {
        #region 数据转换
        /// <summary>
        /// 把TaxPayment对象转换为打印填充数据的DataTable对象
        /// </summary>
        /// <param name="taxPaymentWrit">缴款书</param>
        /// <returns></returns>
        public DataTable ConvertToDataTable(TaxPayment taxPaymentWrit)
        {
            // Null, not an empty table, is returned when the writ or its item list is null, or
            // when the list is empty.
            if (taxPaymentWrit != null && taxPaymentWrit.TaxPaymentItems != null && taxPaymentWrit.TaxPaymentItems.Count > 0)
            {
                //构建临时税票结构
                DataTable result = BuildTaxFilingTableStuct();

                //把单个税票信息的item赋值到DataTable的一行中
                for (int i = 0; i < taxPaymentWrit.TaxPaymentItems.Count; i++)
                {
                    // The columns were added without a type, so they hold strings, and YNSE is
                    // stored in its text form.
                    DataRow dr = result.NewRow();
                    //sbbh 报表类型代码
                    dr["SBBH"] = "";
                    //sbxh 报表栏次
                    dr["SBXH"] = taxPaymentWrit.TaxPaymentItems[i].taxFilingItem.SBXH;
                    //sdh 税源代码
                    dr["SDH"] = taxPaymentWrit.TaxPaymentItems[i].SDH;
                    //sdxh 税源序号
                    dr["SDXH"] = taxPaymentWrit.TaxPaymentItems[i].SDXH;
                    //wspzxh 税票号码	
                    dr["WSPZXH"] = taxPaymentWrit.TaxPaymentItems[i].taxFilingItem.WSPZXH;
                    //snse 应纳金额
                    dr["SNSE"] = taxPaymentWrit.TaxPaymentItems[i].taxFilingItem.taxItem.YNSE;
                    //TQJNBZ 提前缴纳标志	
                    dr["TQJNBZ"] = "N";
                    //spje 实缴金额
                    dr["SPJE"] = taxPaymentWrit.TaxPaymentItems[i].taxFilingItem.taxItem.YNSE;
                    result.Rows.Add(dr);
                }
                return result;
            }
            return null;
        }

        private static DataTable dtStruc = null;

        /// <summary>
        /// 构建税票的临时表结构
        /// </summary>
        /// <returns></returns>
        private DataTable BuildTaxFilingTableStuct()
        {
            if (dtStruc == null)
            {
                dtStruc = new DataTable();
                dtStruc.Columns.Add("SBBH");
                dtStruc.Columns.Add("SBXH");
                dtStruc.Columns.Add("SDH");
                dtStruc.Columns.Add("SDXH");
                dtStruc.Columns.Add("WSPZXH");
                dtStruc.Columns.Add("SNSE");
                dtStruc.Columns.Add("TQJNBZ");
                dtStruc.Columns.Add("SPJE");
                dtStruc.TableName = "SB_JCSK";
            }

            // Copy returns a new table with the template's columns. Rows are only ever added to
            // the copy, so each call's rows never reach dtStruc.
            return dtStruc.Copy();

        }
        #endregion
    }
}
