/*
 * Writes a DataTable, or the data bound to a DataGrid, into a new Excel workbook through COM
 * automation and saves a copy to a given path. Each DataTable overload calls OpenExcel first,
 * fills cells one at a time using A1-style addresses built from column indexes, and ends with
 * CloseExcel. CloseExcel saves the copy, quits Excel and kills the Excel processes started since
 * OpenExcel. The COM objects, the target file name and the list of pre-existing Excel process ids
 * are fields shared by these calls, so OpenExcel must run before CloseExcel.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.CommonComponents
{
	public class SaveToExcel
	{
		private SaveFileDialog saveDlg;
		private Excel.ApplicationClass app;     
		private Excel.Workbooks  workbooks; 
		private Excel.Workbook   workbook; 
		private Excel.Sheets     sheets; 
		private Excel.Worksheet  worksheet;
		private string fname = "";
		/// <summary>
		/// Ids of Excel processes running before OpenExcel; CloseExcel spares these and kills the
		/// rest.
		/// </summary>
		private System.Collections.ArrayList myList = null;    
				
		public SaveToExcel()
		{
			saveDlg = new SaveFileDialog();
		}
        
		/// <summary>
		/// Same layout as the three-argument overload plus a comments cell below the data; here the
		/// header uses Caption, or ColumnName when Caption is empty.
		/// </summary>
		public bool Save(System.Data.DataTable Dt,string title,string FileName,string Comments)
		{
			fname = FileName;
			if(!OpenExcel()) return false;                
			//设置列名
			int StartRowIndex = 0;
			string RangeString="";
			if(title.Trim()!="")
			{
				RangeString="";
				//Excel 标题第一行，第一列
				int ColumnDistance = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(Dt.Columns.Count/2)));
				if(ColumnDistance<=26 && ColumnDistance>0) 
				{
					RangeString = ((char)(65+ColumnDistance)).ToString();
					RangeString += (1).ToString();
					Excel.Range  range= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);  
					range.Value2 = title;
					//第一行是标题
					StartRowIndex++;
				}
			}
			for (int j=0;j<Dt.Columns.Count;j++) 
			{            					
				RangeString = "";
				// j/26 picks an optional leading letter and j%26 the last one. For example, j=27
				// gives Clt 1 → 'A', then 65+1 → 'B', so the address is AB; j from 0 to 25 gives a
				// single letter. A Clt above 26 closes Excel and returns false.
				int Clt = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(j/26)));
				if(Clt>26) 
				{
					CloseExcel();
					return false;
				}   
				else if(Clt>0)
				{
					RangeString = ((char)(64+Clt)).ToString();
				}
				// The header goes to row 1, or row 2 when a title was written.
				RangeString = RangeString + ((char)(65+j%26)).ToString() + (1+StartRowIndex).ToString() ;
                
				Excel.Range myRange= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);    
				if(Dt.Columns[j].Caption!="") myRange.Value2 = Dt.Columns[j].Caption;
				else myRange.Value2 = Dt.Columns[j].ColumnName;
			}     			
			// After this increment, data row j lands on row j+1+StartRowIndex; for example, with a
			// title the first data row goes to row 3.
			StartRowIndex++;
			
			//取得表格中的数据    
			for (int j=0;j<Dt.Rows.Count;j++)                
				for (int k=0;k<Dt.Columns.Count;k++) 
				{
					RangeString = "";
					int Clt = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(k/26)));
					if(Clt>26) 
					{
						CloseExcel();
						return false;
					}   
					else if(Clt>0)
					{
						RangeString = ((char)(64+Clt)).ToString();
					}
					RangeString = RangeString + ((char)(65+k%26)).ToString()+(j+1+StartRowIndex).ToString();    					
					Excel.Range myRange= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);
					// Empty fields come back as DBNull rather than null, so they pass this test
					// and are written as an empty string.
					if(Dt.Rows[j][k]!=null) 
					{
						// The text format is set before the value, so Excel keeps each value as
						// the literal string instead of converting numbers or dates.
						myRange.NumberFormat = "@";
						myRange.Value2 = Dt.Rows[j][k].ToString();
					}
				}
			//最后的说明。
			RangeString = 'A'.ToString() + (Dt.Rows.Count+1+StartRowIndex).ToString();    					
			Excel.Range ContentRange = (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);
			ContentRange.Value2 = Comments.Replace('|','\n');
			CloseExcel();
			return true;
		}
		
		/// <summary>
		/// Writes the title, header and data rows like the four-argument overload, with no comments
		/// cell; here the header is Caption when ColumnName is non-empty.
		/// </summary>
		public bool Save(System.Data.DataTable Dt,string title,string FileName)
		{
			fname = FileName;          			
			if(!OpenExcel()) return false;                
			//设置列名
			int StartRowIndex = 0;
			if(title.Trim()!="")
			{
				//Excel 标题第一行，第一列
				string RangeString="";
				int ColumnDistance = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(Dt.Columns.Count/2)));
				if(ColumnDistance<=26 && ColumnDistance>0) 
				{
					RangeString = ((char)(65+ColumnDistance)).ToString();
					RangeString += (1).ToString();
					Excel.Range  range= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);  
					range.Value2 = title;
					//第一行是标题
					StartRowIndex++;
				}
			}
			for (int j=0;j<Dt.Columns.Count;j++) 
			{            					
				string RangeString = "";
				int Clt = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(j/26)));
				if(Clt>26) 
				{
					CloseExcel();
					return false;
				}   
				else if(Clt>0)
				{
					RangeString = ((char)(64+Clt)).ToString();
				}
				RangeString = RangeString + ((char)(65+j%26)).ToString() + (1+StartRowIndex).ToString() ;
                
				Excel.Range myRange= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);    
				if(Dt.Columns[j].ColumnName!="") myRange.Value2 = Dt.Columns[j].Caption;
				else myRange.Value2 = Dt.Columns[j].ColumnName;     
			}     			
			StartRowIndex++;
			
			//取得表格中的数据
			for (int j=0;j<Dt.Rows.Count;j++)                
				for (int k=0;k<Dt.Columns.Count;k++) 
				{
					string RangeString = "";
					int Clt = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDecimal(k/26)));
					if(Clt>26) 
					{
						CloseExcel();
						return false;
					}   
					else if(Clt>0)
					{
						RangeString = ((char)(64+Clt)).ToString();
					}
					RangeString = RangeString + ((char)(65+k%26)).ToString()+(j+1+StartRowIndex).ToString();    					
					Excel.Range myRange= (Excel.Range)worksheet.get_Range(RangeString,Type.Missing);
					if(Dt.Rows[j][k]!=null) 
					{
						myRange.NumberFormat = "@";
						myRange.Value2 = Dt.Rows[j][k].ToString();
					}
				}
			CloseExcel();
			return true;
		}

		//DataGrid
		public bool Save(DataGrid Dg,string title,string FileName)
		{
			// Only a DataTable or DataView source is accepted, compared by full type name;
			// anything else, including null, returns false before Excel is started.
			if(Dg.DataSource == null || 
				(Dg.DataSource.GetType().ToString()!="System.Data.DataTable" &&
				Dg.DataSource.GetType().ToString()!="System.Data.DataView"))
			{
				return false;
			}
			else
			{
				//转换DataGrid数据集为DataTable
				DataTable Dt = new DataTable();
				if(Dg.DataSource.GetType().Equals(typeof(System.Data.DataTable)))
				{
					// Dt is the grid's own table here, so the caption changes and column removals
					// below also apply to it.
					Dt = (DataTable)Dg.DataSource;
				}
				else
				{
					// For a DataView, the schema is cloned and the view's rows are imported in
					// view order, so its filter and sort carry into the sheet.
					Dt = ((DataView)Dg.DataSource).Table.Clone();
					Dt.TableName = ((DataView)Dg.DataSource).Table.TableName;
					for (int i=0;i<((DataView)Dg.DataSource).Count;i++)
					{
						DataRow dr = ((DataView)Dg.DataSource)[i].Row;
						Dt.ImportRow(dr);
					}
				}
				// An empty source returns false without starting Excel.
				if(Dt.Rows.Count==0) return false;

				//设置列的ColumnName为原来的HeadText
				for(int i=Dt.Columns.Count-1;i>-1;i--)
				{
					// Captions are reset to ColumnName first, so columns without a matching column
					// style keep their name as the header.
					Dt.Columns[i].Caption = Dt.Columns[i].ColumnName;
				}

				//循环判断映射关系
				bool isTable = false;
				foreach(DataGridTableStyle dgts in Dg.TableStyles)
				{
					//映射关系匹配
					if(dgts.MappingName == Dt.TableName)
					{
						//映射成功
						//循环转换数据列的titel
						foreach(DataGridColumnStyle dgc in dgts.GridColumnStyles)
						{
							//判断Dt是否存在此映射名称列
							if(Dt.Columns.Contains(dgc.MappingName))
							{
								Dt.Columns[dgc.MappingName].Caption = dgc.HeaderText;							
							}
							// isTable turns true as soon as the style mapped to this table has any
							// column style, whether or not that style matches a column.
							isTable = true;
						}
					}
				}
				//调入表头有与数据列相同的表头时通过
				//清除没有名称的列
				if(isTable)
				{
					// Going from the last index down keeps the remaining indexes valid; only
					// columns mapped to an empty HeaderText, or with an empty name, have an empty
					// caption here.
					for(int i=Dt.Columns.Count-1;i>-1;i--)
					{
						if(Dt.Columns[i].Caption=="")
						{
							Dt.Columns.Remove(Dt.Columns[i]);
						}
					}					
				}				
				return Save(Dt,title,FileName);
			}
		}

		private bool OpenExcel()    
		{
			// Running Excel process ids are recorded before the new ApplicationClass starts;
			// otherwise its process would count as pre-existing and survive CloseExcel.
			myList = new ArrayList();
			System.Diagnostics.Process [] myProcesses;
			myProcesses = System.Diagnostics.Process.GetProcessesByName("EXCEL");
			foreach(System.Diagnostics.Process myProcess in myProcesses)
			{
				myList.Add(myProcess.Id);
			}
			app = new Excel.ApplicationClass();
			workbooks = app.Workbooks;
			// xlWBATWorksheet creates a workbook with one worksheet, and the Save overloads write
			// into that sheet.
			workbook = ( Excel.Workbook)(workbooks.Add( Excel.XlWBATemplate.xlWBATWorksheet ) );
			sheets = workbook.Worksheets;
			worksheet = (Excel.Worksheet)sheets.get_Item(1);			
			return true;
		}
        
		private void CloseExcel()    
		{            
			try
			{
				try
				{           
					// Marking the workbook as saved and then calling SaveCopyAs writes the file to
					// fname, while the open workbook closes without saving or prompting.
					workbook.Saved = true;                
					workbook.SaveCopyAs(fname);
					((Excel._Workbook)workbook).Close(false,"",null);
				}
				catch(System.Runtime.InteropServices.COMException exp)
				{
					// A COM failure while saving is rethrown, but the finally block first releases
					// the objects and quits Excel.
					throw exp;				
				}
			}
			finally
			{
				worksheet  = null;
				sheets     = null;
				workbook   = null;
				workbooks.Close();
				workbooks  = null;
				app.UserControl = true;				
				app.Quit();					
				app        = null;
				//杀进程开始             				
				System.Diagnostics.Process [] myProcesses;				
				myProcesses = System.Diagnostics.Process.GetProcessesByName("EXCEL");
				// Every EXCEL process whose id OpenExcel did not record is killed, which ends the
				// instance created here even if Quit left it running.
				for (int i=myProcesses.Length-1;i>=0;i--)
				{
					if(!myList.Contains(myProcesses[i].Id))
					{
						myProcesses[i].Kill();
					}
				}
				//杀进程结束
			}
		}
	}	
}
