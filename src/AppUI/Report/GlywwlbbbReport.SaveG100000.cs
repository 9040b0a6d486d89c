/*
 * Moves values between the active sheet of fpSpread1 and DataRow fields, and saves single cell
 * edits into the compressed DataSet file HISDATA\G100000.fr. Each save reads the whole file,
 * changes one cell, recomputes any derived cells, then writes the whole DataSet back. Derived
 * cells are the ratio in the glzzxx table and, for sheets G102000 to G108000, the gljyxx total
 * row.
 */
using AppUI.WebDeclare;
using FarPoint.Excel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DALROTIA.Common.DataTransformer;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        /// <summary>
        /// 获取数值型
        /// </summary>
        private void ParseDecimalCell(DataTable dt, int i, DataRow dr, string str, int j)
        {
            // Only Decimal columns with a non-null cell are handled; other columns and null or
            // blank cells leave dr unchanged.
            if (dt.Columns[str].DataType == typeof(Decimal) && fpSpread1.Sheets[activeindex].Cells[i, j].Value != null)
            {
                if (!string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()))
                {
                    decimal tempNum = 0;
                    // If the text does not parse, tempNum stays 0, so 0 is stored. For example,
                    // "12.5" stores 12.5 and "abc" stores 0.
                    bool result = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString(), out tempNum);
                    dr[str] = tempNum;
                }
            }
        }


        /// <summary>
        /// 是否填充值
        /// </summary>
        private void DropFr(int i, DataRow dr, string str, int j)
        {
            // Null or blank cells leave the field unchanged, so an existing value is kept.
            if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()))
            {
                // Only the exact untrimmed text "是" maps to "1". Any other non-blank text,
                // including "否" or "是 " with a trailing space, maps to "0".
                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "是")
                {
                    dr[str] = "1";
                }
                else
                {
                    dr[str] = "0";
                }
            }
        }

        /// <summary>
        /// 当做为全局时，变化暂时存到G100000中
        /// </summary>
        private void Save_G100000(string tablename, int rows, int colnums, object value)
        {
            FbDataGL print = new FbDataGL();
            DataSet ds = new DataSet();
            string fileDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G100000.fr");
            // On first use the file is created from the bundled backup copy, so the tables and
            // rows indexed below already exist.
            if (!File.Exists(fileDir))
            {
                File.Copy("HISDATA\\G100000_bak勿删.fr", fileDir);
                ds = Compresser.DecompressFileToDataSet(fileDir);
            }
            else
            {
                ds = Compresser.DecompressFileToDataSet(fileDir);
            }
            // tablename, rows and colnums must name an existing table, row and column in the file.
            ds.Tables[tablename].Rows[rows][colnums] = value;
            if (tablename == "glzzxx" && rows == 0 && (colnums == 1 || colnums == 2))
            {
                // Row 0 column 3 holds column 1 divided by column 2, and is set to 0 when either
                // is empty or zero so the division never divides by zero. Example: 300 over 1200 gives 0.25.
                decimal glzzFz, glzzFm;
                if (decimal.TryParse(ds.Tables["glzzxx"].Rows[0][2].ToString(), out glzzFm) && glzzFm != 0 && decimal.TryParse(ds.Tables["glzzxx"].Rows[0][1].ToString(), out glzzFz) && glzzFz != 0)
                {
                    ds.Tables["glzzxx"].Rows[0][3] = glzzFz / glzzFm;
                }
                else
                {
                    ds.Tables["glzzxx"].Rows[0][3] = 0;
                }
            }
            if ((sheetname == "G102000" || sheetname == "G103000" || sheetname == "G104000" || sheetname == "G105000" || sheetname == "G106000" || sheetname == "G107000" || sheetname == "G108000") && tablename == "gljyxx")
            {
                // Row 14 is rebuilt as the sum of rows 0 to 13 in the edited column. Blank cells
                // are written back as 0. For example, 5, blank and 3 give a total of 8.
                ds.Tables["gljyxx"].Rows[14][colnums] = 0;
                for (int i = 0; i < 14; i++)
                {
                    if (ds.Tables["gljyxx"].Rows[i][colnums] == null || string.IsNullOrEmpty(ds.Tables["gljyxx"].Rows[i][colnums].ToString()))
                    {
                        ds.Tables["gljyxx"].Rows[i][colnums] = 0;
                    }
                    ds.Tables["gljyxx"].Rows[14][colnums] = Convert.ToDecimal(ds.Tables["gljyxx"].Rows[i][colnums].ToString()) + Convert.ToDecimal(ds.Tables["gljyxx"].Rows[14][colnums]);
                }
            }
            // The whole DataSet is written back under the name G100000, replacing the file's
            // contents.
            Compresser.CompressDataSetToFile(fileDir, "G100000", ds);
        }

    }
}
