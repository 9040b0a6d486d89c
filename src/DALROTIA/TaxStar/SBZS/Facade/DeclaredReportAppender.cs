/*
 * Default appender that ties one TaxFilingItem to a report (ZLID) when the filing is turned into a
 * DataSet. Append writes one row into SB_SBZL_SBXH, and Validate runs the item validator followed
 * by a rate check that MustCheck can skip. Subclasses override Append, Validate and
 * GetTicketString to add report-specific rows and checks.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;
using System.Data;


namespace DALROTIA.TaxStar.SBZS.Facade
{
    class DeclaredReportAppender : ITaxFilingAppender
    {
        private string _reportCode;
        protected string _zlid;
        protected TaxFilingItem _taxFilingItem;
        public string reportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }

        public DeclaredReportAppender(TaxFilingItem taxFilingItem, string reportCode, string zlid)
        {
            _reportCode = reportCode;
            _taxFilingItem = taxFilingItem;
            _zlid = zlid;
        }

        /// <summary>
        /// The table is created only when absent, so all items appended to the same DataSet share
        /// one SB_SBZL_SBXH table. The item's SBXH is read at call time, so it must already be
        /// assigned.
        /// </summary>
        public virtual void Append(ref DataSet ds, string sbbh)
        {
            DataTable dataTable = null;
            if (!ds.Tables.Contains("SB_SBZL_SBXH"))
            {
                dataTable = BuildTableStuct();
                ds.Tables.Add(dataTable);
            }

            dataTable = ds.Tables["SB_SBZL_SBXH"];

            DataRow row = dataTable.NewRow();

            row["ZLID"] = _zlid;
            row["SBXH"] = _taxFilingItem.SBXH;
            // With a null sbbh the SBBH column stays DBNull.
            if (sbbh != null)
            {
                row["SBBH"] = sbbh;
            }

            dataTable.Rows.Add(row);
        }


        /// <summary>
        /// Matches when the ZLID equals otherObject's string form; a null otherObject or a null
        /// ZLID throws a NullReferenceException.
        /// </summary>
        public virtual bool Compare(object otherObject)
        {
            if (_zlid.Equals(otherObject.ToString()))
            {
                return true;
            }
            return false;
        }

        public virtual void Validate()
        {
            DALROTIA.TaxStar.SBZS.Common.Validators.TaxFilingItemValidator FilingItemValidator = new DALROTIA.TaxStar.SBZS.Common.Validators.TaxFilingItemValidator();

            Common.Money.TaxItemConfigurationFacade facade = new Common.Money.TaxItemConfigurationFacade();
            // The item validator always runs, even when MustCheck later excludes the rate check.
            FilingItemValidator.Validate(_taxFilingItem, _reportCode);
            if (MustCheck())
            {
                // ZSXM_DM "15" goes to DeductionTaxLiability unless ZSPM_DM starts with "05" or
                // equals "0102"; Substring(0, 2) requires ZSPM_DM to have at least two characters.
                if (_taxFilingItem.taxItem.ZSXM_DM == "15" && _taxFilingItem.taxItem.ZSPM_DM.Substring(0, 2) != "05" && _taxFilingItem.taxItem.ZSPM_DM != "0102")
                {
                    Common.Money.DeductionTaxLiability facade2 = new Common.Money.DeductionTaxLiability();
                    facade2.CheckRate(_taxFilingItem);
                }
                else
                {
                    // The basis is JSYJ per unit of KSSL when KSSL is nonzero: JSYJ 1000 with KSSL
                    // 4 checks 250, while KSSL 0 checks the raw 1000.
                    double taxAssessmentBasis = _taxFilingItem.taxItem.JSYJ;
                    if (_taxFilingItem.taxItem.KSSL == 0)
                    {
                        taxAssessmentBasis = _taxFilingItem.taxItem.JSYJ;
                    }
                    else
                    {
                        taxAssessmentBasis = _taxFilingItem.taxItem.JSYJ / _taxFilingItem.taxItem.KSSL;
                    }
                    facade.CheckTaxItemRate(_taxFilingItem.taxItem.ZSXM_DM, _taxFilingItem.taxItem.ZSPM_DM, taxAssessmentBasis, _taxFilingItem.taxItem.SL, _taxFilingItem.TaxPaymentAllowDate);
                }
            }
        }

        /// <summary>
        /// Returns false for ZSFS_DM "43" or "45", report "2386", ZSXM_DM "04", ZSXM_DM "06" with
        /// ZSPM_DM "0100", "0200" or "0300", and SBLX_DM "102" with ZSXM_DM "06" and ZSPM_DM
        /// starting "02" or "03"; every other item is checked.
        /// </summary>
        public virtual bool MustCheck()
        {
            if (_taxFilingItem.taxItem.ZSFS_DM == "43" || _taxFilingItem.taxItem.ZSFS_DM == "45")
            {
                return false;
            }
            if (_reportCode == "2386")
            {
                return false;
            }
            if (_taxFilingItem.taxItem.ZSXM_DM == "06")
            {
                if (_taxFilingItem.taxItem.ZSPM_DM == "0100" || _taxFilingItem.taxItem.ZSPM_DM == "0200" || _taxFilingItem.taxItem.ZSPM_DM == "0300")
                {
                    return false;
                }
            }
            if (_taxFilingItem.taxItem.ZSXM_DM == "04")
            {
                return false;
            }
            if (_taxFilingItem.SBLX_DM == "102" && _taxFilingItem.taxItem.ZSXM_DM == "06")
            {
                if (_taxFilingItem.taxItem.ZSPM_DM.Substring(0, 2) == "02" || _taxFilingItem.taxItem.ZSPM_DM.Substring(0, 2) == "03")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The base returns an empty string; subclasses may override it.
        /// </summary>
        public virtual string GetTaxpayerIDForAppendInfo()
        {
            return "";
        }

        private DataTable BuildTableStuct()
        {
            DataTable dataTable = new DataTable();
            dataTable.TableName = "SB_SBZL_SBXH";
            dataTable.Columns.Add("ZLID");
            dataTable.Columns.Add("SBBH");
            dataTable.Columns.Add("SBXH");
            return dataTable;
        }
        #region ITaxFilingAppender Members

        public string GetZlzjzldm()
        {
            return _reportCode;
        }

        /// <summary>
        /// Empty in the base; TaxFilingAppenderForJAFDC returns its append info here.
        /// </summary>
        public virtual string GetTicketString()
        {
            return "";
        }

        #endregion
    }
}
