/*
 * Keeps one shared instance that maps report type codes to the minimum row count used when
 * checking report rows. The mapping is loaded on the first GetInstance call from the ZD_SBB_ZXHS
 * code table, and unknown codes give 0.
 */
using System;
using System.Collections;
using System.Data;
using ETaxStarClient.DataHelper;
using DALROTIA.TaxStar.SBZS.Control.Common.Report;

namespace ETaxStarClient.Config
{
	public class ReportMinRowCountConfiguration
	{
		private ReportMinRowCountConfiguration()
		{
		}
        private static ReportMinRowCountConfiguration _config=null;
        private Hashtable _configData;
		public static ReportMinRowCountConfiguration GetInstance()
		{
			//会计报表行次检查的最小行数
			if(_config==null)
			{
				// The instance is assigned before its data is loaded, and there is no locking
				// around this lazy initialization.
				_config = new ReportMinRowCountConfiguration();
                DataTable dt =  
                    new CodeTableHelper().GetCodeTable(
                    "ZD_SBB_ZXHS") ;
			    _config._configData =  new Hashtable();
			    for(int i=0;i<dt.Rows.Count;i++)
			    {
			        // The key is the ZLZJZL_DM text and the value is the parsed ZXHS; a duplicate
			        // code overwrites the earlier entry, and a non-numeric ZXHS makes int.Parse
			        // throw.
			        _config._configData[
			            dt.Rows[i]["ZLZJZL_DM"].ToString()
			            ]=
			            int.Parse(dt.Rows[i]["ZXHS"].ToString());
			    }
			}
			return _config;
		}
        /// <summary>
        /// 获取指定报表的最小行数，未找到则返回0
        /// </summary>
        /// <param name="zldm"></param>
        /// <returns></returns>
		public int GetMinRowCount(string zldm)
		{
			// Keys are matched as exact strings.
			if(_configData.Contains(zldm))
			{
				return (int)_configData[zldm];
			}
			else
				return 0;
		}
	}
}
