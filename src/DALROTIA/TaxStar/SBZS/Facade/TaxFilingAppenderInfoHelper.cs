/*
 * Classifies report codes for the appender factory and names the extra lookup tables those reports
 * need. The JAFDC reports are the five listed codes, matched exactly and case-sensitively.
 */
using System;
using System.Collections.Generic;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    public class TaxFilingAppenderInfoHelper
    {
        private static readonly string[] JAFDC_Report_Code = { "2306", "2309", "2307", "2308", "23F1" };

        public static bool IsJAFDCReport(string reportCode)
        {
            for (int i = 0; i < JAFDC_Report_Code.Length; i++)
            {
                if (reportCode == JAFDC_Report_Code[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false for every report code.
        /// </summary>
        public static bool IsReportAllowMore(string reportCode)
        {
            return false;
        }

        /// <summary>
        /// For a single JAFDC code, this lists only JA_XMXX, while the list overload also adds
        /// JA_XMFD.
        /// </summary>
        public static List<string> GetAppendTableName(string reportCode)
        {
            List<string> list = new List<string>();
            if (IsJAFDCReport(reportCode))
            {
                if (!list.Contains("JA_XMXX"))
                {
                    list.Add("JA_XMXX");
                }
            }
            if (reportCode == "2357" || reportCode == "2356")
            {
                if (!list.Contains("DJ_SBXXKZ"))
                {
                    list.Add("DJ_SBXXKZ");
                }
            }
            return list;
        }

        /// <summary>
        /// Each name is returned once, in order of first need: ["2306","2357","2309"] gives
        /// JA_XMXX, JA_XMFD, DJ_SBXXKZ. A null list throws.
        /// </summary>
        public static List<string> GetAppendTableName(List<string> reportCodeList)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < reportCodeList.Count; i++)
            {
                if (IsJAFDCReport(reportCodeList[i]))
                {
                    if (!list.Contains("JA_XMXX"))
                    {
                        list.Add("JA_XMXX");
                    }
                    if (!list.Contains("JA_XMFD"))
                    {
                        list.Add("JA_XMFD");
                    }
                }
                if (reportCodeList[i] == "2357" || reportCodeList[i] == "2356")
                {
                    if (!list.Contains("DJ_SBXXKZ"))
                    {
                        list.Add("DJ_SBXXKZ");
                    }
                }
            }
            return list;
        }
    }
}
