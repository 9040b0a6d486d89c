/*
 * Assembles a result TaxFiling from temporary filing items and converts it into a DataSet. The
 * constructor loads a normal filing from TaxFilingFacade as the source, whose taxpayer seeds an
 * empty result filing, and prepares a derate facade from the DERATE table. Items are then added
 * per report with an appender from TaxFilingAppenderFactory, can be removed by report ID, and
 * ConvertToDataSet validates, numbers and appends every item before adding the filing and any
 * derate payment under SB_SBZS.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Common;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common.Helper;
using DALROTIA.TaxStar.SBZS.Common.Exceptions;
using DALROTIA.TaxStar.SBZS.Common.Validators;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    public class DeclaredReportTaxFilingFacade
    {
        /// <summary>
        /// Source filing passed to each temp item when it generates its TaxFilingItem.
        /// </summary>
        private TaxFiling _consultantTaxFiling;
        public TaxFiling consultantTaxFiling
        {
            get
            {
                return _consultantTaxFiling;
            }
        }

        /// <summary>
        /// Maps a result item's ID to its temp info item, only for items with a positive derate
        /// liability; read by AddDerate.
        /// </summary>
        private Hashtable _derateTaxFilingHash = new Hashtable();

        private TaxDerateFacade _taxDerateFacade;
        private TaxFiling _taxFiling;
        private DateTime _SBRQ;

        public DeclaredReportTaxFilingFacade(DataSet taxPayerInfo, DateTime SBRQ, IDerateInfo derateInfo)
        {
            _SBRQ = SBRQ;
            _consultantTaxFiling = new TaxFilingFacade().GetNormalTaxFiling(taxPayerInfo, SBRQ);
            InitResultTaxFiling(_consultantTaxFiling.taxPayer, SBRQ);
            _taxDerateFacade = new TaxDerateFacade(derateInfo, new TaxDerateCollection(taxPayerInfo.Tables["DERATE"]));
        }

        /// <summary>
        /// The result filing shares the source's TaxPayer object and starts with SGBZ "0", SBFS_DM
        /// "10" and no items.
        /// </summary>
        private void InitResultTaxFiling(TaxPayer taxPayer, DateTime SBRQ)
        {
            _taxFiling = new TaxFiling();
            _taxFiling.SGBZ = "0";
            _taxFiling.SBFS_DM = "10";
            _taxFiling.SBRQ = SBRQ;
            _taxFiling.taxPayer = taxPayer;
            _taxFiling.TaxFilingItems = new TaxFilingItemCollection();
        }

        /// <summary>
        /// A null or empty collection adds nothing; every item in a collection gets an appender
        /// built from the collection's shared reportCode and zlid.
        /// </summary>
        public void GenerateItemsFromTempTaxFilingInfoItemCollection(TempTaxFilingInfoItemCollection tempTaxFilingInfoItemCollection)
        {
            if (tempTaxFilingInfoItemCollection != null && tempTaxFilingInfoItemCollection.Count > 0)
            {
                for (int i = 0; i < tempTaxFilingInfoItemCollection.Count; i++)
                {
                    TaxFilingItem tempTaxFilingItem = tempTaxFilingInfoItemCollection[i].GenerateTaxFilingItem(_consultantTaxFiling, _SBRQ, "");
                    tempTaxFilingItem.Appender = TaxFilingAppenderFactory.GetInstance(tempTaxFilingInfoItemCollection.reportCode, tempTaxFilingInfoItemCollection.zlid, tempTaxFilingItem, tempTaxFilingInfoItemCollection[i].appendInfo);
                    _taxFiling.TaxFilingItems.Add(tempTaxFilingItem);
                    // Zero or negative derate amounts are not recorded, so they add no derate
                    // payment.
                    if (tempTaxFilingInfoItemCollection[i].derateTaxLiability > 0)
                    {
                        _derateTaxFilingHash[tempTaxFilingItem.ID] = tempTaxFilingInfoItemCollection[i];
                    }
                }
            }
        }

        /// <summary>
        /// Walks backward so removing an item does not shift indexes still to be visited; Compare
        /// matches reportID against each appender's ZLID.
        /// </summary>
        public void RemoveWithReportID(string reportID)
        {
            for (int i = _taxFiling.TaxFilingItems.Count - 1; i >= 0; i--)
            {
                if (_taxFiling.TaxFilingItems[i].Appender.Compare(reportID))
                {
                    _taxFiling.TaxFilingItems.Remove(_taxFiling.TaxFilingItems[i]);
                }
            }
        }

        public DataSet ConvertToDataSet(DataSet dsAppendInfo)
        {
            // Throws on the first item missing YSKM_DM or YSFPBL_DM before any table is built.
            Validate();
            DataSet ds = new DataSet();
            for (int i = 0; i < _taxFiling.TaxFilingItems.Count; i++)
            {
                // Lookup tables are set before Validate, because the JAFDC and 2357 appenders
                // check against them.
                TaxFilingAppenderFactory.SetAppendTable(_taxFiling.TaxFilingItems[i].Appender, dsAppendInfo);
                _taxFiling.TaxFilingItems[i].Appender.Validate();
                // SBXH is reassigned by position before Append reads it: the first item gets "01",
                // the twelfth "12", the hundredth "100".
                _taxFiling.TaxFilingItems[i].SBXH = (i + 1).ToString("00");
                _taxFiling.TaxFilingItems[i].Appender.Append(ref ds, _taxFiling.SBBH);
            }
            // Converted after the loop so the filing rows carry the newly assigned SBXH values.
            DataTable dataTable = new TaxFilingHelper().ConvertToDataTable(_taxFiling);

            dataTable.TableName = "SB_SBZS";

            ds.Tables.Add(dataTable);
            DataTable derateTable = AddDerate();
            if (derateTable != null)
            {
                // Renaming to SB_SBZS makes Merge add the derate rows into the existing SB_SBZS
                // table rather than a new table.
                derateTable.TableName = "SB_SBZS";
                ds.Merge(derateTable);
            }
            return ds;
        }

        /// <summary>
        /// Returns null when the derate facade yields no payment items; otherwise the payment is
        /// stamped with JSFS_DM "10", the Derate type and the filing date.
        /// </summary>
        private DataTable AddDerate()
        {
            TaxPayment taxPayment = new TaxPayment();
            taxPayment = _taxDerateFacade.GetDerateTaxPayment(_taxFiling, _derateTaxFilingHash);
            if (taxPayment.TaxPaymentItems.Count > 0)
            {
                taxPayment.JSFS_DM = "10";
                taxPayment.taxPaymentType = TaxPaymentType.Derate;
                taxPayment.ZSRQ = _SBRQ;
                return new TaxPaymentHelper().ConvertToDataTable(taxPayment);
            }
            return null;
        }

        private void Validate()
        {
            ValidateYSKM();
        }

        private void ValidateYSKM()
        {
            for (int i = 0; i < _taxFiling.TaxFilingItems.Count; i++)
            {
                TaxItem tempTaxItem = _taxFiling.TaxFilingItems[i].taxItem;
                if (!ValueValidator.ValueIsNotNull(tempTaxItem.YSKM_DM))
                {
                    // The message names the item's ZSXM_DM and ZSPM_DM.
                    throw new CustomDefaultException(string.Format("税种{0} 税目{1} 的预算科目不能为空", tempTaxItem.ZSXM_DM, tempTaxItem.ZSPM_DM));
                }
                if (!ValueValidator.ValueIsNotNull(tempTaxItem.YSFPBL_DM))
                {
                    throw new CustomDefaultException(string.Format("税种{0} 税目{1} 的预算分配比例不能为空", tempTaxItem.ZSXM_DM, tempTaxItem.ZSPM_DM));
                }
            }
        }

        /// <summary>
        /// Returns the live result filing, including the SBXH values set by ConvertToDataSet.
        /// </summary>
        public TaxFiling GetResult()
        {
            return _taxFiling;
        }

    }
}
