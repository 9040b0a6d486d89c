/*
 * Fills the sheets of a FarPoint Spread workbook from a DataSet, driven by HisReportOutOption.ini
 * in the application's base directory. ReadIni reads the INI sections in file order and uses the
 * section at position i to describe sheet i, so section order must match sheet order; it stops at
 * the first section named 结束. For a section whose name contains A000000, it takes row 0 of table
 * A000000. It turns that row's Y flags into ticked check-box labels in fixed cells, then copies
 * column values into the cells named by the section's "row,column" keys. Other sections are read
 * but leave their sheet untouched.
 */
using System;
using System.IO;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.DrawingSpace;
using System.Drawing;
using FarPoint.Win.Spread.Model;
using System.Data.OleDb;
using System.Data.Odbc;
using FarPoint.Win;
using Entity;
using BLL;
using System.Collections.Specialized;
using System.Windows.Forms;
using Utility;
namespace AppUI.Report
{
    /// <summary>
    /// Keeps no state between calls that ReadIni depends on, so one instance can fill several
    /// workbooks in turn.
    /// </summary>
    public class MyReport
    {
        private CTextCellType ctc = new CTextCellType();

        /// <summary>
        /// Works on the sheets of fpSpread1 in place and returns nothing. A sheet index that a
        /// matching section points to must exist in the workbook. A null DataSet, a missing column
        /// or a malformed key raises an exception, and any cells written before that point stay
        /// changed.
        /// </summary>
        public void ReadIni(FpSpread fpSpread1, DataSet dtnew)
        {
            #region 取出企业的信息
            //取得企业基本信息
            BLL.CompanyInformation companybll = new BLL.CompanyInformation();
            Entity.CompanyInformation myModel = companybll.GetModel();
            // dt refers to the same DataSet object as dtnew, so nothing is copied here.
            DataSet dt = dtnew;
            #endregion

            #region 判断该excel表格有没对应的单元格映射和值映射

            //存储读取ini文件中所有section,一个section就是一个[]形括起来的标题
            StringCollection strColSection = new StringCollection();
            //得到exl的模板填充路径
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"HisReportOutOption.ini");
            //声明IniFile对象，将文件HisReportOutOption.ini载入。
            IniFiles ini = new IniFiles(path);
            //存储指定section里面的所有项.
            StringCollection strColCell = new System.Collections.Specialized.StringCollection();
            ////公共的单元格格式
            NameValueCollection nameCell = new NameValueCollection();

            //返回当前的ini文件中所有的Section的值.
            ini.ReadSections(strColSection);
            //遍历所有Section的值
            for (int i = 0; i < strColSection.Count; i++)
            {
                // Ends the whole method, not just this pass of the loop. Sections after 结束 are
                // never read, and their sheets keep the template text.
                if (strColSection[i] == "结束")
                {
                    return;
                }

                /// 读取，指定Section节下所有Ident的值
                /// strColSection[i]：指定读取的Section名称
                /// strColCell: 输出的Key集合.
                ini.ReadSection(strColSection[i], strColCell);
                // strColCell receives the section's keys and nameCell its key/value pairs. The
                // mapping loop below pairs them by position, so entry c in one must describe the
                // same INI line as entry c in the other.
                ini.ReadSectionValues(strColSection[i], nameCell);

                //获取该Section下的table
                DataTable dtec = new DataTable();
                // Uses Contains, so every section whose name includes A000000 reads the same table
                // and fills the sheet at its own position. A section without that text writes
                // nothing.
                if (strColSection[i].Contains("A000000"))
                {
                    // DataTableCollection returns null for a name it does not hold, so a DataSet
                    // without A000000 falls through the next check and leaves the sheet unchanged.
                    dtec = dt.Tables["A000000"];
                    //table不为空时才取文本框的值
                    if (dtec != null && dtec.Rows.Count > 0)
                    {
                        #region 获取基础文本框的值

                        //正常申报
                        if (dtec.Rows[0]["ZCSB"].ToString() == "Y")
                        {
                            // These three flags are tested independently, so more than one can be
                            // ticked. Each comparison is an exact, case-sensitive match on "Y",
                            // and a DBNull value turns into an empty string and counts as not set.
                            fpSpread1.Sheets[i].Cells[2, 0].Text = "正常申报√";
                        }
                        //更正申报
                        if (dtec.Rows[0]["GZSB"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[2, 3].Text = "更正申报√";
                        }
                        //补充申报
                        if (dtec.Rows[0]["BCSB"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[2, 6].Text = "补充申报√";
                        }

                        //企业是否是总机构
                        if (dtec.Rows[0]["ZJG"].ToString() == "Y")
                        {
                            // The first flag equal to Y in this chain wins. If ZJG, ANLZJG and FOU
                            // are all unset, cell [4,2] keeps whatever text the template had.
                            fpSpread1.Sheets[i].Cells[4, 2].Text = "是（总机构√      按比例缴纳总机构□ ）  否□ ";
                        }
                        else if (dtec.Rows[0]["ANLZJG"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[4, 2].Text = "是（总机构□      按比例缴纳总机构√ ）  否□ ";

                        }
                        else if (dtec.Rows[0]["FOU"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[4, 2].Text = "是（总机构□      按比例缴纳总机构□ ）  否√ ";

                        }

                        //减免税情况
                        if (dtec.Rows[0]["JMQY_S"].ToString() == "Y")
                        {
                            // This pair, and the ones at rows 7 and 9, always write one of the two
                            // labels. The template text in these cells is therefore always
                            // replaced, and "否" is ticked whenever the flag is not Y.
                            fpSpread1.Sheets[i].Cells[5, 6].Text = "是√              否□";
                        }
                        else
                        {
                            fpSpread1.Sheets[i].Cells[5, 6].Text = "是□              否√";
                        }
                        //减征情况
                        if (dtec.Rows[0]["JZHY_S"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[7, 6].Text = "是√              否□";
                        }
                        else
                        {
                            fpSpread1.Sheets[i].Cells[7, 6].Text = "是□              否√";
                        }
                        //高利境外
                        if (dtec.Rows[0]["GLJY_S"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[9, 6].Text = "是√              否□";
                        }
                        else
                        {
                            fpSpread1.Sheets[i].Cells[9, 6].Text = "是□              否√";
                        }

                        //受控外国企业
                        if (dtec.Rows[0]["SSGS_JN"].ToString() == "Y")
                        {
                            // The domestic flag is checked before the foreign one, so if both are
                            // Y only 境内 is ticked. If neither is Y, 否 is ticked.
                            fpSpread1.Sheets[i].Cells[10, 6].Text = "是（境内√境外□） 否□  ";
                        }
                        else if (dtec.Rows[0]["SSGS_JW"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[10, 6].Text = "是（境内□境外√） 否□  ";
                        }
                        else
                        {
                            fpSpread1.Sheets[i].Cells[10, 6].Text = "是（境内□境外□） 否√  ";

                        }

                        //会计制度
                        if (dtec.Rows[0]["KJZE_YBQY"].ToString() == "Y")
                        {
                            // This chain covers only the first five accounting choices. If none of
                            // them is Y, cell [12,2] keeps the template text, and the Replace
                            // calls below then work on that text.
                            fpSpread1.Sheets[i].Cells[12, 2].Text = "一般企业√ 银行□  证券□ 保险□ 担保□  ";
                        }
                        else if (dtec.Rows[0]["KJZE_YH"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = "一般企业□ 银行√  证券□ 保险□ 担保□  ";

                        }
                        else if (dtec.Rows[0]["KJZE_ZQ"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = "一般企业□ 银行□  证券√ 保险□ 担保□  ";

                        }
                        else if (dtec.Rows[0]["KJZE_BX"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = "一般企业□ 银行□  证券□ 保险√ 担保□  ";
                        }
                        else if (dtec.Rows[0]["KJZE_DB"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = "一般企业□ 银行□  证券□ 保险□ 担保√ ";

                        }
                        // bj is taken once, after the chain above. Each Replace below builds its
                        // result from this same snapshot. A label that does not appear in the text
                        // leaves it unchanged.
                        string bj = fpSpread1.Sheets[i].Cells[12, 2].Text.ToString();
                        // For the first five flags, the text from the chain already holds the
                        // tick, so the replacement writes back the same string.
                        if (dtec.Rows[0]["KJZE_YBQY"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("一般企业□", "一般企业√");

                        }
                        if (dtec.Rows[0]["KJZE_YH"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("银行□", "银行√");

                        }
                        if (dtec.Rows[0]["KJZE_ZQ"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("证券□", "证券√");

                        }
                        if (dtec.Rows[0]["KJZE_BX"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("保险□", "保险√");
                        }
                        if (dtec.Rows[0]["KJZE_DB"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("担保□", "担保√");

                        }
                        if (dtec.Rows[0]["KJZE_XQY"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("小企业会计准则□", "小企业会计准则√");
                        }
                        if (dtec.Rows[0]["KJZE_QY"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("企业会计制度□", "企业会计制度√");
                        }
                        if (dtec.Rows[0]["KJZE_SYDW"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("事业单位会计制度□", "事业单位会计制度√");
                        }
                        if (dtec.Rows[0]["KJZE_KXSY"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("科学事业单位会计制度□", "科学事业单位会计制度√");

                        }
                        if (dtec.Rows[0]["KJZE_YY"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("医院会计制度□", "医院会计制度√");

                        }
                        if (dtec.Rows[0]["KJZE_GDXX"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("高等学校会计制度□", "高等学校会计制度√");

                        }
                        if (dtec.Rows[0]["KJZE_ZXX"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("中小学校会计制度□", "中小学校会计制度√");

                        }
                        if (dtec.Rows[0]["KJZE_CP"].ToString() == "Y")
                        {
                            // The search text begins with a space, so it only matches a label that
                            // has a space before it in the cell.
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace(" 彩票机构会计制度□", " 彩票机构会计制度√");

                        }
                        if (dtec.Rows[0]["KJZE_FYL"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("民间非营利组织会计制度□", "民间非营利组织会计制度√");
                        }
                        if (dtec.Rows[0]["KJZE_CJT"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("村集体经济组织会计制度□", "村集体经济组织会计制度√");
                        }
                        if (dtec.Rows[0]["KJZE_NM"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("农民专业合作社财务会计制度（试行）□", "农民专业合作社财务会计制度（试行）√");

                        }
                        if (dtec.Rows[0]["KJZE_QT"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[12, 2].Text = bj.Replace("其他□", "其他√");

                        }

                        //记账本位币种类
                        if (dtec.Rows[0]["RMB"].ToString() == "Y")
                        {
                            // If neither RMB nor QT is Y, cell [22,2] keeps the template text. The
                            // same holds for the KJZC pair at [22,6].
                            fpSpread1.Sheets[i].Cells[22, 2].Text = "人民币√  其他□";
                        }
                        else if (dtec.Rows[0]["QT"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[22, 2].Text = "人民币□  其他√";

                        }
                        //科技创新
                        if (dtec.Rows[0]["KJZC_S"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[22, 6].Text = "是√              否□ ";
                        }
                        else if (dtec.Rows[0]["KJZC_F"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[22, 6].Text = "是□              否√ ";

                        }
                        //资产折旧、摊销的会计处理方法
                        if (dtec.Rows[0]["ZJFF_PJF"].ToString() == "Y")
                        {
                            // The first Y among the five depreciation flags decides the text. With
                            // none set, cell [24,2] is left as the template had it.
                            fpSpread1.Sheets[i].Cells[24, 2].Text = "年限平均法√  工作量法□  双倍余额递减法□  年数总和法□  其他□ ";
                        }
                        else if (dtec.Rows[0]["ZJFF_GZL"].ToString() == "Y")
                        {

                            fpSpread1.Sheets[i].Cells[24, 2].Text = "年限平均法□  工作量法√  双倍余额递减法□  年数总和法□  其他□ ";
                        }
                        else if (dtec.Rows[0]["ZJFF_DJF"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[24, 2].Text = "年限平均法□  工作量法□  双倍余额递减法√  年数总和法□  其他□ ";

                        }
                        else if (dtec.Rows[0]["ZJFF_ZHF"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[24, 2].Text = "年限平均法□  工作量法□  双倍余额递减法□  年数总和法√  其他□";

                        }
                        else if (dtec.Rows[0]["ZJFF_QT"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[24, 2].Text = "年限平均法□  工作量法□  双倍余额递减法□  年数总和法□  其他√ ";

                        }
                        //存货计价（发出）方法
                        string bl = ""; bl = fpSpread1.Sheets[i].Cells[25, 2].Text.ToString();
                        if (dtec.Rows[0]["JJFF_XJXC"].ToString() == "Y")
                        {
                            // bl is updated along with the cell, so each later Replace builds on
                            // the earlier ones and ticks add up. For example, with JJFF_XJXC and
                            // JJFF_JHCB both Y, the cell ends with both 先进先出法√ and 计划成本法√.
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("先进先出法□", "先进先出法√");

                        }
                        if (dtec.Rows[0]["JJFF_JQPJ"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("移动加权平均法□", "移动加权平均法√");
                        }
                        if (dtec.Rows[0]["JJFF_GBJJ"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("个别计价法□", "个别计价法√");
                        }
                        if (dtec.Rows[0]["JJFF_MLL"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("毛利率法□", "毛利率法√");
                        }
                        if (dtec.Rows[0]["JJFF_LS"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("零售价法□", "零售价法√");
                        }
                        if (dtec.Rows[0]["JJFF_JHCB"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("计划成本法□", "计划成本法√");
                        }
                        if (dtec.Rows[0]["JJFF_QT"].ToString() == "Y")
                        {
                            // String.Replace changes every occurrence, so any other "其他□" in this
                            // cell's text is ticked too.
                            fpSpread1.Sheets[i].Cells[25, 2].Text = bl = bl.Replace("其他□", "其他√");
                        }

                        //坏账损失
                        if (dtec.Rows[0]["HZSS_BDF"].ToString() == "Y")
                        {
                            // If neither bad-debt flag is Y, cell [27,2] keeps its template text.
                            fpSpread1.Sheets[i].Cells[27, 2].Text = "备抵法√      直接核销法□";
                        }
                        else if (dtec.Rows[0]["HZSS_ZJHX"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[27, 2].Text = "备抵法□      直接核销法√";
                        }
                        //所得税的核算方法
                        if (dtec.Rows[0]["JSFF_YF"].ToString() == "Y")
                        {
                            // JSFF_YF takes priority over JSFF_ZW, which takes priority over
                            // JSFF_QT. With none set, cell [28,2] is left unchanged.
                            fpSpread1.Sheets[i].Cells[28, 2].Text = "应付税款法√  资产负债表债务法□  其他□";
                        }
                        else if (dtec.Rows[0]["JSFF_ZW"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[28, 2].Text = "应付税款法□  资产负债表债务法√  其他□";
                        }
                        else if (dtec.Rows[0]["JSFF_QT"].ToString() == "Y")
                        {
                            fpSpread1.Sheets[i].Cells[28, 2].Text = "应付税款法□  资产负债表债务法□  其他√";
                        }
                        #endregion

                        #region 填充exl单元格的值  取表名作为key

                        //取数据库表的各个字段的值 附到选择的单元格中
                        for (int c = 0; c < strColCell.Count; c++)
                        {

                            // The outer check has already ensured that dtec has a row, so every
                            // key in the section is processed.
                            if (dtec.Rows.Count > 0)
                            {

                                // Each INI line here reads key = column name. The key gives the
                                // cell position and the trimmed value names the DataTable column
                                // in row 0 to copy.
                                string m_Key = strColCell[c];
                                //取数据库表的列名
                                string m_Column = nameCell[c].Trim();
                                //转成list类型的字符串数组
                                string[] value = m_Key.Split(',');
                                //string类型转化行列
                                int m_Row = Convert.ToInt32(value[0]);
                                // The INI key is read as "a,b". The first number goes to the row
                                // index and the second to the column index. For example, key "5,3"
                                // writes to Cells[5, 3]. A key without a comma, or with a part that is
                                // not a number, throws before the try block is reached.
                                int m_Col = Convert.ToInt32(value[1]);
                                // A column that is not in dtec, or a row or column index outside
                                // the sheet, throws inside this block. The exception is rethrown
                                // to the caller, and cells written earlier in the loop remain.
                                try
                                {
                                    // A DBNull or null value is written as a single space, not an
                                    // empty string. Other values go through Convert.ToString, so
                                    // numbers and dates appear in the current culture's default
                                    // format.
                                    fpSpread1.Sheets[i].Cells[m_Row, m_Col].Text = (dtec.Rows[0][m_Column] != System.DBNull.Value) && (dtec.Rows[0][m_Column] != null) ? Convert.ToString(dtec.Rows[0][m_Column]) : " ";
                                    // Every mapped cell gets General alignment and 10-point 宋体,
                                    // replacing whatever alignment and font the template gave that
                                    // cell. The check-box cells above keep their template
                                    // formatting.
                                    fpSpread1.Sheets[i].Cells[m_Row, m_Col].HorizontalAlignment = CellHorizontalAlignment.General;
                                    // A new Font object is created for each mapped cell.
                                    fpSpread1.Sheets[i].Cells[m_Row, m_Col].Font = new System.Drawing.Font("宋体", 10);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            #endregion
        }

        private void ReJcxx(string path, FpSpread fpSpread1)
        {
        }
    }
}
