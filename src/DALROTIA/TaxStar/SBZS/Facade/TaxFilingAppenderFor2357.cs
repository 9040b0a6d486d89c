/*
 * Requires the item's ZSXM_DM to appear in the first column of the DJ_SBXXKZ table; Validate
 * throws when no row matched.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    class TaxFilingAppenderFor2357 : DeclaredReportAppender
    {
        /// <summary>
        /// Only ever set to true, so a null or empty table leaves an earlier match in place.
        /// </summary>
        private Boolean _having68;
        internal DataTable Sbkzxx
        {
            set
            {
                SetSbkzxx(value);
            }
        }

        private void SetSbkzxx(DataTable value)
        {
            if (value != null && value.Rows.Count > 0)
            {
                for (int i = 0; i < value.Rows.Count; i++)
                {
                    if (value.Rows[i][0].ToString() == _taxFilingItem.taxItem.ZSXM_DM)
                    {
                        _having68 = true;
                    }
                }
            }
        }

        public TaxFilingAppenderFor2357(Common.TaxFilingItem taxFilingItem, string reportCode, string zlid)
            : base(taxFilingItem, reportCode, zlid)
        { }

        public TaxFilingAppenderFor2357(Common.TaxFilingItem taxFilingItem, string reportCode, string zlid, DataTable dtSbkzxx)
            : this(taxFilingItem, reportCode, zlid)
        {
            SetSbkzxx(dtSbkzxx);
        }

        public override void Validate()
        {
            // Base validation runs first, so its errors surface before the missing-row error.
            base.Validate();
            if (!_having68)
            {
                throw new ApplicationException("没有登记参保信息，不可以申报该险种");
            }
        }
    }
}
