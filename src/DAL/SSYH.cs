/*
 * Builds a query over SSYH rows whose XmCode is not null, narrowing by SSXM and xmcode when each
 * is non-empty, and returns the rows as a DataSet. With no filter it goes through SqlHelper.Query;
 * otherwise a parameterized reader is loaded into a new DataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Entity;
using Utility;
namespace DAL
{
    public class SSYH
    {
        /// <summary>
        /// 返回在一定条件下一个dataset集
        /// </summary>
        /// <param name="ssxm"></param>
        /// <param name="xmcode"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string ssxm, string xmcode)
        {
            string sql = "SELECT * FROM SSYH WHERE XmCode IS NOT NULL";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // OleDb binds ? placeholders by position, not name, so each parameter must be added in
            // the same order its condition is appended: SSXM before xmcode.
            if (!string.IsNullOrEmpty(ssxm))
            {
                sql = sql + " and  SSXM =?";
                parameters.Add(new OleDbParameter("@SSXM", ssxm));
            }
            if (!string.IsNullOrEmpty(xmcode))
            {
                sql = sql + " and  xmcode =?";
                parameters.Add(new OleDbParameter("@xmcode", xmcode));
            }
            if (parameters.Count == 0)
            {
                return Utility.SqlHelper.Query(sql);
            }
            DataSet ds = new DataSet();
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(sql, parameters.ToArray()))
            {
                // OverwriteChanges leaves loaded rows marked unchanged.
                ds.Load(dataReader, LoadOption.OverwriteChanges, "Table");
            }
            return ds;
        }

    }
}
