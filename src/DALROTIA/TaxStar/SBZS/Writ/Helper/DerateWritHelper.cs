/*
 * Maps each DataTable row to a DerateWritTaxItem. The row's tax codes go into a fresh TaxItem, its
 * dates are converted and its amounts are read, with DBNull amounts taken as 0.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Writ.Helper
{
    public class DerateWritHelper
    {
        public DerateWritHelper() { }

        public DerateWrit GetWrit(DataSet ds) {
            return null;
        }

        public DerateWritTaxItem[] GetDerateWritTaxItems(DataTable dt)
        {
            // The result keeps row order; an empty table yields an empty array.
            DerateWritTaxItem[] _dwtis = new DerateWritTaxItem[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                _dwtis[i] = GetDerateWritTaxItem(dt, i);
            }
            return _dwtis;
        }

        public DerateWritTaxItem GetDerateWritTaxItem(DataTable dt, int position) {
            DerateWritTaxItem _dwti = new DerateWritTaxItem();
            _dwti.WSPZXH = dt.Rows[position]["WSPZXH"].ToString();
            _dwti.taxItem = new Common.TaxItem();
            _dwti.taxItem.ZSXM_DM = dt.Rows[position]["ZSXM_DM"].ToString();
            _dwti.taxItem.ZSPM_DM = dt.Rows[position]["ZSPM_DM"].ToString();
            _dwti.taxItem.YSKM_DM = dt.Rows[position]["YSKM_DM"].ToString();
            _dwti.taxItem.YSFPBL_DM = dt.Rows[position]["YSFPBL_DM"].ToString();
            // Convert.ToDateTime on a DBNull cell throws InvalidCastException, so both date
            // columns must hold values.
            _dwti.SKQSRQ = Convert.ToDateTime(dt.Rows[position]["SKQSRQ"]);
            _dwti.SKZZRQ = Convert.ToDateTime(dt.Rows[position]["SKZZRQ"]);
            // JMFD and JMSE fall back to 0 when the cell is DBNull.
            _dwti.JMFD = Convert.ToDouble(dt.Rows[position]["JMFD"] == DBNull.Value ? 0 : dt.Rows[position]["JMFD"]);
            _dwti.JMSE = Convert.ToDouble(dt.Rows[position]["JMSE"] == DBNull.Value ? 0 : dt.Rows[position]["JMSE"]);

            return _dwti;
        }
    }
}
