/*
 * Fills a template DataSet from print data, renders it to HTML with an XSL stylesheet and opens
 * the result in Word. CombineXmlAndXsl reads the table and column layout from xmlData and copies
 * rows from dsPrintData into tables and columns with matching names. It then transforms the
 * serialized DataSet with xslData into a temp .html file and passes that path to ShowDataWithWord,
 * which opens it in a visible Word instance.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Office.Interop.Word;

namespace DALROTIA.Common.OfficeHelper
{
	public class ConvertToWord
	{
		public ConvertToWord()
		{
		}

		//合并提取出的模板xml和xsl轮廓
		public void CombineXmlAndXsl(byte[] xmlData,byte[] xslData, DataSet dsPrintData)
		{
			if (xmlData == null || xslData == null)
			{
				throw new System.ApplicationException("文书摸扳数据有误！");
			}
			DataSet ds = new DataSet();																	//模板DataSet
			MemoryStream mStream = new MemoryStream();
			mStream.Write(xmlData,0,xmlData.Length);
			mStream.Flush();
			mStream.Position =0;
			System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(mStream);
			xtr.XmlResolver = null;
			// ReadXml builds the tables and columns from the template; any rows it brings are
			// cleared in the loop below, so only its schema is used.
			ds.ReadXml(xtr);
			mStream.Close();
			xtr.Close();

			//遍厉模板DataSet中的所有DataTable
			for(int i = 0; i< ds.Tables.Count; i ++)
			{
				//首先清空模板DataTable中的数据，以免影响后边的数据填充
				ds.Tables[i].Rows.Clear();

				//判断DataSet中是否包含此模板DataTable，如果有则开始对应的数据填充
				if( dsPrintData.Tables.Contains(ds.Tables[i].TableName) ) 
				{
					DataTable printDt = dsPrintData.Tables[ds.Tables[i].TableName];			//DataSet中包含的模板表
					for ( int j = 0 ; j < printDt.Rows.Count; j ++)
					{
						DataRow dr = ds.Tables[i].NewRow();
						// Template columns that printDt lacks are never assigned, so they keep the
						// new row's default value.
						for(int n = 0; n < ds.Tables[i].Columns.Count; n ++) 
						{		
							//判断DataSet中的DataTable是否包含此列
							if(printDt.Columns.Contains(ds.Tables[i].Columns[n].ColumnName) ) 
							{ 
								//如果是日期字段，且不为空则转换为“2004年01月01日”的格式
								if (printDt.Columns[ds.Tables[i].Columns[n].ColumnName].DataType.Equals(typeof(DateTime)) && !printDt.Rows[j][ds.Tables[i].Columns[n].ColumnName].Equals(System.DBNull.Value))
								{
									dr[n] = ((DateTime)printDt.Rows[j][ds.Tables[i].Columns[n].ColumnName]).ToString("yyyy年MM月dd日");
								}
								else
								{
									//否则按原样赋值
									dr[n] = printDt.Rows[j][ds.Tables[i].Columns[n].ColumnName];
								}
							}
							
						}
						ds.Tables[i].Rows.Add(dr);				
					}
				}
				
			}

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();		//数据的Doc
			System.Xml.XmlDocument xslDoc = new System.Xml.XmlDocument();		//摸板Doc
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		//临时存放容器
			string xslString = "";												//存摸板内容
			// The name is the temp path, '~', a 14-digit timestamp and the tick count, e.g.
			// ...\~20040101120000123456.html; the tick count separates calls made within the same
			// second.
			string resourceFileName = System.IO.Path.GetTempPath() + "~" + DateTime.Now.ToString("yyyyMMddHHmmss") + System.Environment.TickCount.ToString() + ".html";
			System.IO.StreamWriter resourceFile = new System.IO.StreamWriter(resourceFileName,false);

			// GetXml returns only the data element with no declaration, so one is prepended before
			// loading.
			sb.Append("<?xml version=\"1.0\" encoding=\"GB2312\"?>");
			sb.Append(ds.GetXml());
			xmlDoc.LoadXml(sb.ToString());

			// The stylesheet bytes are decoded with the system's default ANSI code page, so
			// xslData must be stored in that encoding.
			xslString = System.Text.Encoding.Default.GetString(xslData);

			xslDoc.XmlResolver = null;
			xslDoc.LoadXml(xslString);
			System.Xml.Xsl.XslTransform xslt =new System.Xml.Xsl.XslTransform();
			xslt.Load(xslDoc);
			xslt.Transform(xmlDoc,null,resourceFile);
			
			// The HTML must be flushed and the file closed before Word is asked to open the same
			// path.
			resourceFile.Flush();
			resourceFile.Close();

			ShowDataWithWord(resourceFileName);
		}

		public void ShowDataWithWord(string asPrintFileName)
		{
			try
			{
				// Each call starts a new Word instance and makes it visible; the opened document
				// stays open for the user.
				Application wordApp = new ApplicationClass();

				wordApp.Visible = true;

				object o = asPrintFileName;
				object n = System.Reflection.Missing.Value;
				object yes = true;
				wordApp.Documents.Open(ref o,ref n,ref n,ref n,ref n,ref n,ref n, ref n,ref n,ref n,ref n,ref n);
				wordApp.ActiveWindow.View.TableGridlines = false;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				// A COMException with this error code becomes an ApplicationException saying Word
				// is not installed; any other COMException is caught and dropped, and the call
				// returns normally.
				if(ex.ErrorCode == -2147221164)
				{
					throw new System.ApplicationException("您的机器中没有安装WORD，无法执行打印操作！");
				}
			}
		}
	}
}
