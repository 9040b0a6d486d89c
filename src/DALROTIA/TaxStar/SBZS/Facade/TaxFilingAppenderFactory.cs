/*
 * Chooses the appender for a filing item by report code: the five JAFDC codes get
 * TaxFilingAppenderForJAFDC, "2357" and "2356" get TaxFilingAppenderFor2357, and any other code
 * gets DeclaredReportAppender. Lookup tables reach the specialized appenders either at
 * construction or later through SetAppendTable. A separate ticket path rebuilds an item's appender
 * from stored FJXX rows.
 */
using DALROTIA.TaxStar.SBZS.Common;
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    public class TaxFilingAppenderFactory
    {
        public static ITaxFilingAppender GetInstance(string reportCode, string zlid, TaxFilingItem taxFilingItem, string taxFilingInfoItemAppendInfo)
        {
            if (TaxFilingAppenderInfoHelper.IsJAFDCReport(reportCode))
            {
                return new TaxFilingAppenderForJAFDC(taxFilingItem, reportCode, zlid, taxFilingInfoItemAppendInfo);
            }
            if (reportCode == "2357" || reportCode == "2356")
            {
                return new TaxFilingAppenderFor2357(taxFilingItem, reportCode, zlid);
            }
            return new DeclaredReportAppender(taxFilingItem, reportCode, zlid);
        }

        /// <summary>
        /// The JAFDC constructor reads JA_XMXX rows directly, so that table must be present in
        /// dsKzxx, while a missing DJ_SBXXKZ table is tolerated by the 2357 appender.
        /// </summary>
        public static ITaxFilingAppender GetInstance(string reportCode, string zlid, TaxFilingItem taxFilingItem, string taxFilingInfoItemAppendInfo, DataSet dsKzxx)
        {
            if (TaxFilingAppenderInfoHelper.IsJAFDCReport(reportCode))
            {
                return new TaxFilingAppenderForJAFDC(taxFilingItem, reportCode, zlid, taxFilingInfoItemAppendInfo, dsKzxx.Tables["JA_XMXX"]);
            }
            if (reportCode == "2357" || reportCode == "2356")
            {
                return new TaxFilingAppenderFor2357(taxFilingItem, reportCode, zlid, dsKzxx.Tables["DJ_SBXXKZ"]);
            }
            return new DeclaredReportAppender(taxFilingItem, reportCode, zlid);
        }

        /// <summary>
        /// No matching FJXX row, or an empty FJXX value, gives a NullTaxFilingAppender; otherwise a
        /// JAFDC appender with empty report code and ZLID.
        /// </summary>
        public static void AppendInstanceForTicket(TaxFilingItem taxFilingItem, DataTable dtFjxx, string sbbh)
        {
            string taxFilingInfoItemAppendInfo = GetAppendInfo(dtFjxx, taxFilingItem, sbbh);
            if (taxFilingInfoItemAppendInfo == "")
            {
                taxFilingItem.Appender = new NullTaxFilingAppender();
            }
            else
            {
                taxFilingItem.Appender = new TaxFilingAppenderForJAFDC(taxFilingItem, "", "", taxFilingInfoItemAppendInfo);
            }
        }

        /// <summary>
        /// Returns the FJXX of the first row whose SBBH and SBXH both equal the given values as
        /// strings, or an empty string when none match.
        /// </summary>
        private static string GetAppendInfo(DataTable dtFjxx, TaxFilingItem taxFilingItem, string sbbh)
        {
            for (int i = 0; i < dtFjxx.Rows.Count; i++)
            {
                if (sbbh == dtFjxx.Rows[i]["SBBH"].ToString() && taxFilingItem.SBXH == dtFjxx.Rows[i]["SBXH"].ToString())
                {
                    return dtFjxx.Rows[i]["FJXX"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Appenders of other types are left unchanged; each call adds more XMBH values to a JAFDC
        /// appender rather than replacing them.
        /// </summary>
        public static void SetAppendTable(ITaxFilingAppender appender, DataSet dsKzxx)
        {
            if (appender is TaxFilingAppenderForJAFDC)
            {
                ((TaxFilingAppenderForJAFDC)appender).Xmxx = dsKzxx.Tables["JA_XMXX"];
            }
            if (appender is TaxFilingAppenderFor2357)
            {
                ((TaxFilingAppenderFor2357)appender).Sbkzxx = dsKzxx.Tables["DJ_SBXXKZ"];
            }
        }

    }
}
