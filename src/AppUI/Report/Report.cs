/*
 * Fills a FarPoint spreadsheet with a company's saved annual report data. GetHisData loads the
 * sheet template and builds the category tree. When a history file named after an MD5 hash of the
 * company's v401 value exists, it drops the first two sheets and calls readINI. readINI walks the
 * sections of HisReportOutOption.ini in order, treating section index i as sheet index i. For each
 * section it either hands a table to one of the row-by-row detail writers or copies values from
 * the first row of the matching DataTable into the cells the ini names. Afterwards GetHisData
 * removes further sheets according to the company type. All of these methods assign the one shared
 * text cell type, ctc, to the cells they write.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Security;
using Utility;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.IO;
using DALROTIA.Common.DataTransformer;
using FarPoint.Win.Spread.Model;
using System.Drawing;
using DevComponents.DotNetBar;



namespace AppUI.Report
{
    public class Report
    {
        /// <summary>
        /// Returns the BbCode stored for the given bdbh in ndnssbb.
        /// </summary>
        public string GetBbCode(string bdbh)
        {
            // OleDb binds parameters by position to the "?" placeholder, so the parameter name
            // "@bdbh" has no effect on matching.
            string sql = @"select BbCode  from ndnssbb where bdbh=? ";
            // A null bdbh is sent as an empty string rather than as a null parameter.
            object value = SqlHelper.ExecuteScalar(sql, new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@bdbh", bdbh ?? "") });
            // No matching row (null) and a database NULL (DBNull) both give an empty string.
            return (value == null || value == DBNull.Value) ? "" : value.ToString();
        }

        /// <summary>
        /// Reports whether the company's hdfs setting marks it as category "2" or "3". Missing
        /// company information gives false after a message box.
        /// </summary>
        public static bool GetBbLb()
        {
            bool flag = false;

            Entity.CompanyInformation comInfo = new BLL.CompanyInformation().GetModel();
            // A missing record, or a v201 of zero, counts as "not configured". The caller gets
            // false and cannot tell this apart from a normal false result.
            if (comInfo == null||comInfo.v201==0)
            {
                MessageBox.Show("请先设置企业基本信息", "申报助手");
                return flag;
            }
            // Only the exact strings "2" and "3" set the flag. Any other hdfs value, including
            // null, leaves it false.
            if (comInfo.hdfs == "2" || comInfo.hdfs == "3")
            {
                flag = true;
            }

            return flag;
        }
        /// <summary>
        /// Decompresses the history file at path into a DataSet and writes its values into
        /// fpSpread1. The sheets must already be trimmed so that the ini section order matches the
        /// sheet order.
        /// </summary>
        void readINI(string path, FarPoint.Win.Spread.FpSpread fpSpread1)
        {
            try
            {
                //读取所有节点名称
                StringCollection sections = new System.Collections.Specialized.StringCollection();

                // Each DataTable's name is later matched against section names, so the table names
                // in the history file decide which sheets receive values.
                DataSet ds = Compresser.DecompressFileToDataSet(path);
                //获得INI文件路径
                string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HisReportOutOption.ini");
                // This ini file maps sheet cells to data columns. Its keys are "row,col" positions
                // and its values are column names.
                IniFiles ini = new IniFiles(path1);
                //读取对应节点的所有键名称                       
                StringCollection keys = new System.Collections.Specialized.StringCollection();
                //键可以有多个，返回一个NameValueCollection
                NameValueCollection keyValues = new System.Collections.Specialized.NameValueCollection();
                StringCollection list = new System.Collections.Specialized.StringCollection();

                // The section order in the ini file is the sheet order. Reordering or inserting a
                // section shifts every following sheet.
                ini.ReadSections(sections);
                for (int i = 0; i < sections.Count; i++)
                {

                    // The end-marker section stops processing, so any sections after it are
                    // ignored.
                    if (sections[i] == "《结束》")
                    {
                        break;
                    }
                    // Fixing the size at 70 rows by 23 columns makes 69 and 22 the last valid
                    // indexes, which is why the ranges below end at [69, 22].
                    fpSpread1.Sheets[i].RowCount = 70;
                    fpSpread1.Sheets[i].ColumnCount = 23;
                   
                     
                    // Each branch picks the first row and column from which cells become text
                    // cells. The else-if order matters: the first section name that matches
                    // decides the branch.
                    if (sections[i].Contains("《投资收益纳税调整明细表》")
                    || sections[i].Contains("《专项用途财政性资金纳税调整明细表》") || sections[i].Contains("《资产折旧、摊销情况及纳税调整明细表》")
                    || sections[i].Contains("《资产折旧、摊销情况及纳税调整明细表》"))
                    {
                        // Cells[r1, c1, r2, c2] addresses a rectangular block. Here rows 6 to 69
                        // and columns 2 to 22 get the shared text cell type.
                        fpSpread1.Sheets[i].Cells[6, 2, 69, 22].CellType = ctc;//文本类型
                    }
                    else if (sections[i].Contains("105091"))
                    {
                        //不操作此表
                        continue;
                    }
                    else if (sections[i].Contains("10500"))
                    {
                    }
                    else if (sections[i].Contains("A00000"))
                    {
                        //不操作此表
                        continue;
                    }
                    else if (sections[i].Contains("A107012"))
                    {
                        // The A107012 and A107011 sections are filled entirely by their detail
                        // writers. The continue skips the ini key mapping below for them.
                        if (ds.Tables["A107012"] != null)
                        {
                            ResourceUtilizationIncome(i,fpSpread1, ds.Tables["A107012"]);
                        }
                        continue;
                    }
                    else if (sections[i].Contains("107011"))
                    {
                        if (ds.Tables["A107011"] != null)
                        {
                            // Here the section name only needs to contain "107011", but the table
                            // is looked up by the exact name "A107011".
                            InvestmentIncomeDetail(i, fpSpread1, ds.Tables["A107011"]);
                        }
                        continue;
                    }
                    else if (sections[i].Contains("软件、集成电路") || sections[i].Contains("《税额抵免优惠明细表》"))
                    {//集成电路生产企业生产经营

                        fpSpread1.Sheets[i].Cells[5, 3, 69, 22].CellType = ctc;//文本类型
                    }
                    else if (sections[i].Contains("捐赠支出纳税调整"))
                    {
                        fpSpread1.Sheets[i].Cells[6, 3, 69, 22].CellType = ctc;
                        //操作捐赠纳税调整表
                        if (ds.Tables["A105070"] != null)
                        {
                            // Unlike the two sections above, this branch has no continue. After
                            // the detail rows are written, the ini key mapping still runs for this
                            // sheet.
                            DonationAdjustmentDetail(i, fpSpread1, ds.Tables["A105070"]);
                        }
                    }
                    else if (sections[i].Contains("《固定资产加速折旧、扣除明细表》"))
                    {
                        fpSpread1.Sheets[i].Cells[9, 2, 69, 22].CellType = ctc;//文本类型
                    }
                    else if (sections[i].Contains("跨年度结转抵免境外"))
                    {
                        // This branch must stay before the plain "境外" test, because a section name
                        // containing "跨年度结转抵免境外" also contains "境外" and would otherwise start at
                        // row 11.
                        fpSpread1.Sheets[i].Cells[7, 2, 69, 22].CellType = ctc;//文本类型
                    }
                    else if (sections[i].Contains("境外"))
                    {
                        fpSpread1.Sheets[i].Cells[11, 2, 69, 22].CellType = ctc;//文本类型
                    }
                    else if (sections[i].Contains("《中华人民共和国企业所得税年度纳税申报表（A类）》"))
                    {
                        fpSpread1.Sheets[i].Cells[3, 3, 69, 22].CellType = ctc;//文本类
                    }
                    else if (sections[i].Contains("《股息红利优惠明细表》"))
                    {
                        fpSpread1.Sheets[i].Cells[15, 3, 69, 22].CellType = ctc;//文本类
                    }
                    else if (sections[i].Contains("《研发费用加计扣除优惠明细表》"))
                    {
                        fpSpread1.Sheets[i].Cells[15, 3, 69, 22].CellType = ctc;//文本类
                    }
                    else if (sections[i].Contains("《高新技术企业优惠情况及明细表》"))
                    {
                        fpSpread1.Sheets[i].Cells[9, 3, 69, 22].CellType = ctc;//文本类
                    }
                    else if (sections[i].Contains("《企业基础信息表》"))
                    {
                    }
                    else
                    {
                        // Any section without its own branch gets text cells from row 3 and column
                        // 2 onward.
                        fpSpread1.Sheets[i].Cells[3, 2, 69, 22].CellType = ctc;//文本类型
                    }                             
                    // keys and keyValues are read from the same section and paired by index:
                    // keys[m] is the cell position and keyValues[m] is the column name.
                    ini.ReadSection(sections[i], keys);
                    ini.ReadSectionValues(sections[i], keyValues);
                    DataTable curTab = new DataTable();
                    // The first table whose name appears inside the section name is used, and the
                    // break below stops the search there. Table order in the DataSet therefore
                    // decides ties.
                    foreach (DataTable tab1 in ds.Tables)
                    {
                        if (sections[i].Contains(tab1.TableName))
                        {
                            curTab = tab1;
                            for (int m = 0; m < keys.Count; m++)
                            {
                                // Only Rows[0] is read, so each of these sheets shows a single
                                // record. An empty table leaves the sheet's template values as
                                // they are.
                                if (curTab.Rows.Count > 0)
                                {
                                    string sKey = keys[m];//获取行列
                                    string svVal = keyValues[m].Trim();
                                    string[] rowCol = sKey.Split(',');

                                    // Ini positions are 1-based and the spread is 0-based. For
                                    // example, the key "5,3" writes to Cells[4, 2].
                                    int r = Convert.ToInt32(rowCol[0]) - 1;

                                    int c = Convert.ToInt32(rowCol[1]) - 1;

                                    // A null or DBNull value is shown as "0.00". Otherwise the
                                    // value is parsed as a decimal and formatted to two places, so
                                    // 1234.5 becomes "1234.50". Text that is not numeric makes
                                    // Convert.ToDecimal throw.
                                    fpSpread1.Sheets[i].Cells[r, c].Text = curTab.Rows[0][svVal] == null || curTab.Rows[0][svVal] == DBNull.Value ? "0.00" : Convert.ToDecimal(curTab.Rows[0][svVal].ToString()).ToString("0.00");
                                    fpSpread1.Sheets[i].Cells[r, c].HorizontalAlignment = CellHorizontalAlignment.Right;
                                    fpSpread1.Sheets[i].Cells[r, c].Font = new System.Drawing.Font("宋体", 10.0F);
                              
                                }
                            }
                            
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace, so any failure reaches
                // the caller of GetHisData.
                throw;
            }
        }
        /// <summary>
        /// 绘制数据表格
        /// </summary>
        public void GetHisData(FpSpread fpSpread1, TreeView treeList)
        {
            // The template workbook is opened on every call, so earlier edits to the spread are
            // replaced.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\YearReports.xls");
            fpSpread1.OpenExcel(path);
            fpSpread1.ActiveSheetIndex = 0;
            fpSpread1.TabStripInsertTab = false;
            fpSpread1.AllowCellOverflow = false;

            Entity.CompanyInformation comInfo = new BLL.CompanyInformation().GetModel();
            if (comInfo == null || comInfo.v401 == null)
            {
                MessageBox.Show("请先设置企业基本信息", "申报助手");
                return;
            }
            // The history file name is the MD5 hex digest of v401. The same v401 always resolves
            // to the same .fr file.
            string hashName = FormsAuthentication.HashPasswordForStoringInConfigFile(comInfo.v401, "MD5");
            string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + hashName + ".fr");
            // Without a history file, the method stops after loading the template: the tree and
            // sheets are left untouched.
            if (File.Exists(path1))
            {


                // The company model is fetched again here, separately from comInfo, to read v201
                // for the type lookup.
                decimal dw = new BLL.CompanyInformation().GetModel().v201;
                string comType = new BLL.CompanyInformation().GetComType(dw.ToString());


                BLL.zd_zlzjzl bll_zlz = new BLL.zd_zlzjzl();
                List<Entity.zd_zlzjzl> Hylb = bll_zlz.GetListArray(comType);
                // The first two list entries are dropped before the tree is built. A list with
                // fewer than two entries makes RemoveAt throw.
                Hylb.RemoveAt(0);
                Hylb.RemoveAt(0);
                new BLL.zd_zlzjzl().tradeTree(Hylb, treeList);
             

                // Removing the first two sheets must happen before readINI, because readINI uses
                // the section index directly as the sheet index.
                fpSpread1.Sheets.RemoveAt(0);
                fpSpread1.Sheets.RemoveAt(0);
               
                readINI(path1, fpSpread1);
                
                if (Convert.ToDouble(comType) == 1)
                {
                    // Indexes are removed from highest to lowest so that each removal does not
                    // shift the positions still to be removed. For type 1 this drops sheets 8, 7
                    // and 5 of the already trimmed set.
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(5);
                }
                else if (Convert.ToDouble(comType) == 2)
                {
                    fpSpread1.Sheets.RemoveAt(8);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(4);
                }
                else
                {
                    fpSpread1.Sheets.RemoveAt(7);
                    fpSpread1.Sheets.RemoveAt(6);
                    fpSpread1.Sheets.RemoveAt(5);
                    fpSpread1.Sheets.RemoveAt(4);
                }
            }
        }



        /// <summary>
        /// Writes one donation record per sheet row, starting at row 5 of sheet i. Columns 0, 1, 2
        /// and 6 receive the sequence number, name and two amounts.
        /// </summary>
        public void DonationAdjustmentDetail(int i, FpSpread fpSpread1, DataTable dt)
        {
            int rowJs = 5;
            if (dt != null)
            {
                // The template holds 19 data rows. Extra rows are inserted only when there are
                // more than 19 data rows, and then Count - 19 rows are inserted. For example, 25
                // rows inserts 6. Each insert at row 5 pushes the existing template rows down.
                if (dt.Rows.Count > 19)
                {
                    for (int row = 0; row < dt.Rows.Count - 19; row++)
                    {
                        // Each new row is inserted at row 5 and styled the same way as the
                        // template rows, with a double black border and a text cell type on every
                        // column.
                        fpSpread1.Sheets[i].Rows.Add(rowJs, 1);
                        fpSpread1.Sheets[i].Rows[rowJs].Font = new System.Drawing.Font("宋体", 10F);
                        for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                        {
                            ComplexBorder Border = new ComplexBorder(new ComplexBorderSide(ComplexBorderSideStyle.DoubleLine, Color.Black));
                            fpSpread1.Sheets[i].Cells[rowJs, col].Border = Border;
                            fpSpread1.Sheets[i].Cells[rowJs, col].CellType = ctc;//文本类型
                           
                        }
                       

                    }


                }
                for (int j_row = 0; j_row < dt.Rows.Count; j_row++)
                {
                    // Column 0 holds a 1-based sequence number, so the record at j_row 0 shows
                    // "1".
                    fpSpread1.Sheets[i].Cells[rowJs + j_row, 0].Text = (j_row + 1).ToString();
                    // Only null is checked here. A DBNull value yields an empty string because
                    // DBNull.ToString returns "".
                    fpSpread1.Sheets[i].Cells[rowJs + j_row, 1].Text = dt.Rows[j_row]["SZDWMC"] == null ? "" :  dt.Rows[j_row]["SZDWMC"].ToString();
                    // Missing amounts become "0", which is then formatted as "0.00". A value such
                    // as 500 is written as "500.00".
                    fpSpread1.Sheets[i].Cells[rowJs + j_row, 2].Text = Convert.ToDecimal(dt.Rows[j_row]["GY_ZZJE"] == null || dt.Rows[j_row]["GY_ZZJE"] == DBNull.Value ? "0" : dt.Rows[j_row]["GY_ZZJE"].ToString()).ToString("0.00");
                    fpSpread1.Sheets[i].Cells[rowJs + j_row, 6].Text = Convert.ToDecimal(dt.Rows[j_row]["FGY_ZZJE"] == null || dt.Rows[j_row]["FGY_ZZJE"] == DBNull.Value ? "0" : dt.Rows[j_row]["FGY_ZZJE"].ToString()).ToString("0.00");

                }
                fpSpread1.Sheets[i].Columns[1].HorizontalAlignment = CellHorizontalAlignment.Left;//水平对齐样式

                fpSpread1.Sheets[i].Columns[2].HorizontalAlignment = CellHorizontalAlignment.Right;//水平对齐样式
                fpSpread1.Sheets[i].Columns[6].HorizontalAlignment = CellHorizontalAlignment.Right;//水平对齐样式

            }
        }

        /// <summary>
        /// Writes investment income records starting at row 16 of sheet i. Columns 1 to 16 are
        /// filled from fixed column names in dt.
        /// </summary>
        public void InvestmentIncomeDetail(int i, FpSpread fpSpread1, DataTable dt)
        {
            int rowJs = 16;
            // The template holds 9 data rows. The loop inserts Count - 9 rows, so 12 records
            // insert 3. With 9 or fewer records the condition is false from the start and nothing
            // is inserted.
            for (int row = 0; row < dt.Rows.Count - 9; row++)
            {
                fpSpread1.Sheets[i].Rows.Add(rowJs, 1);
                fpSpread1.Sheets[i].Rows[rowJs].Font = new System.Drawing.Font("宋体", 10F);
                for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                {
                    ComplexBorder Border = new ComplexBorder(new ComplexBorderSide(ComplexBorderSideStyle.DoubleLine, Color.Black));
                    fpSpread1.Sheets[i].Cells[rowJs, col].Border = Border;
                    fpSpread1.Sheets[i].Cells[rowJs, col].CellType = ctc;//文本类型

                }


            }
            for (int j_row = 0; j_row < dt.Rows.Count; j_row++)
            {
                fpSpread1.Sheets[i].Rows[rowJs + j_row].Font = new System.Drawing.Font("宋体", 10F);
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 1].Text = dt.Rows[j_row]["BTZQY"] == null ? "" : dt.Rows[j_row]["BTZQY"].ToString();
                string TZXZ_DM = string.Empty;
                if (dt.Rows[j_row]["TZXZ_DM"] != null)
                {
                    // A code of "01" shows as direct investment. Every other value, including
                    // DBNull (whose text is ""), shows as stock investment.
                    fpSpread1.Sheets[i].Cells[rowJs + j_row, 2].Text = dt.Rows[j_row]["TZXZ_DM"].ToString() == "01" ? "直接投资" : "股票投资";
                }
                // In columns 3 and 4 a missing value shows "0.00". In the later columns a missing
                // value shows an empty string instead.
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 3].Text = dt.Rows[j_row]["TZCB"] == null || dt.Rows[j_row]["TZCB"] == DBNull.Value ? "0.00" : Convert.ToDecimal(dt.Rows[j_row]["TZCB"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 4].Text = dt.Rows[j_row]["TZBL"] == null || dt.Rows[j_row]["TZBL"] == DBNull.Value ? "0.00" : Convert.ToDecimal(dt.Rows[j_row]["TZBL"]).ToString("0.00");
                // Dates are written as yyyy-MM-dd. A value that cannot be converted to a date
                // makes Convert.ToDateTime throw.
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 5].Text = dt.Rows[j_row]["ZGJDSJ"] == DBNull.Value || dt.Rows[j_row]["ZGJDSJ"] == null ? "" : Convert.ToDateTime(dt.Rows[j_row]["ZGJDSJ"]).ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 6].Text = dt.Rows[j_row]["QYXTZSYJE"] == DBNull.Value || dt.Rows[j_row]["QYXTZSYJE"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["QYXTZSYJE"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 7].Text = dt.Rows[j_row]["QSSYZC"] == DBNull.Value || dt.Rows[j_row]["QSSYZC"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["QSSYZC"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 8].Text = dt.Rows[j_row]["WFPLRHGJJ"] == DBNull.Value || dt.Rows[j_row]["WFPLRHGJJ"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["WFPLRHGJJ"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 9].Text = dt.Rows[j_row]["BTZ_GXSD"] == DBNull.Value || dt.Rows[j_row]["BTZ_GXSD"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["BTZ_GXSD"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 10].Text = dt.Rows[j_row]["CHHJSQDZC"] == DBNull.Value || dt.Rows[j_row]["CHHJSQDZC"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["CHHJSQDZC"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 11].Text = dt.Rows[j_row]["JSTZBL"] == DBNull.Value || dt.Rows[j_row]["JSTZBL"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["JSTZBL"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 12].Text = dt.Rows[j_row]["SHCSTZCB"] == DBNull.Value || dt.Rows[j_row]["SHCSTZCB"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["SHCSTZCB"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 13].Text = dt.Rows[j_row]["CGCSTZCB"] == DBNull.Value || dt.Rows[j_row]["CGCSTZCB"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["CGCSTZCB"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 14].Text = dt.Rows[j_row]["LJWFPLRHYYGJ"] == DBNull.Value || dt.Rows[j_row]["LJWFPLRHYYGJ"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["LJWFPLRHYYGJ"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 15].Text = dt.Rows[j_row]["YQRGXSD"] == DBNull.Value || dt.Rows[j_row]["YQRGXSD"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["YQRGXSD"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 16].Text = dt.Rows[j_row]["HJ"] == DBNull.Value || dt.Rows[j_row]["HJ"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["HJ"]).ToString("0.00");
            }
            // This inclusive block runs from rowJs to rowJs + Count across columns 2 to 16. It
            // applies right alignment, the text cell type and the font to the written rows.
            fpSpread1.Sheets[i].Cells[rowJs, 2, rowJs + dt.Rows.Count, 16].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Cells[rowJs, 2, rowJs + dt.Rows.Count, 16].CellType = ctc;//文本类型
            fpSpread1.Sheets[i].Cells[rowJs, 2, rowJs + dt.Rows.Count, 16].Font = new System.Drawing.Font("宋体", 10F);
        }
        /// <summary>
        /// Writes resource-utilization rows starting at sheet row 9. The template holds 9 data
        /// rows; with more than 9 rows, Count - 9 rows are inserted, so 12 rows inserts 3.
        /// </summary>
        public void ResourceUtilizationIncome(int i, FpSpread fpSpread1, DataTable dt)
        {
            int rowJs = 9;
            if (dt.Rows.Count > 9)
            {
                for (int row = 0; row < dt.Rows.Count - 9; row++)
                {
                    fpSpread1.Sheets[i].Rows.Add(rowJs, 1);
                    fpSpread1.Sheets[i].Rows[rowJs].Font = new System.Drawing.Font("宋体", 10F);
                    for (int col = 0; col < fpSpread1.Sheets[i].Columns.Count; col++)
                    {
                        ComplexBorder Border = new ComplexBorder(new ComplexBorderSide(ComplexBorderSideStyle.DoubleLine, Color.Black));
                        fpSpread1.Sheets[i].Cells[rowJs, col].Border = Border;
                        fpSpread1.Sheets[i].Cells[rowJs, col].CellType = ctc;//文本类型

                    }


                }
            }
            for (int j_row = 0; j_row < dt.Rows.Count; j_row++)
            {
                fpSpread1.Sheets[i].Cells[rowJs+j_row, 0].Text = (j_row+1).ToString();
                // Columns 1 and 4 to 6 are copied as raw text without numeric formatting.
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 1].Text = dt.Rows[j_row]["JE01"] == DBNull.Value||dt.Rows[j_row]["JE01"]==null ? "" : dt.Rows[j_row]["JE01"].ToString();
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 2].Text = dt.Rows[j_row]["QDSJ"] == DBNull.Value || dt.Rows[j_row]["QDSJ"] == null ? "" : Convert.ToDateTime(dt.Rows[j_row]["QDSJ"].ToString()).ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 3].Text = dt.Rows[j_row]["YXQQ"] == DBNull.Value || dt.Rows[j_row]["YXQQ"] == null ? "" : Convert.ToDateTime(dt.Rows[j_row]["YXQQ"].ToString()).ToString("yyyy-MM-dd");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 4].Text = dt.Rows[j_row]["JE04"] == DBNull.Value || dt.Rows[j_row]["JE04"] == null ? "" : dt.Rows[j_row]["JE04"].ToString();
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 5].Text = dt.Rows[j_row]["JE05"] == DBNull.Value  || dt.Rows[j_row]["JE05"] == null ? "" : dt.Rows[j_row]["JE05"].ToString();
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 6].Text = dt.Rows[j_row]["JE06"] == DBNull.Value || dt.Rows[j_row]["JE06"] == null ? "" : dt.Rows[j_row]["JE06"].ToString();
                // JE07 alone shows "0.00" when missing. JE08 to JE10 show an empty string instead.
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 7].Text = dt.Rows[j_row]["JE07"] == DBNull.Value || dt.Rows[j_row]["JE07"] == null ? "0.00" : Convert.ToDecimal(dt.Rows[j_row]["JE07"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 8].Text = dt.Rows[j_row]["JE08"] == DBNull.Value||dt.Rows[j_row]["JE08"]==null ? "" : Convert.ToDecimal(dt.Rows[j_row]["JE08"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 9].Text = dt.Rows[j_row]["JE09"] == DBNull.Value || dt.Rows[j_row]["JE09"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["JE09"]).ToString("0.00");
                fpSpread1.Sheets[i].Cells[rowJs + j_row, 10].Text = dt.Rows[j_row]["JE10"] == DBNull.Value || dt.Rows[j_row]["JE10"] == null ? "" : Convert.ToDecimal(dt.Rows[j_row]["JE10"]).ToString("0.00");
            }
            // Only columns 9 and 10 are right-aligned here. The other columns keep the template's
            // alignment.
            fpSpread1.Sheets[i].Columns[9].HorizontalAlignment = CellHorizontalAlignment.Right;
            fpSpread1.Sheets[i].Columns[10].HorizontalAlignment = CellHorizontalAlignment.Right;

        }
        /// <summary>
        /// A single CTextCellType instance is shared by every cell range that readINI and the
        /// detail writers mark as text. It is created with the object, so it exists before any
        /// method runs.
        /// </summary>
        CTextCellType ctc = new CTextCellType();
    }
}
