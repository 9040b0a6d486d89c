/*
 * Fills declaration templates with values from a DataSet and either opens the result in Word or
 * saves it as an Excel file. On the Word path, codes starting with "23" are padded with blank rows
 * and rendered by combining compressed XML and XSL configs. Other codes get placeholder text
 * replaced in an HTML template, and the result is written to a temp file. On the Excel path, a
 * template workbook is opened read-only and its layout is read from sheets 3, 2 and an optional
 * sheet 4. Values are written into sheet 1, and a copy is saved where the user chose.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DALROTIA.Common.DataTransformer;
using DALROTIA.Common.OfficeHelper;
using DALROTIA.TaxStar.ZG.Common.Utils;
using ETaxStarClient.DataHelper;
using ETaxStarClient.Config;
namespace ETaxStarClient
{
    public class Printer
    {
        public Printer()
        { }

        /// <summary>
        /// Codes starting with "23" branch to the XML/XSL route; all others use the HTML template
        /// named by the control ID, filled through the mapping config. A code shorter than two
        /// characters makes Substring throw before either route runs.
        /// </summary>
        public static void PrintToWord(string zldm, DataSet ds)
        {
            if (zldm.Substring(0, 2) == "23")
            {
                PrintToWordFromXsl(zldm, ds);
                return;
            }
			string uform_no = new UserControlHelper().GetUserControlIDFromCode(zldm);
			DataTable tb_map;
			try
			{
				// Any failure to read or decompress the mapping config, or a result with no
				// tables, surfaces as the same ApplicationException and loses the original error.
				DataSet ds_map = Compresser.DecompressFileToDataSet("config\\" + uform_no + ".Data2Word.cfg.fr");
				tb_map = ds_map.Tables[0];
			}
			catch (Exception)
			{
				throw new ApplicationException("配置信息错误");
            }
			string html ;
			StreamReader sr = null;
			StreamWriter sw = null;
			// The "~" prefix, second-level timestamp and TickCount together make it unlikely that
			// two calls pick the same temp file.
			string tempFile = System.IO.Path.GetTempPath()
				+ "~" + DateTime.Now.ToString("yyyyMMddHHmmss") + System.Environment.TickCount + ".html";
			// Errors here, such as a missing template, table or column, or a failed write, are all
			// reported as the same configuration error.
			try
			{
				sr = new StreamReader("config\\" + uform_no + ".Word.html", System.Text.Encoding.Default);
				sw = new StreamWriter(tempFile, false, System.Text.Encoding.Default);
				html = sr.ReadToEnd();
				for (int i = 0; i < tb_map.Rows.Count; i++)
                {
                    // Each mapping row names a table (TNAME), a column (COLUMNNAME) and the
                    // placeholder text (SJXMC). Only row 0 is read, so a table with no rows throws
                    // and lands in the catch below.
                    object oColumnValue = ds.Tables[tb_map.Rows[i]["TNAME"].ToString()].Rows[0][tb_map.Rows[i]["COLUMNNAME"].ToString()];
                    // DBNull and null-like values give "" and skip the formatting, so their
                    // placeholder is replaced with an empty string. A decimal 1234.5 becomes
                    // "1234.50".
                    if (oColumnValue.ToString() != "" && oColumnValue is decimal)
						oColumnValue = double.Parse(oColumnValue.ToString()).ToString("0.00");
                    if (oColumnValue.ToString() != "" && oColumnValue is DateTime)
						oColumnValue = DateTime.Parse(oColumnValue.ToString()).ToString("yyyy年MM月dd日");

					if (oColumnValue.ToString() != "" && oColumnValue is string)
                        oColumnValue = oColumnValue.ToString();
                    // Replace swaps every occurrence. If one placeholder is a prefix of another,
                    // for example "A1" and "A10", the row order decides which one matches first.
                    html = html.Replace(tb_map.Rows[i]["SJXMC"].ToString(), oColumnValue.ToString());
                }
				sw.Write(html);
				sw.Flush();
			}
			catch (Exception)
			{
				throw new ApplicationException("配置信息错误");
			}
			finally
			{
				// Closing the writer here flushes and releases the temp file before Word opens it
				// below. That line runs only when no exception was thrown.
				if (sw != null)
					sw.Close();
				if (sr != null)
					sr.Close();
			}
			new ConvertToWord().ShowDataWithWord(tempFile);
        }
		/// <summary>
		/// Decompresses the XML and XSL configs for the control, pads the table the report needs,
		/// and hands all three to ConvertToWord.
		/// </summary>
		private static void PrintToWordFromXsl(string zldm, DataSet ds)
		{
			string uform_no = new UserControlHelper().GetUserControlIDFromCode(zldm);
			byte[] imlXmlCfg = null;
			byte[] imlXslCfg = null;
			try
			{
				imlXmlCfg = Compresser.DeCompressFileToByte("config\\" + uform_no + ".xml.cfg.fr");
				imlXslCfg = Compresser.DeCompressFileToByte("config\\" + uform_no + ".xsl.cfg.fr");
				// Padding runs inside the try, so a missing table in the DataSet is also reported
				// as a configuration error.
				ds = AddNullRow(zldm, ds);
			}
			catch (Exception)
			{
				throw new ApplicationException("配置信息错误");
			}
			new ConvertToWord().CombineXmlAndXsl(imlXmlCfg, imlXslCfg, ds);
		}
        /// <summary>
        ///为申报表添加空行, 直到达到配置的最少行数.
        /// </summary>
		private static DataSet AddNullRow(string zldm, DataSet ds)
		{
			// An empty table name means the report needs no padding, and the DataSet is returned
			// untouched.
			string tablename = new DeclaredReportHelper().GetTableNameForAddNullRow(zldm);
			int rowCountTotal = ReportMinRowCountConfiguration.GetInstance().GetMinRowCount(zldm);
			if(tablename != "")
			{
				// The DataSet is changed in place. With 3 rows and a configured minimum of 10,
				// seven blank rows are added; if the table already has enough rows, none are
				// added.
				while (ds.Tables[tablename].Rows.Count < rowCountTotal) 
				{
					ds.Tables[tablename].Rows.Add(ds.Tables[tablename].NewRow());
				}
			}
			return ds;
        }
        public static void PrintToExcel(string zldm, DataSet ds)
        {
            // The directory is captured before the dialog because a file dialog can change the
            // process's current directory. The template path is built from this value, and the
            // directory is restored in the finally block.
            string sCurDir = System.Environment.CurrentDirectory;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "excel文件(*.xls)|*.xls";
            string excelPath = "";
            if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                excelPath = saveFileDialog.FileName;
            }
            else
            {
                // A cancelled dialog returns before Excel is started, so nothing needs cleanup.
                return;
            }
            Excel.ApplicationClass excelApp = null;
            Excel.Workbooks workbooks = null;
            Excel.Workbook workbook = null;
            Excel.Sheets sheets = null;
            Excel.Worksheet sheet = null;
            Excel.Range range = null;
            try
            {
                excelApp = new Excel.ApplicationClass();
                excelApp.Visible = false;
                workbooks = excelApp.Workbooks;
                // The template is named by the code itself, not by the control ID, and the third
                // argument opens it read-only.
                workbooks.Open(sCurDir + "\\config\\" + zldm + ".xls",
                    System.Reflection.Missing.Value,true, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value);
                // Excel collections are 1-based. Sheet 1 is the output, sheet 2 lists the cell
                // mappings, sheet 3 holds the From/To row range, and sheet 4, if present, holds
                // row-filter blocks.
                workbook = workbooks[1];
                sheets = workbook.Worksheets;
                sheet = sheets[3] as Excel.Worksheet;

                ExcelConfig config = GetExcelConfig(sheet);

                sheet = sheets[2] as Excel.Worksheet;
                BuildExcelConfigItem(sheet, config);
                if (sheets.Count > 3)
                {
                    sheet = sheets[4] as Excel.Worksheet;
                    BuildExcelRowFilerConfigItem(sheet, config);
                }

                sheet = sheets[1] as Excel.Worksheet;

                // Single-row items write row 0 of their table as text into a fixed cell address
                // taken from the item's Range.
                for (int i = 0; i < config.Items.Count; i++)
                {
                    range = sheet.get_Range(config.Items[i].Range, System.Reflection.Missing.Value);
                    range.Value2 = ds.Tables[config.Items[i].TableName].Rows[0][config.Items[i].ColumnName].ToString();
                }

                // For multi-row items, Range holds only column letters, and the sheet row number
                // is appended per data row.
                if (config.MutiRowItems.Count > 0)
                {
                    // In filtered mode, every filter reads the table of the first multi-row item
                    // through its DefaultView.
                    if (config.RowFilterItems.Count > 0)
                    {
                        DataView dv = ds.Tables[config.MutiRowItems[0].TableName].DefaultView;
                        for (int i = 0; i < config.RowFilterItems.Count; i++)
                        {
                            dv.RowFilter = config.RowFilterItems[i].RowFilter;
                            if (dv.Count > 0)
                            {
                                // A block from row 10 to 14 holds 5 rows. With 8 matches only the
                                // first 5 are written, at rows 10–14; with 3 matches, rows 10–12
                                // are filled.
                                int rows = config.RowFilterItems[i].To - config.RowFilterItems[i].From + 1;
                                if (dv.Count < rows) rows = dv.Count;
                                for (int j = 0; j < rows; j++)
                                {
                                    for (int k = 0; k < config.MutiRowItems.Count; k++)
                                    {
                                        range = sheet.get_Range(config.MutiRowItems[k].Range + (j + config.RowFilterItems[i].From).ToString(),
                                            System.Reflection.Missing.Value);
                                        range.Value2 = dv[j][config.MutiRowItems[k].ColumnName].ToString();
                                    }
                                }
                            }

                            // The filter is cleared so the next block, and later users of the
                            // table's DefaultView, see all rows again.
                            dv.RowFilter = "";
                        }
                    }
                    else
                    {
                        int newRows = 0;
                        // When the data has more rows than the template area, row From is copied
                        // and inserted once per extra row, pushing the rows below it down. With
                        // rows 10–14 (5 rows) and 7 data rows, 2 rows are inserted and newRows is
                        // 2.
                        if (ds.Tables[config.MutiRowItems[0].TableName].Rows.Count > config.TotalRowCount)
                        {
                            for (int i = 0; i < ds.Tables[config.MutiRowItems[0].TableName].Rows.Count - config.TotalRowCount; i++)
                            {
                                excelApp.CutCopyMode = Excel.XlCutCopyMode.xlCopy;//复制模式为"XlCutCopyMode.xlCopy"
                                string DestRange = config.From.ToString() + ":" + config.From.ToString();
                                range = sheet.get_Range(DestRange, System.Reflection.Missing.Value);
                                range.Copy(System.Reflection.Missing.Value);
                                range.Insert(Excel.XlInsertShiftDirection.xlShiftDown
                                       , System.Reflection.Missing.Value);
                            }
                            newRows = ds.Tables[config.MutiRowItems[0].TableName].Rows.Count - config.TotalRowCount;
                        }
                        for (int k = 0; k < config.MutiRowItems.Count; k++)
                        {
                            double sum = 0;
                            // The row count comes from the first multi-row item's table, while
                            // each value is read from the item's own table at row i and written at
                            // sheet row i + From.
                            for (int i = 0; i < ds.Tables[config.MutiRowItems[0].TableName].Rows.Count; i++)
                            {
                                range = sheet.get_Range(config.MutiRowItems[k].Range + (i + config.From).ToString(),
                                            System.Reflection.Missing.Value);
                                range.Value2 = ds.Tables[config.MutiRowItems[k].TableName].Rows[i][config.MutiRowItems[k].ColumnName].ToString();

                                if (config.MutiRowItems[k].IsSum)
                                {
									// The running total is built only for items flagged for
									// summing, and it is reset for each item.
									sum += ValueConverter.ConvertToDouble(ds.Tables[config.MutiRowItems[k].TableName].Rows[i][config.MutiRowItems[k].ColumnName]);
                                }
                            }

                            if (config.MutiRowItems[k].IsSum)
                            {
                                // Only sum cells below the template area move down by the inserted
                                // rows. A sum cell at row 20 with To 14 and 2 inserted rows is
                                // written at row 22. The adjusted row is stored back on the config
                                // object, which lives only for this call.
                                if (config.MutiRowItems[k].SumResultRowNumber > config.To)
                                {
                                    config.MutiRowItems[k].SumResultRowNumber = config.MutiRowItems[k].SumResultRowNumber + newRows;
                                }
                                range = sheet.get_Range(config.MutiRowItems[k].SumResultColumn + config.MutiRowItems[k].SumResultRowNumber.ToString(),
                                            System.Reflection.Missing.Value);
                                range.Value2 = sum.ToString();
                            }
                        }
                    }
                }
                // Marking the workbook as saved keeps Quit from prompting. SaveCopyAs writes the
                // filled workbook to the chosen path and leaves the read-only template file
                // unchanged.
                workbook.Saved = true;
				workbook.SaveCopyAs(excelPath);
				new DALROTIA.TaxStar.Control.Common.DefaultShowMessage().Show("导出excel成功");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Quit and the COM releases are wrapped in a try with an empty catch, so cleanup
                // errors are ignored. For example, if Excel never started, excelApp is null and
                // Quit throws. The current directory is restored afterwards in every case.
                try
                {
                    excelApp.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    GC.Collect();
                }
                catch{}
                System.Environment.CurrentDirectory = sCurDir;
            }
        }

        /// <summary>
        /// A2 and B2 give the first and last template data rows, so A2=10 and B2=14 give
        /// TotalRowCount 5. A missing or non-numeric value is swallowed and leaves all three at 0.
        /// The lists are created in every case so later loops can run.
        /// </summary>
        private static ExcelConfig GetExcelConfig(Excel.Worksheet sheet)
        {
            ExcelConfig config = new ExcelConfig();
            try
            {
                Excel.Range range = sheet.get_Range("A2", System.Reflection.Missing.Value);
                config.From = int.Parse(range.Value2.ToString());
                range = sheet.get_Range("B2", System.Reflection.Missing.Value);
                config.To = int.Parse(range.Value2.ToString());

                config.TotalRowCount = config.To - config.From + 1;
            }
            catch (Exception ex)
            { }

            config.Items = new List<ExcelConfigItem>();
            config.MutiRowItems = new List<ExcelConfigItem>();
            config.RowFilterItems = new List<RowFilterConfigItem>();

            return config;
        }

        /// <summary>
        /// Reads mapping rows from row 2 and stops at the first empty A cell, or after row 289.
        /// Columns hold the table (A), column (B), address (C), a "Y" multi-row flag (D), format
        /// (E), a "Y" sum flag (F), and, for sums, the result column (G) and row (H). When A is
        /// filled, B, C and D must be too, or calling ToString on a null Value2 throws.
        /// </summary>
        private static void BuildExcelConfigItem(Excel.Worksheet sheet, ExcelConfig config)
        {
            Excel.Range range;
            for (int i = 2; i < 290; i++)
            {
                ExcelConfigItem item = new ExcelConfigItem();

                range = sheet.get_Range("A" + i.ToString(), System.Reflection.Missing.Value);
                if (range.Value2 == null || string.IsNullOrEmpty(range.Value2.ToString()))
                {
                    return;
                }
                else
                {
                    item.TableName = range.Value2.ToString().Trim();
                }
                range = sheet.get_Range("B" + i.ToString(), System.Reflection.Missing.Value);
                item.ColumnName = range.Value2.ToString().Trim();
                range = sheet.get_Range("C" + i.ToString(), System.Reflection.Missing.Value);
                item.Range = range.Value2.ToString();
                range = sheet.get_Range("D" + i.ToString(), System.Reflection.Missing.Value);
                item.MutiRow = range.Value2.ToString() == "Y" ? true : false;
                range = sheet.get_Range("E" + i.ToString(), System.Reflection.Missing.Value);
                if (range.Value2 != null && !string.IsNullOrEmpty(range.Value2.ToString()))
                {
                    item.Format = range.Value2.ToString();
                }
                range = sheet.get_Range("F" + i.ToString(), System.Reflection.Missing.Value);
                if (range.Value2 != null && !string.IsNullOrEmpty(range.Value2.ToString()))
                {
                    if (range.Value2.ToString() == "Y")
                    {
                        item.IsSum = true;
                        range = sheet.get_Range("G" + i.ToString(), System.Reflection.Missing.Value);
                        item.SumResultColumn = range.Value2.ToString();
                        range = sheet.get_Range("H" + i.ToString(), System.Reflection.Missing.Value);
                        item.SumResultRowNumber = int.Parse(range.Value2.ToString());
                    }
                }

                // Items flagged "Y" in column D go to the multi-row list, and all others are
                // single-cell items.
                if (item.MutiRow)
                {
                    config.MutiRowItems.Add(item);
                }
                else
                {
                    config.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Reads filter blocks from row 2 until column A is empty. A and B are the first and last
        /// sheet rows to fill, and C is a DataView RowFilter expression. B and C must be filled
        /// whenever A is.
        /// </summary>
        private static void BuildExcelRowFilerConfigItem(Excel.Worksheet sheet, ExcelConfig config)
        {
            Excel.Range range;
            for (int i = 2; i < 290; i++)
            {
                RowFilterConfigItem item = new RowFilterConfigItem();

                range = sheet.get_Range("A" + i.ToString(), System.Reflection.Missing.Value);
                if (range.Value2 == null || string.IsNullOrEmpty(range.Value2.ToString()))
                {
                    return;
                }
                else
                {
                    item.From = int.Parse(range.Value2.ToString());
                }
                range = sheet.get_Range("B" + i.ToString(), System.Reflection.Missing.Value);
                item.To = int.Parse(range.Value2.ToString());
                range = sheet.get_Range("C" + i.ToString(), System.Reflection.Missing.Value);
                item.RowFilter = range.Value2.ToString();

                config.RowFilterItems.Add(item);
            }
        }

        #region ExcelConfigModels

        /// <summary>
        /// Layout read from the template workbook. From and To are 1-based sheet rows of the data
        /// area, and TotalRowCount is the number of rows between them.
        /// </summary>
        class ExcelConfig
        {
            public int From;

            public int To;

            public int TotalRowCount;

            public List<ExcelConfigItem> Items;

            public List<ExcelConfigItem> MutiRowItems;

            public List<RowFilterConfigItem> RowFilterItems;
        }

        /// <summary>
        /// Range is a full cell address for single items and only column letters for multi-row
        /// items. SumResultColumn and SumResultRowNumber address the cell that receives the column
        /// total.
        /// </summary>
        class ExcelConfigItem
        {
            public string Range;

            public bool MutiRow;

            public string Format;

            public string TableName;

            public string ColumnName;

            public bool IsSum;

            public string SumResultColumn;

            public int SumResultRowNumber;
        }

        /// <summary>
        /// From and To are the first and last sheet rows for the rows matching RowFilter. Extra
        /// matches beyond that span are not written.
        /// </summary>
        class RowFilterConfigItem
        {
            public int From;

            public int To;

            public string RowFilter;
        }

        #endregion
    }
}
