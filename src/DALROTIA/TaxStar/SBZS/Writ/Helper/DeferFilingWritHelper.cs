/*
 * Turns a DataSet into a DeferFilingWrit. GetWrit first checks that both required tables exist and
 * have rows. It then reads the bureau, department and WSPZXH from the first header row. Last, it
 * converts every row of the detail table, in row order, into a DeferFilingTaxItem.
 */
using System;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Helper;
using DALROTIA.TaxStar.SBZS.Common.Validators;
using DALROTIA.TaxStar.SBZS.Writ;


namespace DALROTIA.TaxStar.SBZS.Writ.Helper
{
    public class DeferFilingWritHelper
    {
        /// <summary>
        /// Names passed to DataSetValidator by Validate(DataSet); GetWrit reads both tables, so
        /// both must be present and non-empty.
        /// </summary>
        private static string[] MUST_CONTAINS_TABLENAME = 
        new string[] {"DEFERFILING","DEFERFILINGTAXDATA"};

        public DeferFilingWritHelper() { }

        public DeferFilingWrit GetWrit(DataSet ds) {
            Validate(ds);
            DeferFilingWrit _dfw = new DeferFilingWrit();
            // Only row 0 of the header table is read; any further rows are ignored.
            _dfw.Breau = new CodeTemplete(ds.Tables["DeferFiling"].Rows[0]["SWJG_DM"].ToString(),
                ds.Tables["DeferFiling"].Rows[0]["SWJG_MC"].ToString());
            _dfw.AuthoritiesDepartment = new CodeTemplete(ds.Tables["DeferFiling"].Rows[0]["SWBM_DM"].ToString(),
                ds.Tables["DeferFiling"].Rows[0]["SWBM_MC"].ToString());
            _dfw.WSPZXH = ds.Tables["DeferFiling"].Rows[0]["WSPZXH"].ToString();

            // The detail table is checked again here, because GetDeferFilingTaxItems is public and
            // may be called without GetWrit.
            _dfw.DeferFilingTaxItems = GetDeferFilingTaxItems(ds.Tables["DeferFilingTaxData"]);

          
            return _dfw;
        }

        /// <summary>
        /// 返回延期申报税目明细类
        /// </summary>
        /// <param name="dt">包含表结构的数据表</param>
        /// <returns></returns>
        private DeferFilingTaxItem GetDeferFilingTaxItem(DataTable dt, int position) {
            DeferFilingTaxItem _dfti = new DeferFilingTaxItem();
            _dfti.taxItem = new TaxItemHelper().GetTaxItem(dt.Rows[position]);
            _dfti.WSPZXH = dt.Rows[position]["WSPZXH"].ToString();
            // A DBNull amount becomes 0 instead of throwing; SQSJSE below works the same way.
            _dfti.HDYNSE = Convert.ToDouble(dt.Rows[position]["HDYNSE"]==DBNull.Value?0:dt.Rows[position]["HDYNSE"]);
    
            _dfti.SQSJSE = Convert.ToDouble(dt.Rows[position]["SQSJSE"] == DBNull.Value ? 0 : dt.Rows[position]["SQSJSE"]);
            // Dates are parsed from their string form with the current culture, so a DBNull cell,
            // whose text is empty, throws FormatException.
            _dfti.SKQSRQ = Convert.ToDateTime(dt.Rows[position]["SKQSRQ"].ToString());
            _dfti.SKZZRQ = Convert.ToDateTime(dt.Rows[position]["SKZZRQ"].ToString());
            // PZSBRQ is filled from the HZSBRQ column.
            _dfti.PZSBRQ = Convert.ToDateTime(dt.Rows[position]["HZSBRQ"].ToString());
      
            return _dfti;
        }

        public DeferFilingTaxItem[] GetDeferFilingTaxItems(DataTable dt)
        {
            Validate(dt);
            // The array has one slot per row, so an empty table gives an empty array, not null.
            DeferFilingTaxItem[] _dfti = new DeferFilingTaxItem[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                _dfti[i] = GetDeferFilingTaxItem(dt,i);
            }

            return _dfti;
        }
        private void Validate(DataTable dt)
        {
            DataTableValidator.IsNotNull(dt);
        }
        private void Validate(DataSet ds)
        {
            new DataSetValidator(ds).IsContainsTableAndContainsRow(MUST_CONTAINS_TABLENAME);
        }
    }


}
