/*
 * Imports the first worksheet of an Excel file into a DataTable of strings and stores a name/value
 * sheet into one fx_daoru record. Savefx_daoruTable calls Import, then getColumnName rewrites each
 * 项目名称 cell from a column description to its database column name. Each 数值 value is then set onto
 * the first stored record or onto a new one.
 */
namespace BLL
{
    using Entity;
    using Microsoft.JScript;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;

    public class CaiWuBaoBiaoBLL
    {
        public static DataTable Import(string strFileName, int starthead = 0) {

            DataTable dt = new DataTable();
            IWorkbook whbook = null;
            using (FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                // Only an exact lowercase .xls extension picks the HSSF reader; any other
                // extension, including .XLS, goes to XSSF, and a path with no dot makes Substring
                // throw.
                if (strFileName.Substring(strFileName.LastIndexOf(".")) == ".xls")
                {
                    whbook = new HSSFWorkbook(fs);
                }
                else {
                    whbook = new XSSFWorkbook(fs);
                }
                                         
            }
            ISheet hsheet = whbook.GetSheetAt(0);
            // A sheet too short to hold the header row yields an empty table with no columns; for
            // starthead 2, a sheet whose last row index is 1 returns here.
            if (hsheet.LastRowNum < starthead) return  dt;

            IEnumerator rows = hsheet.GetRowEnumerator();
            IRow headerRow = hsheet.GetRow(starthead );//表头所在行索引
            // LastCellNum is one past the last cell index, so it serves as the exclusive column
            // bound for every data row.
            int cellCount = headerRow.LastCellNum;        //标题row的总列数
            //按标题名称创建DataTable中的Column
            for (int j = 0; j < cellCount; j++)
            {
                ICell cell = headerRow.GetCell(j);
                dt.Columns.Add(cell.ToString());
            }

              for (int i = starthead + 1; i <= hsheet.LastRowNum; i++)
            {
                IRow rowtemp = hsheet.GetRow(i);
                if (rowtemp == null)
                {
                    continue;
                }
                DataRow drdt = dt.NewRow();
                // Cells past the header width are dropped and absent cells stay DBNull.
                for (int k = rowtemp.FirstCellNum; k < cellCount; k++)
                {
                    if (rowtemp.GetCell(k) != null)
                    {
                        drdt[k] = rowtemp.GetCell(k).ToString();
                    }
                }
                dt.Rows.Add(drdt);
            }
            return dt;
        
        }

         public static bool Savefx_daoruTable(string strFileName, int starthead = 0)
         {
             try
             {
                 DataTable dt = Import(strFileName, starthead);
                 getColumnName("fx_daoru", dt);
                 baseBLL<fx_daoru> bll = new baseBLL<fx_daoru>();
                 fx_daoru model = bll.getItemList("").FirstOrDefault();
                 if(model==null)
                 {
                     model = new fx_daoru();
                 }

                 // Each row sets one property; a later row with the same 项目名称 overwrites an
                 // earlier one.
                 foreach(DataRow dr in dt.Rows)
                 {
                     baseBLL<fx_daoru>.setpropertyvaluebyName(model, dr["项目名称"].ToString(), dr["数值"].ToString());
                 }

                 if (model.id == 0)
                 {
                     bll.InsertItem(model);
                 }
                 else
                 {
                     bll.updateItem(model, string.Format("where id={0}", model.id));
                 }
                 return true;

             }
             catch {

                 // Any failure, from a missing file to a missing 项目名称 or 数值 column, is reported
                 // only as false.
                 return false;
             }
             
         }

         private static void getColumnName(string tablename, DataTable datadt)
         {
             DataTable columninfo = Utility.SqlHelper.getColumnNameInfo(tablename);
             // ToDictionary throws on a duplicate description; rows with a null description are
             // left out.
             Dictionary<string, DataRow> result = columninfo.AsEnumerable().Where(item => item.Field<string>("description") != null).ToDictionary(item => item.Field<string>("description"));
             foreach(DataRow dr in datadt.Rows)
             {
                 // Names are matched after trimming; a name with no matching description reaches
                 // setpropertyvaluebyName unchanged.
                 if(result.ContainsKey(dr["项目名称"].ToString().Trim()))
                 {
                     dr["项目名称"] = result[dr["项目名称"].ToString().Trim()]["column_name"];
                 }
             }             
         }

       
    }
}
