/*
 * Reads a rectangular block of cells from one worksheet of an Excel file into a DataTable through
 * Excel automation. A caller sets FileName, and optionally SheetIndex and DefaultNullValue, then
 * calls GetDataTableFromExcel. That method opens the workbook read-only through OpenFile, then
 * visits every lettered column of every requested row one cell at a time. Its finally block closes
 * the workbook and quits Excel whether the read succeeds or throws. Column letters are advanced by
 * GetNextColumnName, which accepts names of one or two letters only.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Excel;
using System.IO;

namespace DALROTIA.Common.OfficeHelper
{
	public class ReadExcel:IDisposable
	{
        public ReadExcel()
		{
		}

		/// <summary>
		/// Path of the workbook; the property is write-only, so it must be set before
		/// GetDataTableFromExcel is called.
		/// </summary>
		private string fileName;
		private Excel.ApplicationClass app = null;
		Excel.Workbooks workbooks = null;
		Excel.Sheets sheets = null;
		Excel.Worksheet worksheet = null;

		private string _DefaultNullValue = "";
		/// <summary>
		/// One-based worksheet position, so 1 selects the first sheet.
		/// </summary>
		private int _SheetIndex = 1;

		public string FileName
		{
			set{fileName=value;}
		}

		public string DefaultNullValue
		{
			get{return _DefaultNullValue;}
			set{_DefaultNullValue=value;}
		}

		public int SheetIndex
		{
			get{return _SheetIndex;}
			set{_SheetIndex=value;}
		}

		#region 打开文件

		private void OpenFile()
		{
			try
			{
				app = new Excel.ApplicationClass();
				
				workbooks = app.Workbooks;
				// Turns off Excel's prompt dialogs so the automated session is not held up waiting
				// for input.
				app.DisplayAlerts = false;
				workbooks = app.Workbooks;
				// The third argument opens the workbook read-only; the remaining arguments keep
				// Excel's defaults.
				workbooks.Open(fileName,
					Missing.Value,
					true,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value,
					Missing.Value);
				
				sheets = workbooks[1].Worksheets;
				// A SheetIndex above the sheet count throws here instead of being passed to Excel.
				if(SheetIndex<=sheets.Count)
					worksheet = (Excel.Worksheet)sheets[SheetIndex];
				else
					throw new Exception("没有找到第" + SheetIndex.ToString() + "个Sheet！");
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#endregion

		#region 从工作表得到System.Data.DataTable

		/// <summary>

		/// 从工作表得到System.Data.DataTable
		
		/// </summary>

		/// <param name="StartRowIndex">开始行索引，索引大于等于1</param>

		/// <param name="EndRowIndex">结束行索引</param>

		/// <param name="StartColumnName">开始列名</param>

		/// <param name="EndColumnName">结束列名</param>

		/// <returns>System.Data.DataTable</returns>

		public DataTable GetDataTableFromExcel(int StartRowIndex,int EndRowIndex,string StartColumnName, string EndColumnName)
		{
            try
            {
                if (!System.IO.File.Exists(fileName))
                    return null;
                string cellName;
                OpenFile();
                StartColumnName = StartColumnName.ToUpper();
                // Holds the column after the requested last one, so the while loop stops just past
                // it and EndColumnName is included; for "A" to "C" the loop visits A, B and C and
                // stops at "D".
                EndColumnName = GetNextColumnName(EndColumnName.ToUpper()).ToUpper();
                string thisColumnName;
                DataTable dt = new DataTable("EXCEL");
                string colName = "{0}{1}";
                if (StartRowIndex < 1)
                    StartRowIndex = 1;
                for (int FyIndex = StartRowIndex; FyIndex <= EndRowIndex; FyIndex++)
                {
                    // One table row per sheet row, so sheet row FyIndex lands at table index
                    // FyIndex - StartRowIndex; with StartRowIndex 3, sheet row 5 becomes table row
                    // 2.
                    dt.Rows.Add(dt.NewRow());
                    thisColumnName = StartColumnName;
                    while (!thisColumnName.Equals(EndColumnName))
                    {
                        // Columns are created while the first row is read; later rows find them
                        // already present.
                        if (!dt.Columns.Contains(thisColumnName))
                        {
                            dt.Columns.Add(thisColumnName, typeof(string));
                            // If the start column lies after the end column, the walk keeps going
                            // until this limit throws.
                            if (dt.Columns.Count > 200)
                                throw new Exception("EXCEL列不允许超过200列");
                        }
                        cellName = colName.Replace("{0}", thisColumnName).Replace("{1}", FyIndex.ToString());
                        Excel.Range dataRange = (Excel.Range)worksheet.get_Range(cellName, Missing.Value);
                        // Empty cells get DefaultNullValue instead of DBNull.
                        if (null == dataRange.Value)
                        {
                            dt.Rows[FyIndex - StartRowIndex][thisColumnName] = DefaultNullValue;
                        }
                        else
                        {
                            dt.Rows[FyIndex - StartRowIndex][thisColumnName] = dataRange.Value.ToString();
                        }
                        thisColumnName = GetNextColumnName(thisColumnName);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Errors during cleanup are swallowed so they do not replace the returned table or
                // the exception already in flight.
                try
                {
                    if (null != workbooks)
                    {
                        workbooks.Close();
                        workbooks = null;
                    }
                    if (null != app)
                    {
                        app.Quit();
                        app = null;
                    }
                }
                catch { }
            }
		}

		/// <summary>
		/// 输入列名，自动返回该列的下一列列名
		/// </summary>
		private string GetNextColumnName(string ColumnName)
		{
			// Only names of one or two letters are accepted.
			if(ColumnName.Trim().Length>2)
			{
				throw new Exception("列过大！");
			}
			if(ColumnName.Equals("Z"))
				return "AA";
			if(ColumnName.Length==1)
			{
				return GetNextChar(ColumnName);
			}
			else
			{
				// Carries past Z, so "AZ" becomes "BA"; otherwise only the last letter advances,
				// so "AB" becomes "AC".
				if(ColumnName.EndsWith("Z"))
				{
					return GetNextChar(ColumnName.Substring(0,1)) + "A";
				}
				else
					return ColumnName.Substring(0,1) + GetNextChar(ColumnName.Substring(ColumnName.Length-1,1));
			}
		}

		private string GetNextChar(string Char)
		{
			string strChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			// Z wraps to A; any carry is handled by GetNextColumnName.
			if(Char.Equals("Z"))
				return "A";
			else
				return strChars.Substring(strChars.IndexOf(Char)+1,1);

		}
		#endregion

        /// <summary>
        /// Only suppresses finalization; Excel is closed in the finally block of
        /// GetDataTableFromExcel, not here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
