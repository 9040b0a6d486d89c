using System;
using System.Collections.Generic;
using System.Data;
namespace ETaxStarClient.DataHelper
{
    /// <summary>
    /// Adds display-name columns to the tables of a DataSet and fills them by looking codes up in
    /// code tables. For each table, the name configuration lists the name columns to add. For each
    /// data row and each of those configuration rows, CodeNameConfigration gives a code table, a
    /// row filter and the columns to use, and the first matching code row supplies the name. The
    /// DataSet is changed in place and returned.
    /// </summary>
    public class CodeToNameHelper
    {
        private CodeNameConfig _config;
        private CodeTableBag _bag;
        public CodeToNameHelper()
        {
            _config = CodeNameConfig.CreateInstance();
            _bag = CodeTableBag.CreateInstance();
        }

        public DataSet Code2Name(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                foreach (DataTable dt in ds.Tables)
                {
					FillNames(dt);
                }
                return ds;
            }
            else
            {
                return ds;
            }
        }

		private void FillNames(DataTable dt)
		{
			// An empty configuration view leaves the table unchanged.
			DataView dv = _config.GetDataView(dt.TableName);
		    if (dv.Count > 0)
		    {
		        foreach (DataRowView drv in dv)
		        {
		            if (!dt.Columns.Contains(drv["NAMECOLUMN"].ToString()))
		            {
		                DataColumn dclmn = new DataColumn(drv["NAMECOLUMN"].ToString());
		                dt.Columns.Add(dclmn);
		            }
		        }
                // Name columns are added before any row is filled, so every row and its snapshot
                // already have them.
                foreach(DataRow tmpdr in dt.Rows)
		        {
		            // Filters are built from a detached snapshot of the row, so a name written by
		            // one configuration row does not change the filter used by the next one.
		            DataRow dr = BackUpDr(dt, tmpdr);

                    foreach(DataRowView drv in dv)
		            {
		                CodeNameConfigration ccfg = new CodeNameConfigration(dr, drv);
		                DataView tmpDV = _bag.GetCodeTable(ccfg.ZdTName).DefaultView;
		                tmpDV.RowFilter = ccfg.RowFilter;
		                // When no code row matches, the name cell keeps whatever it held before.
		                if(tmpDV.Count > 0)
		                {
                            tmpdr[ccfg.NameColumn] = tmpDV[0][ccfg.CodeName].ToString();
                        }
		            }
		        }
            }
		}

        /// <summary>
        /// Returns a new row with copied values that is never added to the table.
        /// </summary>
        private static DataRow BackUpDr(DataTable dt, DataRow dr)
        {
            DataRow tmpDr = dt.NewRow();
            object[] orgItems = new object[dr.ItemArray.Length];
            dr.ItemArray.CopyTo(orgItems, 0);

            tmpDr.ItemArray = orgItems;

            return tmpDr;
        }
    }
}
