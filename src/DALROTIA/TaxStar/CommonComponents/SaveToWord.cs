/*
 * Builds Word files from DataTables through Word COM automation and saves them to a given path.
 * Each public method follows one sequence: OpenWord starts a hidden Word instance with a new
 * document and records the IDs of running WINWORD processes; the method then sets fname and
 * appends content at DocumentEnd; finally CloseWord saves to fname, quits Word and kills any
 * WINWORD process whose ID is not in that record. SaveTable writes a three-part heading followed
 * by a single table. The SaveWS overloads lay out positioned items from a layout table, one page
 * per record, and the second overload also draws related detail rows as tables. Because the Word
 * objects, file name and process list live in fields, one instance serves one call at a time.
 */
using System;
using System.Data;
using System.Data.SqlClient; 
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.CommonComponents
{
	public class SaveToWord
	{
		/// <summary>
		/// The Word application, the document being built and the application's Documents
		/// collection; OpenWord replaces all three on every call and CloseWord quits the
		/// application.
		/// </summary>
		private Word.Application Word_App; //Word文档
		private Word.Document Word_doc;
		private Word.Documents Docs;
		/// <summary>
		/// Passed by reference for every optional COM parameter so Word uses its defaults.
		/// </summary>
		private static object missing = Missing.Value;
		/// <summary>
		/// Target path; each public method sets it after OpenWord, and CloseWord reads it for
		/// SaveAs.
		/// </summary>
		private object fname = "";
		private string theEnd = "\n";//最后一行
		/// <summary>
		/// IDs of the WINWORD processes seen in OpenWord; CloseWord kills every WINWORD process
		/// whose ID is not in this list.
		/// </summary>
		private ArrayList myList = null;

		public SaveToWord()
		{
		}

		#region 生成 Word 表格格式报表

		/// <summary>
		/// 生成 Word 表格格式报表
		/// </summary>
		public bool SaveTable(DataTable dtPrint, string title, string swjg, string rq, string Comments, string FileName)
		{
            // Empty parts become a single space, so each part adds at least one character to the
            // text whose lengths drive the insertion offsets below.
            if (title == "") title = " ";
            if (swjg == "") swjg = " ";
            if (rq == "") rq = " ";
            if (Comments == "") Comments = " ";
			
			bool IsOpenWord = OpenWord();
			if(!IsOpenWord)
				throw new Exception("打开Word文档发生错误！");

			fname = FileName;
			object rend=0,rstart=0;
			Word.Range wrange2;

			//控制标题
			wrange2 = Word_doc.Range(ref missing, ref missing);
			// The whole, still empty, document range is replaced by the title and a paragraph
			// mark, so the title occupies positions 0 to title.Length and the formatting below
			// applies to it.
			wrange2.Text = title + "\n";
			wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			Word.FontClass Word_font=new Word.FontClass();

			//控制标题 Copy 8.5码
			try
			{
				wrange2.Font.Size = 14;
				wrange2.Font.Bold = 1;
			}
			catch(Exception ex1)
			{
				CloseWord(false);
				throw new Exception(" 字体错误："+ex1.Message);
			}

			//第二段内容
			rstart = title.Length+1;
			rend = rstart;		//从 title.Length+1 开始执行插入Word表格操作
			// A collapsed range at title.Length+1 is the start of the second paragraph, so setting
			// Text inserts swjg without touching the title. For a 6-character title the insertion
			// point is 7.
			wrange2 = Word_doc.Range(ref rstart, ref rend);
			wrange2.Text = swjg;
			wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            try
			{
				wrange2.Font.Size = 12;
                wrange2.Font.Bold = 0;
			}
			catch(Exception ex2)
			{
				CloseWord(false);
				throw new Exception(" 字体错误："+ex2.Message);
			}

			//第三段内容
            rstart = title.Length + 1 + swjg.Length;
            rend = rstart;
			// rq goes directly after swjg in the same paragraph, and its trailing paragraph mark
			// ends that paragraph. With a 6-character title and a 6-character swjg, rq starts at
			// 13.
			wrange2 = Word_doc.Range(ref rstart, ref rend);
            wrange2.Text = rq + "\n";

			// 设置word页面格式
			Word_doc.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;//A4纸张尺寸

			Word.Window actWin = Word_App.ActiveWindow;
			// The window caption is set to the title, and pagename reads it back.
			actWin.Caption =title;
			string pagename = actWin.Caption;				//得到页名 Copy自 8.5
            
			Word.Tables wordtables=Word_doc.Tables;			//调用表格控件

			// 表格直接放入，下一行为为文档分页作准备------------- Copy 8.5
			rstart= (int)rstart + rq.Length + 1;
            // The table goes right after rq's paragraph mark; continuing the example, a
            // 3-character rq puts it at 13 + 3 + 1 = 17.
            rend = rstart;
			wrange2 = Word_doc.Range(ref rstart,ref rend);
            // One extra row holds the column headers, and data rows follow in DataTable order.
            Word.Table wordtable = wordtables.Add(wrange2, dtPrint.Rows.Count+1,dtPrint.Columns.Count,ref missing,ref missing);

			//进行表格赋值
            int rownum = 0;
            int colnum = 0;
            // rownum and colnum track the cell position because the loops walk Word's rows and
            // cells directly. Row 0 receives headers, row r receives dtPrint.Rows[r-1], and colnum
            // resets at each new row.
            foreach (Word.Row wordrow in wordtable.Rows)
            {
                foreach (Word.Cell wordcell in wordrow.Cells)
                {
                    if (rownum == 0)
                    {
                        wrange2 = wordcell.Range;
                        wrange2.Font.Size = 12;
                        wrange2.Font.Bold = 0;

						if(dtPrint.Columns[rownum].Caption!="")
							wrange2.Text = dtPrint.Columns[colnum].Caption.ToString();
						else
							wrange2.Text = dtPrint.Columns[colnum].ColumnName.ToString();
                    }
                    else
                    {
                        wrange2 = wordcell.Range;
                        wrange2.Font.Size = 12;
                        wrange2.Font.Bold = 0;

                        wrange2 = wordcell.Range;
                        wrange2.Text = dtPrint.Rows[rownum - 1][colnum].ToString();
                    }
                    colnum += 1;
                }
                rownum += 1;
                colnum = 0;
            }

            //备注写入文档末尾;
            Word.Selection wordselection = actWin.Selection;
            // The comments go after the table, at the position just before the final paragraph
            // mark.
            wordselection.Start = DocumentEnd();
            wordselection.End = DocumentEnd();
            wrange2 = wordselection.Range;
            wrange2.Font.Size = 12;
            wrange2.Font.Bold = 0;
            wrange2.Text = Comments;

			//保存文档并关闭Word，调用 Copy 8.5完善后的清除代码
			CloseWord(true);

			// Reaching this line means the file was saved; failures surface as exceptions rather
			// than as false.
			return true;
		}
		#endregion

		#region 生成 Word 元素格式报表

		/// <summary>
		/// 生成 Word 格式报表
		/// </summary>
		/// <param name="dtPrint">主表数据</param>
		/// <param name="dtPos">表格元素数据</param>
		/// <param name="FileName">生成文件名</param>
		public bool SaveWS(DataTable dtPrint,DataTable dtPos, string FileName)
		{
			// Renders one page per dtPrint record from the layout rows in dtPos. Each layout item
			// is either a fixed label (B) or a field of the record (W), and items are placed in
			// reading order.
			bool IsOpenWord = OpenWord();
			if(!IsOpenWord)
                throw new Exception("打开Word文档发生错误！");

			fname = FileName;

			// RowNum is added to the caller's dtPos when it is missing, so the clone below
			// inherits it; it holds the line each item is grouped into.
			if(!dtPos.Columns.Contains("RowNum"))
			{
				dtPos.Columns.Add("RowNum",System.Type.GetType("System.Int32"));
			}

			// The clone copies only the schema, so the coordinate columns can still be retyped to
			// Int32 before rows are imported. Sorting then compares numbers instead of text, which
			// puts 90 before 100.
			DataTable dtPos2 = dtPos.Clone();
			dtPos2.Columns["XLOCATION"].DataType = System.Type.GetType("System.Int32");
			dtPos2.Columns["YLOCATION"].DataType = System.Type.GetType("System.Int32");

			for(int i=0;i<dtPos.Rows.Count;i++)
				dtPos2.ImportRow(dtPos.Rows[i]);

			DataView dvPos = new DataView(dtPos2);
			dvPos.RowFilter = "COLNAME = 'PageSize'";

			if(dvPos.Count>0)
			{
				// The page size comes from the PageSize layout row. Integer division by 10 drops
				// any remainder before the division by 0.35: a CTLWIDTH of 2105 gives 210, then
				// 600 points.
				Word_doc.PageSetup.PageWidth  = (float)((Convert.ToInt32(dvPos[0]["CTLWIDTH"])/10)/0.35);
				Word_doc.PageSetup.PageHeight = (float)((Convert.ToInt32(dvPos[0]["CTLHEIGHT"])/10)/0.35);
			}

			object temp=0;
			Word.Range wrange2 = Word_doc.Range(ref missing,ref missing);
			// Only printable label (B) and field (W) items take part, and the page-setting rows
			// are excluded.
			dvPos.RowFilter = "ISPRINT = 'Y' AND OBJECTTYPE IN ('B','W') AND COLNAME NOT IN ('PageSize','PageMargin')";
			dvPos.Sort = "YLOCATION,XLOCATION ASC";
			int temprownum = 0;
			// Items sorted by Y then X are grouped into lines. An item whose Y is within 10 of the
			// previous item's Y shares that item's RowNum; otherwise a new number starts. Each
			// item is compared with its predecessor, so Y values 100, 105, 112, 130 give 0, 0, 0,
			// 1. Writing RowNum leaves the current sort keys unchanged, so the order stays fixed
			// during the loop.
			for(int i=0;i<dvPos.Count;i++)
			{
				if(i==0)
					dvPos[i]["RowNum"] = temprownum;
				else
				{
					if(Math.Abs(Convert.ToInt32(dvPos[i]["YLOCATION"]) - Convert.ToInt32(dvPos[i-1]["YLOCATION"])) < 10)
					{
						dvPos[i]["RowNum"] = dvPos[i-1]["RowNum"];
					}
					else
					{
						temprownum += 1;
						dvPos[i]["RowNum"] = temprownum;
					}
				}
			}
			// Re-sorting by line and then X puts the items of one line left to right, which is the
			// order they are appended.
			dvPos.Sort = "RowNum,XLOCATION ASC";

			Word.Window actWin = Word_App.ActiveWindow;
			Word.Selection wordselection = actWin.Selection;

			// Each record repeats the whole layout.
			for(int j=0;j<dtPrint.Rows.Count;j++)
			{
				for(int i=0;i<dvPos.Count;i++)
				{
					// Any item that is not B is a W item here; a B item writes its DESCRIPTION
					// text.
					if(dvPos[i]["OBJECTTYPE"].Equals("B"))
					{
						// The selection is set to the end of the document and used as the insertion point
						// for every appended item.
						wordselection.Start = DocumentEnd();
						wordselection.End = DocumentEnd();
						wrange2 = wordselection.Range;

						wrange2.Font.Name = dvPos[i]["FONTFAMILY"].ToString();

						// When an item starts a new line, two paragraph marks are appended first
						// and the insertion point moves past them. Items on the same line are
						// appended with no separator.
						if(i>0 && !dvPos[i]["RowNum"].Equals(dvPos[i-1]["RowNum"]))
						{
							wrange2.Text = "\n\n";

							wordselection.Start = DocumentEnd();
							wordselection.End = DocumentEnd();
							wrange2 = wordselection.Range;
							wrange2.Text = dvPos[i]["DESCRIPTION"].ToString();
						}
						else
						{
							wrange2.Text = dvPos[i]["DESCRIPTION"].ToString();
						}
						// Bold and italic are only switched on here, never off.
						if(dvPos[i]["FONTBOLD"].Equals("Y"))
						{
							wrange2.Bold = 1;
						}
						if(dvPos[i]["FONTITALIC"].Equals("Y"))
						{
							wrange2.Italic = 1;
						}

						wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);

						// Alignment is applied only when the layout has a HorizontalAlignment
						// column, and any other value leaves the alignment unchanged. Items on one
						// line share a paragraph, so the last item there that sets an alignment
						// decides it.
						if(dvPos.Table.Columns.Contains("HorizontalAlignment"))
						{
							switch(dvPos[i]["HorizontalAlignment"].ToString().ToUpper())
							{
								case "LEFT":
									wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
									break;
								case "RIGHT":
									wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
									break;
								case "CENTER":
									wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
									break;
							}
						}
					}
					else
					{
						// The COLNAME is matched case-sensitively against dtPrint's column names;
						// when nothing matches, nothing is written for the item.
						for(int k=0;k<dtPrint.Columns.Count;k++)
						{
							if(dtPrint.Columns[k].ColumnName == dvPos[i]["COLNAME"].ToString())
							{
								wordselection.Start = DocumentEnd();
								wordselection.End = DocumentEnd();
								wrange2 = wordselection.Range;

								wrange2.Font.Name = dvPos[i]["FONTFAMILY"].ToString();

								if(i>0 && !dvPos[i]["RowNum"].Equals(dvPos[i-1]["RowNum"]))
								{
									wrange2.Text = "\n\n";

									wordselection.Start = DocumentEnd();
									wordselection.End = DocumentEnd();
									wrange2 = wordselection.Range;
									wrange2.Text = dtPrint.Rows[j][k].ToString();
								}
								else
								{
									wrange2.Text = dtPrint.Rows[j][k].ToString();
								}
								if(dvPos[i]["FONTBOLD"].Equals("Y"))
								{
									wrange2.Bold = 1;
								}
								if(dvPos[i]["FONTITALIC"].Equals("Y"))
								{
									wrange2.Italic = 1;
								}

								wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);

								if(dvPos.Table.Columns.Contains("HorizontalAlignment"))
								{
									switch(dvPos[i]["HorizontalAlignment"].ToString().ToUpper())
									{
										case "LEFT":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
											break;
										case "RIGHT":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
											break;
										case "CENTER":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
											break;
									}
								}
							}
						}
					}
				}

				// No break follows the last record, so the document ends on its last item.
				if(j<dtPrint.Rows.Count-1)
				{
					wordselection = actWin.Selection;
					wordselection.Start = DocumentEnd();
					wordselection.End = DocumentEnd();
					wrange2 = wordselection.Range;
					temp = Word.WdBreakType.wdPageBreak;
					wrange2.InsertBreak(ref temp);
				}
			}

			CloseWord(true);
			return true;
		}
		#endregion

		#region 生成 Word 元素格式不定项报表

		/// <summary>
		/// 生成 Word 元素格式报表(根据拖放区域设计信息并根据不定项的关联关系)
		/// </summary>
		/// <param name="dtPrint">主表数据</param>
		/// <param name="dtPos">流式报表拖放区域信息</param>
		/// <param name="FileName">生成文件名</param>
		public bool SaveWS(DataTable dtPrint,DataTable dtPos,DataSet dsBDXData,ArrayList RelateField,string FileName)
		{
            // Captions are rewritten below, so the work uses a copy of the detail dataset and the
            // caller's columns are left untouched.
            DataSet dsBDXDataWZ = dsBDXData.Copy();

			bool IsOpenWord = OpenWord();
			if(!IsOpenWord)
				throw new Exception("打开Word文档发生错误！");

			fname = FileName;

			if(!dtPos.Columns.Contains("RowNum"))
			{
				dtPos.Columns.Add("RowNum",System.Type.GetType("System.Int32"));
			}

			DataTable dtPos2 = dtPos.Clone();
			dtPos2.Columns["XLOCATION"].DataType = System.Type.GetType("System.Int32");
			dtPos2.Columns["YLOCATION"].DataType = System.Type.GetType("System.Int32");

			for(int i=0;i<dtPos.Rows.Count;i++)
				dtPos2.ImportRow(dtPos.Rows[i]);

			DataView dvPos = new DataView(dtPos2);
			dvPos.RowFilter = "COLNAME = 'PageSize'";

			if(dvPos.Count>0)
			{
				Word_doc.PageSetup.PageWidth  = (float)((Convert.ToInt32(dvPos[0]["CTLWIDTH"])/10)/0.35);
				Word_doc.PageSetup.PageHeight = (float)((Convert.ToInt32(dvPos[0]["CTLHEIGHT"])/10)/0.35);
			}

			Word.Range wrange2 = Word_doc.Range(ref missing,ref missing);

			// D items add detail tables; their COLNAME names a table in dsBDXData.
			dvPos.RowFilter = "ISPRINT = 'Y' AND OBJECTTYPE IN ('B','W','D') AND COLNAME NOT IN ('PageSize','PageMargin')";
			dvPos.Sort = "YLOCATION,XLOCATION ASC";
			int temprownum = 0;
			for(int i=0;i<dvPos.Count;i++)
			{
				if(i==0)
					dvPos[i].Row["RowNum"] = temprownum;
				else
				{
					// Items are grouped into lines as in the other SaveWS overload, with RowNum
					// written through the underlying DataRow.
					if(Math.Abs(Convert.ToInt32(dvPos[i]["YLOCATION"]) - Convert.ToInt32(dvPos[i-1]["YLOCATION"])) < 10)
					{
						dvPos[i].Row["RowNum"] = dvPos[i-1].Row["RowNum"];
					}
					else
					{
						temprownum += 1;
						dvPos[i].Row["RowNum"] = temprownum;
					}
				}
			}
			dvPos.Sort = "RowNum,XLOCATION ASC";

			Word.Window actWin = Word_App.ActiveWindow;
			Word.Selection wordselection = actWin.Selection;

			for(int j=0;j<dtPrint.Rows.Count;j++)
			{
                // Captions are cleared for each record and then set from B items whose COLNAME is
                // a detail column; a non-empty caption marks a column for display in the detail
                // tables.
                for (int i = 0; i < dsBDXDataWZ.Tables.Count;i++)
                {
                    for (int k = 0; k < dsBDXDataWZ.Tables[i].Columns.Count; k++)
                    {
                        dsBDXDataWZ.Tables[i].Columns[k].Caption = "";
                    }
                }                
				
				// This pass sets every header before any D item is drawn, because a D item can
				// come before its header labels in layout order.
				for(int i=0;i<dvPos.Count;i++)
				{
					if(dvPos[i]["OBJECTTYPE"].Equals("B"))
					{
						for(int k=0;k<dsBDXDataWZ.Tables.Count;k++)
						{						
							if(dsBDXDataWZ.Tables[k].Columns.Contains(dvPos[i]["COLNAME"].ToString().Trim()))
							{
								dsBDXDataWZ.Tables[k].Columns[dvPos[i]["COLNAME"].ToString().Trim()].Caption = dvPos[i]["DESCRIPTION"].ToString();
							}
						}
					}
				}

				for(int i=0;i<dvPos.Count;i++)
				{
					if(dvPos[i]["OBJECTTYPE"].Equals("B"))
					{
						for(int k=0;k<dsBDXDataWZ.Tables.Count;k++)
						{
							// A B item whose COLNAME is a column of a detail table becomes that
							// column's header instead of a text label. The break after the label
							// means it is written only once, and only when no detail table has
							// the column.
							if(dsBDXDataWZ.Tables[k].Columns.Contains(dvPos[i]["COLNAME"].ToString().Trim()))
							{
								dsBDXDataWZ.Tables[k].Columns[dvPos[i]["COLNAME"].ToString().Trim()].Caption = dvPos[i]["DESCRIPTION"].ToString();
								continue;
							}
							if(IsDetailColumn(dsBDXDataWZ, dvPos[i]["COLNAME"].ToString().Trim())) break;

							wordselection.Start = DocumentEnd();
							wordselection.End = DocumentEnd();
							wrange2 = wordselection.Range;

							wrange2.Font.Name = dvPos[i]["FONTFAMILY"].ToString();

							if(i>0 && !dvPos[i]["RowNum"].Equals(dvPos[i-1]["RowNum"]))
							{
								wrange2.Text = "\n\n";

								wordselection.Start = DocumentEnd();
								wordselection.End = DocumentEnd();
								wrange2 = wordselection.Range;
								wrange2.Text = dvPos[i]["DESCRIPTION"].ToString();
							}
							else
							{
								wrange2.Text = dvPos[i]["DESCRIPTION"].ToString();
							}

							if(dvPos[i]["FONTBOLD"].Equals("Y"))
							{
								wrange2.Bold = 1;
							}
							if(dvPos[i]["FONTITALIC"].Equals("Y"))
							{
								wrange2.Italic = 1;
							}

							wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);

							if(dvPos.Table.Columns.Contains("HorizontalAlignment"))
							{
								switch(dvPos[i]["HorizontalAlignment"].ToString().ToUpper())
								{
									case "LEFT":
										wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
										break;
									case "RIGHT":
										wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
										break;
									case "CENTER":
										wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
										break;
								}
							}
							break;
						}
					}
					else if(dvPos[i]["OBJECTTYPE"].Equals("W"))
					{
						for(int k=0;k<dtPrint.Columns.Count;k++)
						{
							// Unlike the other overload, W items match column names ignoring case
							// and surrounding spaces.
							if(dtPrint.Columns[k].ColumnName.Trim().ToUpper() == dvPos[i]["COLNAME"].ToString().Trim().ToUpper())
							{
								wordselection.Start = DocumentEnd();
								wordselection.End = DocumentEnd();
								wrange2 = wordselection.Range;

								wrange2.Font.Name = dvPos[i]["FONTFAMILY"].ToString();

								if(i>0 && !dvPos[i]["RowNum"].Equals(dvPos[i-1]["RowNum"]))
								{
									wrange2.Text = "\n\n";

									wordselection.Start = DocumentEnd();
									wordselection.End = DocumentEnd();
									wrange2 = wordselection.Range;
									wrange2.Text = dtPrint.Rows[j][k].ToString();
								}
								else
								{
									wrange2.Text = dtPrint.Rows[j][k].ToString();
								}
								if(dvPos[i]["FONTBOLD"].Equals("Y"))
								{
									wrange2.Bold = 1;
								}
								if(dvPos[i]["FONTITALIC"].Equals("Y"))
								{
									wrange2.Italic = 1;
								}

								wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);

								if(dvPos.Table.Columns.Contains("HorizontalAlignment"))
								{
									switch(dvPos[i]["HorizontalAlignment"].ToString().ToUpper())
									{
										case "LEFT":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
											break;
										case "RIGHT":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
											break;
										case "CENTER":
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
											break;
									}
								}
							}
						}
					}
					else if(dvPos[i]["OBJECTTYPE"].Equals("D"))
					{
						// A D item that names no table in the dataset still produces an empty 5 by
						// 5 table at the end of the document.
						if(!dsBDXDataWZ.Tables.Contains(dvPos[i]["COLNAME"].ToString()))
						{
							wordselection.Start = DocumentEnd();
							wordselection.End = DocumentEnd();
							wrange2 = wordselection.Range;

							Word.Tables wordtables=Word_doc.Tables;						//调用表格控件
							Word.Table wordtable = wordtables.Add(wrange2,5,5,ref missing,ref missing);

							continue;
						}

						int tempint = 0;
						// tempint counts the captioned columns other than the relating keys, giving
						// the detail table's column count.
						for(int k=dsBDXDataWZ.Tables[dvPos[i]["COLNAME"].ToString()].Columns.Count-1;k>=0;k--)
						{
							if(dsBDXDataWZ.Tables[dvPos[i]["COLNAME"].ToString()].Columns[k].Caption != "" && !RelateField.Contains(dsBDXDataWZ.Tables[dvPos[i]["COLNAME"].ToString()].Columns[k].ColumnName))
							{
								tempint += 1;
							}
						}
						for(int k=0;k<dsBDXDataWZ.Tables.Count;k++)
						{
							// The detail table is matched by name, ignoring case and surrounding
							// spaces.
							if(dsBDXDataWZ.Tables[k].TableName.ToUpper().Trim() == dvPos[i]["COLNAME"].ToString().ToUpper().Trim())
							{
								string tempwherestr = "";
								// RelateField lists the key columns that tie dtPrint to the detail
								// table. Their values in record j build the row filter, with
								// single quotes doubled; for keys ID and NO with values 7 and O'K
								// the filter is ID = '7' AND NO = 'O''K'.
								foreach(string tempstr in RelateField)
								{
									// A key missing from dtPrint stops the whole report: Word is
									// closed and an exception is thrown.
									if(!dtPrint.Columns.Contains(tempstr))
									{
										CloseWord(false);
										throw new Exception("关联字段在主表中没有找到！");
									}

									tempwherestr = tempwherestr + tempstr + " = '" + dtPrint.Rows[j][tempstr].ToString().Replace("'", "''") + "' AND ";
								}
								// This strips the trailing " AND " (5 characters). With no
								// relating keys the filter stays empty and every detail row is
								// shown.
								if(tempwherestr != "")
								{
									tempwherestr = tempwherestr.Substring(0,tempwherestr.Length-5);
								}

								DataView dvFS = new DataView(dsBDXDataWZ.Tables[k]);
								try
								{
									dvFS.RowFilter = tempwherestr;
								}
								catch(Exception)
								{
									throw new Exception("根据关联字段筛选不定项数据发生错误！");
								}
								wordselection.Start = DocumentEnd();
								wordselection.End = DocumentEnd();
								wrange2 = wordselection.Range;

								Word.Tables wordtables=Word_doc.Tables;						//调用表格控件
								// One header row plus one row per matching detail row, with
								// tempint columns.
								Word.Table wordtable = wordtables.Add(wrange2,dvFS.Count+1,tempint,ref missing,ref missing);
							
								int rownum = 0;
								int colnum = 0;
								foreach( Word.Row wordrow in wordtable.Rows )
								{
									foreach (Word.Cell wordcell in wordrow.Cells)
									{
										// Cells are filled from the table's columns in order,
										// skipping relating keys and columns without a caption.
										// With columns ID (key), NAME (captioned), MEMO (no
										// caption) and AMT (captioned), tempint is 2; the first
										// cell takes NAME at index 1, and the second skips MEMO to
										// take AMT at index 3.
										while(RelateField.Contains(dsBDXDataWZ.Tables[k].Columns[colnum].ColumnName) || dsBDXDataWZ.Tables[k].Columns[colnum].Caption == "")
										{
											colnum += 1;
										}
										if(rownum == 0)
										{
											wrange2 = wordcell.Range;
											wrange2.Text = dsBDXDataWZ.Tables[k].Columns[colnum].Caption.ToString();
											if(dvPos[i]["FONTBOLD"].Equals("Y"))
											{
												wrange2.Bold = 1;
											}
											if(dvPos[i]["FONTITALIC"].Equals("Y"))
											{
												wrange2.Italic = 1;
											}

											wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);
											// Header cells are always centred, while data cells
											// keep the default alignment.
											wrange2.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
										}
										else
										{
											wrange2 = wordcell.Range;
											wrange2.Text = dvFS[rownum-1][colnum].ToString();

											if(dvPos[i]["FONTBOLD"].Equals("Y"))
											{
												wrange2.Bold = 1;
											}
											if(dvPos[i]["FONTITALIC"].Equals("Y"))
											{
												wrange2.Italic = 1;
											}
											wrange2.Font.Size = Convert.ToInt32(dvPos[i]["FONTSIZE"]);
										}
										colnum += 1;
									}

									rownum += 1;
									colnum = 0;
								}
							}
						}
					}
				}

				// A page break separates records, with none after the last.
				if(j<dtPrint.Rows.Count-1)
				{
					wordselection = actWin.Selection;
					wordselection.Start = DocumentEnd();
					wordselection.End = DocumentEnd();
					wrange2 = wordselection.Range;
					object temp = Word.WdBreakType.wdPageBreak;
					wrange2.InsertBreak(ref temp);
				}
			}

			CloseWord(true);
			return true;
		}
		#endregion

		/// <summary>
		/// Every Word document ends with a paragraph mark, and Content.End - 1 is the position just
		/// before it. Text set on a collapsed range there is therefore appended to the end of the
		/// content.
		/// </summary>
		private int DocumentEnd()
		{
			return Word_doc.Content.End - 1;
		}

		/// <summary>
		/// Returns true when any table in the dataset has the column. The B loop uses it so that
		/// header labels stay out of the body text.
		/// </summary>
		private static bool IsDetailColumn(DataSet ds, string colName)
		{
			foreach(DataTable dt in ds.Tables)
			{
				if(dt.Columns.Contains(colName))
					return true;
			}
			return false;
		}

		#region 保存字符串内容

		public bool SaveString(string s, string fileName)
		{
			// Empty input returns false without starting Word.
			if (s == "")
				return false;
			bool IsOpenWord = OpenWord();
			if (!IsOpenWord)
				throw new Exception("打开Word文档发生错误！");
			fname = fileName;
			
			object rend = 0, rstart = 0;

			Word.Range wrange2 = Word_doc.Range(ref missing, ref missing);

			#region 写入词句
			Word.Window actWin = Word_App.ActiveWindow;
			Word.Selection wordselection = actWin.Selection;
			wordselection.Start = 9999;
			wordselection.End = 9999;
			wrange2 = wordselection.Range;

			wrange2.Text = s;
			#endregion

			CloseWord(true);

			return true;
		}

		#endregion

		#region 为保证 Word 不被残留

		/// <summary>
		/// 打开 Word 应用程序，让计算机多打开一个 Word 文件
		/// </summary>
		private bool OpenWord()
		{
			
			// Any failure in this block, including the creation error rethrown below, becomes
			// false, and the public methods then throw their own error.
			try
			{
                Word_App = null;
                Word_doc = null;

				#region 开启一个 Word 文档，如果没有推出 bool

                try
                {
                    Word_App = new Word.ApplicationClass();
                    Word_doc = new Word.DocumentClass();
                }
                catch (Exception ex)
                {
                    throw new Exception("不能创建Word文档： " + ex.ToString());
                }

				// The snapshot is taken after Word_App is created and holds every WINWORD process
				// running at that moment. CloseWord later kills only the processes that are absent
				// from it.
				myList = new ArrayList();
				foreach(Process theproc in Process.GetProcessesByName("WINWORD"))
				{
					myList.Add(theproc.Id);
				}

				#endregion

				#region 解决 Word 中自动更正问题
                Word.AutoCorrect autoCorrect = Word_App.AutoCorrect;
                Word.AutoCorrectEntries autoCorrectEntries = autoCorrect.Entries;
                // Adds an AutoCorrect entry that replaces an ASCII comma with a full-width comma.
                autoCorrectEntries.Add(",", "，");
				#endregion 

				Docs = Word_App.Documents;
				if(Docs==null) throw new Exception("文档为空值！");
				Word_App.Visible = false;

				// The document from Docs.Add is the one written to, replacing the one assigned
				// above.
				Word_doc = Docs.Add(ref missing, ref missing, ref missing, ref missing);//在已经开启的Word程序中新建一个文档
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// 关闭 Word 文件程序 释放内存 清除 Word 应用程序内存即程序打开的 Process 信息
		/// </summary>
		private void CloseWord(bool IsSave)
		{
			try
			{
				//保存文档
				try
				{
					// Saves to fname with default format arguments and then quits; any error is
					// rethrown with its message wrapped.
					object filename = fname;
					Word_doc.SaveAs(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
		
					Word_App.Quit(ref missing, ref missing, ref missing);
				}
				catch(Exception ex)
				{
					throw new Exception("关闭Word文档发生错误："+ex.Message);
				}
			}
			finally
			{
				// Runs whether or not saving succeeded, killing every WINWORD process whose ID is
				// not in the snapshot taken in OpenWord. The loop runs from the end of the array
				// to the start.
				Process[] pr=Process.GetProcessesByName("WINWORD");
				for(int i=pr.Length-1;i>=0;i--)
				{
					if(!myList.Contains(pr[i].Id))
					{
						pr[i].Kill();
					}
				}
			}
		}
		#endregion
	}
}
