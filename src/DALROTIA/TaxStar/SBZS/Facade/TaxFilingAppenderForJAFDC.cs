/*
 * Appender for the JAFDC reports that carries a trimmed append-info string. Append writes the base
 * row plus a matching SB_SBZS_FJXX row, and Validate requires the string to equal one of the XMBH
 * values loaded from JA_XMXX.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    class TaxFilingAppenderForJAFDC : DeclaredReportAppender
    {
        public const string Error_Xmbh = "项目编号 {0} 错误";
        private string _tempTaxFilingInfoItemAppendInfo;
        /// <summary>
        /// Values are trimmed, so a table value " A01 " matches the append info "A01".
        /// </summary>
        private List<string> _xmbhList = new List<string>();
        internal DataTable Xmxx
        {
            set
            {
                SetXmbh(value);
            }
        }

        private void SetXmbh(DataTable dtXmxx)
        {
            for (int i = 0; i < dtXmxx.Rows.Count; i++)
            {
                _xmbhList.Add(dtXmxx.Rows[i]["XMBH"].ToString().Trim());
            }
        }

        public TaxFilingAppenderForJAFDC(Common.TaxFilingItem taxFilingItem, string reportCode, string zlid, string tempTaxFilingInfoItemAppendInfo)
            : base(taxFilingItem, reportCode, zlid)
        {
            // Trim on a null append info throws a NullReferenceException.
            _tempTaxFilingInfoItemAppendInfo = tempTaxFilingInfoItemAppendInfo.Trim();
        }

        public TaxFilingAppenderForJAFDC(Common.TaxFilingItem taxFilingItem, string reportCode, string zlid, string tempTaxFilingInfoItemAppendInfo, DataTable dtXmxx)
            : this(taxFilingItem, reportCode, zlid, tempTaxFilingInfoItemAppendInfo)
        {
            SetXmbh(dtXmxx);
        }

        public override void Append(ref DataSet ds, string sbbh)
        {
            // The base row comes first, and the FJXX row uses the same SBXH and SBBH so both
            // tables line up per item.
            base.Append(ref ds, sbbh);
            DataTable table = null;
            if (!ds.Tables.Contains("SB_SBZS_FJXX"))
            {
                table = BuildTableStuctJA();
                ds.Tables.Add(table);
            }
            table = ds.Tables["SB_SBZS_FJXX"];

            DataRow row = table.NewRow();
            row["SBXH"] = _taxFilingItem.SBXH;
            row["FJXX"] = _tempTaxFilingInfoItemAppendInfo;
            if (sbbh != null)
            {
                row["SBBH"] = sbbh;
            }

            table.Rows.Add(row);
        }

        private DataTable BuildTableStuctJA()
        {
            DataTable dataTable = new DataTable();
            dataTable.TableName = "SB_SBZS_FJXX";
            dataTable.Columns.Add("SBXH");
            dataTable.Columns.Add("FJXX");
            dataTable.Columns.Add("SBBH");
            return dataTable;
        }

        public override void Validate()
        {
            base.Validate();
            // With no XMBH values loaded, every append info fails here.
            if (!_xmbhList.Contains(_tempTaxFilingInfoItemAppendInfo))
            {
                throw new ApplicationException(string.Format(Error_Xmbh, _tempTaxFilingInfoItemAppendInfo));
            }
        }

        public override string GetTicketString()
        {
            return _tempTaxFilingInfoItemAppendInfo.Trim();
        }
    }
}
