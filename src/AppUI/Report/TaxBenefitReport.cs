/*
 * Builds two PDF reports for the company: a comparison of tax benefits against benchmarks for the
 * same industry and scale, and a risk-scan report. yybg_Click first calls yybg_load, which
 * decompresses three data files into DataSets and resolves the company's industry code into the
 * static strhy, IndustryType and IndustryName; DetermineCompanyScale then sets the static
 * CompanyScale from d10010, com.v104 and com.v105. yybg_Click filters the indicator rows by that
 * scale and industry and compares each benchmark with the value from BenefitCalculator.zbhz. It
 * collects the narrative text in strcom and the table rows in list. CreatePdf asks for a save
 * path, writes the benefit report from list and the narrative, then calls CreatePdf1, which writes
 * the risk report into the same folder by invoking TaxReportChecker methods by name. CreatePdf
 * reads list, so yybg_Click must fill it first.
 */
using System.Data;
using System.Windows.Forms;
using BLL;
using Entity;
using DALROTIA.Common.DataTransformer;
using Utility;
using System;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Collections.Generic;
using AppUI.CompanyInformation;

namespace AppUI.Report
{
    /// <summary>
    /// Construction reads three tax item values and the company model. yybg_Click drives everything
    /// after that, and the static industry and scale fields below keep their values across
    /// instances.
    /// </summary>
    public class TaxBenefitReport
    {
        /// <summary>
        /// Static, so the industry class from the last successful lookup stays in place for later
        /// instances. yybg_load fills it from the mlbz column, and DetermineCompanyScale branches
        /// on it.
        /// </summary>
        public static string IndustryType = "";
        /// <summary>
        /// Scale label used as the hy_lx filter when selecting indicator rows. It starts as 微型 and
        /// is only overwritten when DetermineCompanyScale meets a listed IndustryType, so an
        /// unlisted type keeps the previous value.
        /// </summary>
        public static string CompanyScale="微型";
        /// <summary>
        /// Industry code matched in yybg_load, either the three- or the two-character prefix of
        /// hyDm, and used as the hy_dm filter for indicator rows.
        /// </summary>
        public static string strhy = "";
        /// <summary>
        /// Industry name from the hymc column, printed in the basic section of the benefit report.
        /// </summary>
        public static string IndustryName="";
        /// <summary>
        /// Replaced by yybg_load with the decompressed yh_yhbg.fr. Its single table maps each
        /// indicator code zb to an item name and the three text templates used by yybg_Click.
        /// </summary>
        public DataSet BenefitDataSet = new DataSet(); 
        /// <summary>
        /// Replaced with yh_zb.fr. Its rows carry the scale hy_lx, the industry hy_dm, the
        /// benchmark jz and the indicator code zb.
        /// </summary>
        public DataSet IndicatorDataSet = new DataSet();
        /// <summary>
        /// Replaced with yh_hyys.fr. Its rows carry hy_dm, xlbz, mlbz and hymc, which the industry
        /// lookup uses.
        /// </summary>
        public DataSet IndustryDataSet = new DataSet();
        /// <summary>
        /// Read once when the object is built, so a report reflects the tax items as they were at
        /// construction. d10010 is both the revenue test in the scale rules and the revenue printed
        /// in the benefit report.
        /// </summary>
        private decimal d10010 = new BLL.TaxItem().GetValueItemOpenonceD("10010");
        /// <summary>
        /// Printed as total profit in the benefit report and used nowhere else here.
        /// </summary>
        private decimal d10130 = new BLL.TaxItem().GetValueItemOpenonceD("10130");
        /// <summary>
        /// Printed as the actual income tax payable in the benefit report and used nowhere else
        /// here.
        /// </summary>
        private decimal d10310 = new BLL.TaxItem().GetValueItemOpenonceD("10310");
        /// <summary>
        /// Company model loaded at construction. Its v104 and v105 drive the scale rules, and its
        /// name, dates and capital fill both reports.
        /// </summary>
        Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
        /// <summary>
        /// Each entry is {item name, benchmark percentage, company percentage}. The field stays
        /// null until yybg_Click assigns it, and CreatePdf reads its Count.
        /// </summary>
        private List<string[]> list;
         
        public TaxBenefitReport()
        {
        }
        /// <summary>
        /// Both out names start empty and are only set inside CreatePdf, so a caller gets empty
        /// strings when data is missing or an error occurs before saving. Any exception is caught
        /// here and shown in a message box instead of reaching the caller.
        /// </summary>
        public void yybg_Click(out string filename, out string filename2)
        {
            filename = "";
            filename2 = "";
            try
            {    
                // One calculator serves every indicator in the loop below through zbhz.
                BenefitCalculator yhsx = new BenefitCalculator();
               
                 // Must run first: it fills the three DataSets and sets strhy and CompanyScale,
                 // which the row filter below depends on.
                 yybg_load();

                 // Accumulates the numbered narrative. Each benefit item adds its name and one
                 // filled template, ending with a newline and four spaces so CreatePdf can split
                 // the text into paragraphs.
                 string strcom = "";

                 // A fresh list on each call, so rows from an earlier run are not carried into the
                 // new table.
                 list = new List<string[]>();

                 
                //规模 行业 把指标赋值上去。
                    if (this.IndicatorDataSet != null && this.IndicatorDataSet.Tables.Count > 0)
                    {
                        // Only the first table of the indicator set is read.
                        DataTable dtrzb = this.IndicatorDataSet.Tables[0];
                        if (dtrzb != null && dtrzb.Rows.Count > 0)
                        {
                            // Keeps the rows for the current scale and industry, e.g. hy_lx='小型'
                            // and hy_dm='651'. If none match, strcom and list stay empty and
                            // CreatePdf still writes both reports, with a header-only table.
                            DataRow[] drsr = dtrzb.Select("hy_lx='" + CompanyScale + "' and hy_dm='"+strhy+"'");
                            if (drsr != null && drsr.Length > 0)
                            {
                                // Narrative counter. It advances only for items that have a name,
                                // unlike the table row counter in CreatePdf.
                                int i = 1;
                                foreach (DataRow drrzb in drsr)
                                {
                                   
                                    decimal d1 = 0;
                                    // A DataRow gives DBNull rather than null for a missing value.
                                    // DBNull's text is empty, so TryParse fails and d1 stays 0, as
                                    // it does for any non-numeric jz.
                                    if (drrzb["jz"] != null)
                                    {
                                        decimal tempdecimal = 0;
                                        bool d1jg = decimal.TryParse(drrzb["jz"].ToString(), out tempdecimal);
                                        d1 = tempdecimal;
                                    }
                                    if (drrzb["zb"] != null && !string.IsNullOrEmpty(drrzb["zb"].ToString()))
                                    {
                                        string strzb = drrzb["zb"].ToString();
                                        // d2 is the company's value for this indicator code from
                                        // the calculator, rounded to six decimals before it is
                                        // compared and printed.
                                        decimal d2 = yhsx.zbhz(strzb);
                                        d2 = Math.Round(d2, 6);
                                        // An indicator is skipped when both the benchmark and the
                                        // company value are zero, so it adds neither text nor a
                                        // table row.
                                        if (d2 != 0 || d1 != 0)
                                        {
                                            // The template set must hold exactly one table;
                                            // otherwise the indicator is skipped without a
                                            // message.
                                            if (this.BenefitDataSet != null && this.BenefitDataSet.Tables.Count == 1)
                                            {
                                                DataTable dt = this.BenefitDataSet.Tables[0];
                                                if (dt != null && dt.Rows.Count > 0)
                                                {
                                                    // Looks up the template row for the indicator code.
                                                    // Only the first match is used, and an indicator
                                                    // with no template row is skipped.
                                                    DataRow[] dr = dt.Select("zb='" + strzb + "'");
                                                    if (dr != null && dr.Length > 0)
                                                    {
                                                        if (dr[0]["xmmc"] != null && !string.IsNullOrEmpty(dr[0]["xmmc"].ToString()))
                                                        {
                                                            strcom += i + "、" + dr[0]["xmmc"].ToString() + "：";
                                                            i++;
                                                        }
                                                        // Picks one of three templates: wxs when the company
                                                        // value is zero, gypjz when it reaches the
                                                        // benchmark, and xypjz when it is below. E.g. d1 =
                                                        // 0.05, d2 = 0.08 takes gypjz with *** → 0.05 and
                                                        // ### → 0.08. d2 = 0.03 would take xypjz with the
                                                        // same substitutions. The values go in as raw
                                                        // decimals, not percentages.
                                                        if (d2 == 0)
                                                        {
                                                            if (dr[0]["wxs"] != null && !string.IsNullOrEmpty(dr[0]["wxs"].ToString()))
                                                            {
                                                                strcom += dr[0]["wxs"].ToString();
                                                                strcom = strcom.Replace("***", d1.ToString());
                                                            }

                                                        }
                                                        else if (d2 >= d1)
                                                        {
                                                            if (dr[0]["gypjz"] != null && !string.IsNullOrEmpty(dr[0]["gypjz"].ToString()))
                                                            {
                                                                strcom += dr[0]["gypjz"].ToString();
                                                                // Replace works on all of strcom, not only the text
                                                                // just appended, so any *** and ### present take
                                                                // this item's benchmark and company value.
                                                                strcom = strcom.Replace("***", d1.ToString()).Replace("###", d2.ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (dr[0]["xypjz"] != null && !string.IsNullOrEmpty(dr[0]["xypjz"].ToString()))
                                                            {
                                                                strcom += dr[0]["xypjz"].ToString();
                                                                strcom = strcom.Replace("***", d1.ToString()).Replace("###", d2.ToString());
                                                            }
                                                        }
                                                        // The newline separates items for the Split in
                                                        // CreatePdf, where Trim removes the four spaces.
                                                        strcom += "\n    ";
                                                        strcom.Substring(0, strcom.Length - 4);
                                                        // Table row for CreatePdf. str[0] stays null when
                                                        // the item has no name, and CreatePdf prints that as
                                                        // empty.
                                                        string[] str = new string[3];
                                                        if (dr[0]["xmmc"] != null && !string.IsNullOrEmpty(dr[0]["xmmc"].ToString()))
                                                        {
                                                            str[0] = dr[0]["xmmc"].ToString();// 项目
                                                        }
                                                        // Benchmark as a percentage: the value times 100,
                                                        // rounded to four decimals, with % appended. The
                                                        // exact text 0.0000% is shown as 0 instead.
                                                        str[1] = Math.Round(d1 * 100, 4) + "%"=="0.0000%"? "0" :(Math.Round(d1 * 100, 4) + "%");// 同行业
                                                        // Same formatting for the company value, e.g. d2 =
                                                        // 0.081234 gives 8.1234%.
                                                        str[2] = Math.Round(d2 * 100, 4) + "%" == "0.0000%" ? "0" : (Math.Round(d2 * 100, 4) + "%");//本行业
                                                        list.Add(str);
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // Reached when the indicator set has no tables, such as when yybg_load
                        // stopped at a missing file. No PDF is produced and both out names stay
                        // empty.
                        MessageBox.Show("预装数据不存在，请升级到VIP版", "示例公司");
                        return ;
                    }

              

                // Passes the narrative. A non-empty result carries the success text of one or both
                // reports; an empty result means the save dialog was not confirmed.
                string result = CreatePdf(strcom, out filename,out filename2);
                if (result.Length>0)
                {
                    MessageBox.Show(result, "示例公司");
                 }
             }
            catch(Exception ex)
            {
                // Shows errors from either stage, including the file-in-use exception that
                // CreatePdf throws when an existing report cannot be deleted.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the three data files in order and stops at the first missing one after a message.
        /// That leaves the remaining DataSets and the static industry fields as they were; the
        /// industry and scale are only resolved when all three files exist.
        /// </summary>
        public void yybg_load()
        {
            // All three files are looked up under the yhbg folder beside the application's base
            // directory.
            string pathwork = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yhbg\\yh_yhbg.fr");
            string pathwork2 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yhbg\\yh_zb.fr");
            string pathwork3 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yhbg\\yh_hyys.fr");
            if (System.IO.File.Exists(pathwork))
            {
                 BenefitDataSet = Compresser.DecompressFileToDataSet(pathwork);
                 
            }
            else
            {
                MessageBox.Show("VIP预装文件不存在", "示例公司");
                return;
            }
            if (System.IO.File.Exists(pathwork2))
            {
                
                IndicatorDataSet = Compresser.DecompressFileToDataSet(pathwork2);

            }
            else
            {
                MessageBox.Show("VIP预装文件不存在", "示例公司");
                return;
            }
            if (System.IO.File.Exists(pathwork3))
            {
                
                IndustryDataSet = Compresser.DecompressFileToDataSet(pathwork3);

            }
            else
            {
                MessageBox.Show("VIP预装文件不存在", "示例公司");
                return;
            }

            // An empty code is written back as 941 into the shared company model itself, so later
            // readers of hyDm see it too.
            if (string.IsNullOrEmpty(AppUI.CompanyInformation.Model.Instance.djvo.hyDm))
            {
                AppUI.CompanyInformation.Model.Instance.djvo.hyDm = "941";
            }

            // Both prefixes are tried so a table row may hold either a three- or a two-character
            // code; e.g. hyDm 6510 gives 651 and 65. A code shorter than three characters makes
            // Substring throw, and yybg_Click reports that in its catch.
            string hydm = AppUI.CompanyInformation.Model.Instance.djvo.hyDm.Substring(0, 3);
            string hydm1 = AppUI.CompanyInformation.Model.Instance.djvo.hyDm.Substring(0, 2);
            if (this.IndustryDataSet != null && this.IndustryDataSet.Tables.Count == 1)
            {
                DataTable dt = this.IndustryDataSet.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only rows with xlbz 'N' are candidates, and the first row in table order
                    // whose hy_dm equals either prefix wins. With no match, the static industry
                    // fields and CompanyScale keep their earlier values.
                    DataRow[] dr = dt.Select("xlbz='N'");
                    foreach (DataRow drhy in dr)
                    {
                        if (drhy["hy_dm"] != null && !string.IsNullOrEmpty(drhy["hy_dm"].ToString())
                            && (drhy["hy_dm"].ToString() == hydm || drhy["hy_dm"].ToString() == hydm1)
                            )
                        {
                            // Set before DetermineCompanyScale runs, because its branch depends on
                            // IndustryType.
                            strhy = drhy["hy_dm"].ToString();
                            IndustryType = drhy["mlbz"].ToString();
                            IndustryName= drhy["hymc"].ToString();
                            //判断 所属规模
                            DetermineCompanyScale();
                            break;
                        }
                    }
                }
            }
        }
         

        /// <summary>
        /// Maps IndustryType to one threshold ladder and writes CompanyScale. A null, empty or
        /// unlisted type leaves the scale as it was. Each ladder is tested from large down; the
        /// first tier whose conditions all hold wins, and failing any one condition drops to the
        /// next tier.
        /// </summary>
        public void DetermineCompanyScale()
        {
            if (IndustryType != null && !string.IsNullOrEmpty(IndustryType))
            {
                if (IndustryType == "农林牧渔")
                {
                    // Revenue alone decides here: e.g. d10010 = 6,000,000 fails 200,000,000 but
                    // passes 5,000,000, giving 中型.
                    if (d10010 >= 200000000)
                    {
                        CompanyScale = "大型";
                    }
                    else if (d10010 >= 5000000)
                    {
                        CompanyScale = "中型";
                    }
                    else if (d10010 >= 500000)
                    {
                        CompanyScale = "小型";
                    }
                    else
                    {
                        CompanyScale = "微型";
                    }
                }
                else if (IndustryType == "工业")
                {
                    // Revenue and headcount ladder: e.g. d10010 = 30,000,000 and v104 = 250 pass
                    // neither the large pair nor the 300-person medium test, but pass 3,000,000
                    // and 20, giving 小型.
                    yysr_rs(400000000, 1000, 20000000, 300, 3000000, 20);
                }
                else if (IndustryType == "建筑")
                {
                    // d10010 and com.v105 must both reach each tier, e.g. 800,000,000 each for 大型.
                    yysr_zcze(800000000, 800000000, 60000000, 50000000, 3000000, 3000000);
                }
                else if (IndustryType == "批发")
                {
                    yysr_rs(400000000, 200, 50000000, 20, 10000000, 5);
                }
                else if (IndustryType == "零售")
                {
                    yysr_rs(200000000, 300, 5000000, 50, 1000000, 10);
                }
                else if (IndustryType == "交通")
                {
                    yysr_rs(300000000, 1000, 30000000, 300, 2000000, 20);
                }
                else if (IndustryType == "仓储")
                {
                    yysr_rs(300000000, 200, 10000000, 100, 1000000, 20);
                }
                else if (IndustryType == "邮政")
                {
                    yysr_rs(300000000, 1000, 20000000, 300, 1000000, 20);
                }
                else if (IndustryType == "住宿" || IndustryType == "餐饮")
                {
                    // Two type names share one ladder.
                    yysr_rs(100000000, 300, 20000000, 100, 1000000, 10);
                }
                else if (IndustryType == "信息传输")
                {
                    yysr_rs(1000000000, 2000, 10000000, 100, 1000000, 10);
                }
                else if (IndustryType == "软件服务")
                {
                    yysr_rs(100000000, 300, 10000000, 100, 500000, 10);
                }
                else if (IndustryType == "物业管理")
                {
                    // Here the small tier needs 5,000,000 revenue and 100 people, so a company
                    // with 1,000 people but 4,000,000 revenue ends as 微型.
                    yysr_rs(50000000, 1000, 10000000, 300, 5000000, 100);
                }
                else if (IndustryType == "房地产")
                {
                    // The first, third and fifth arguments test d10010 and the others test
                    // com.v105, so the medium tier here needs 10,000,000 and 50,000,000.
                    yysr_zcze(2000000000, 100000000, 10000000, 50000000, 1000000, 20000000);
                }
                else if (IndustryType == "租赁")
                {

                    // Each tier needs both com.v104 and com.v105 to reach their thresholds.
                    if (com.v104 >= 300 && com.v105 >= 1200000000)
                    {
                        CompanyScale = "大型";
                    }
                    else if (com.v104 >= 100 && com.v105 >= 80000000)
                    {
                        CompanyScale = "中型";
                    }
                    else if (com.v104 >= 10 && com.v105 >= 1000000)
                    {
                        CompanyScale = "小型";
                    }
                    else
                    {
                        CompanyScale = "微型";
                    }
                }
                else if (IndustryType == "其他")
                {

                    // Only com.v104 counts for this type.
                    if (com.v104 >= 300)
                    {
                        CompanyScale = "大型";
                    }
                    else if (com.v104 >= 100)
                    {
                        CompanyScale = "中型";
                    }
                    else if (com.v104 >= 10)
                    {
                        CompanyScale = "小型";
                    }
                    else
                    {
                        CompanyScale = "微型";
                    }

                }

                else if (IndustryType == "货币金融服务" || IndustryType == "控股公司")
                {
                    // Financial types use com.v105 alone through zcze.
                    zcze(400000000, 50000000, 500000);
                }
                else if (IndustryType == "非货币" || IndustryType == "其他金融业")
                {
                    zcze(10000000, 2000000, 500000);
                }
                else if (IndustryType == "资本市场")
                {
                    zcze(10000000, 1000000, 100000);
                }
                else if (IndustryType == "保险业")
                {
                    zcze(50000000, 4000000, 200000);
                }
                else if (IndustryType == "金融信托")
                {
                    zcze(10000000, 4000000, 200000);
                }

            }


        }

        /// <summary>
        /// 资产总额类型
        /// </summary>
        private void zcze(decimal d1,decimal d2,decimal d3)
        {
            // Single-value ladder on com.v105 with inclusive tests: e.g. with thresholds
            // 10,000,000 / 2,000,000 / 500,000, a value of exactly 2,000,000 gives 中型.
            if ( com.v105 >= d1)
            {
                CompanyScale = "大型";
            }
            else if ( com.v105 >= d2)
            {
                CompanyScale = "中型";
            }
            else if ( com.v105 >= d3)
            {
                CompanyScale = "小型";
            }
            else
            {
                CompanyScale = "微型";
            }
        }

        /// <summary>
        /// 营收与资产总额类型
        /// </summary>
        private void yysr_zcze(decimal d1,decimal i1, decimal d2,decimal i2, decimal d3,decimal i3)
        {
            // The d parameters test d10010 and the i parameters test com.v105. A tier holds only
            // if both reach their thresholds.
            if (d10010 >= d1 && com.v105 >= i1)
            {
                CompanyScale = "大型";
            }
            else if (d10010 >= d2 && com.v105 >= i2)
            {
                CompanyScale = "中型";
            }
            else if (d10010 >= d3 && com.v105 >= i3)
            {
                CompanyScale = "小型";
            }
            else
            {
                CompanyScale = "微型";
            }
        }
        /// <summary>
        /// 营收人数
        /// </summary>
        private void yysr_rs(decimal d1, int i1, decimal d2, int i2, decimal d3, int i3)
        {
            // Same ladder as yysr_zcze, but the second test compares headcount com.v104 with
            // integer thresholds.
            if (d10010 >= d1 && com.v104>=i1)
            {
                CompanyScale = "大型";
            }
            else if (d10010 >= d2 && com.v104 >= i2)
            {
                CompanyScale = "中型";
            }
            else if (d10010 >= d3 && com.v104 >= i3)
            {
                CompanyScale = "小型";
            }
            else
            {
                CompanyScale = "微型";
            }
        }
        /// <summary>
        /// 生成享受项目报告，并友好提示创建风险扫描报告
        /// </summary>
        public string CreatePdf(string strcom, out string filename, out string filename2)
        {
            // Returns an empty string when the dialog is not confirmed. Otherwise it returns the
            // benefit report's success text plus whatever CreatePdf1 returns. strcom is the
            // narrative built by yybg_Click.
            filename2 = "";
            string strpdf = "";
            // The ,0 suffix selects the first font in the SimSun collection file. IDENTITY_H is
            // the horizontal Unicode encoding iTextSharp needs for Chinese text, and the font is
            // not embedded in this file.
            string pathwork = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp\\simsun.ttc,0");
            BaseFont bf = BaseFont.CreateFont(pathwork, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            string result = "";               
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = "税收优惠与风险报告";
                saveFileDialog1.DefaultExt = ".pdf";
                saveFileDialog1.Filter = "Text documents (.pdf)|*.pdf";
                // filename takes the dialog's name even when the dialog is cancelled, but nothing
                // is written unless the result is OK.
                DialogResult d = saveFileDialog1.ShowDialog();
                filename = saveFileDialog1.FileName.ToString();
                if (d == DialogResult.OK)
                {
                    try
                    {
                        // Existing files are deleted first. Any failure here becomes the
                        // file-in-use exception with filename cleared; it leaves this method and
                        // yybg_Click shows it.
                        if (System.IO.File.Exists(filename))
                        {
                            System.IO.File.Delete(filename);
                        }

                        string filename3 = strcom + "\\风险检测分析报告" + DateTime.Today.ToString("yyyy-MM-dd") + ".pdf";
                        if (System.IO.File.Exists(filename3))
                        {
                            System.IO.File.Delete(filename3);
                        }
                    }
                    catch
                    {
                        filename = "";
                        throw new Exception("文件已被打开，无法操作");
                    }


                    // A4 with 60-point margins on every side; CreatePdf1 uses the same layout.
                    Document document = new Document(PageSize.A4, 60f, 60f, 60f, 60f);
                    // step 2: 建立PdfWriter实例
                    PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write));


                    // step 3: 打开文档
                    document.Open();
                    Paragraph zhengwen = new Paragraph("税收优惠报告", new Font(bf, 18, Font.BOLD));
                    // Alignment 1 centres the title.
                    zhengwen.Alignment = 1;
                    document.Add(zhengwen);
                    document.Add(new Paragraph(30f, "一、企业基础情况", new Font(bf, 14, Font.BOLD)));

                    // com.v402 is printed as the unit name. Each basic line is a 14-point
                    // paragraph with 25-point leading and a 25-point first-line indent.
                    strpdf = "单位名称：" + com.v402;

                    Paragraph zhengwena1 = new Paragraph(25f, strpdf, new Font(bf, 14))
                    { FirstLineIndent = 25f };

                    document.Add(zhengwena1);

                    strpdf = "所属行业：" + IndustryName;

                    Paragraph zhengwena2 = new Paragraph(25f, strpdf, new Font(bf, 14))
                    { FirstLineIndent = 25f };

                    document.Add(zhengwena2);

                    strpdf = "从业人数：" + com.v104 + "人";

                    Paragraph zhengwena3 = new Paragraph(25f, strpdf, new Font(bf, 14))
                    { FirstLineIndent = 25f };

                    document.Add(zhengwena3);
                    // The year comes from a company model read fresh here, while section three
                    // uses com. The three tax values print with two decimals.
                    strpdf = new BLL.CompanyInformation().GetModel().CompanyBeginTime.Year + "年度营业收入" + d10010.ToString("0.00") + "元，利润总额" + d10130.ToString("0.00") + "元，实际应纳所得税额" + d10310.ToString("0.00") + "元。";

                    Paragraph zhengwena4 = new Paragraph(25f, strpdf, new Font(bf, 14))
                    { FirstLineIndent = 25f };

                    document.Add(zhengwena4);

                    document.Add(new Paragraph(30f, "二、税收优惠数据分析：", new Font(bf, 14, Font.BOLD)));

                    // Four columns with relative widths 50:300:100:100, for number, item name,
                    // benchmark and company value.
                    PdfPTable datatable = new PdfPTable(new float[] { 50, 300, 100, 100 });


                    datatable.SpacingBefore = 20;       //设置PdfPTable对象上方与前面文本之间的距离
                    datatable.SpacingAfter = 10;        //设置PdfPTable对象下方与后面文本之间的距离


                    PdfPCell[] cells = new PdfPCell[4];

                    for (int i = 0; i < 4; i++)
                    {

                        if (i == 0)
                        {
                            cells[i] = (new PdfPCell(new Paragraph("序号", new Font(bf, 14, Font.BOLD))));
                        }
                        else if (i == 1)
                        {
                            cells[i] = (new PdfPCell(new Paragraph("优惠项目名称", new Font(bf, 14, Font.BOLD))));
                        }
                        else if (i == 2)
                        {
                            cells[i] = (new PdfPCell(new Paragraph("同行业同规模享受情况", new Font(bf, 14, Font.BOLD))));
                        }
                        else if (i == 3)
                        {
                            cells[i] = (new PdfPCell(new Paragraph("本企业税收享受情况", new Font(bf, 14, Font.BOLD))));
                        }

                        cells[i].BorderColor = iTextSharp.text.BaseColor.Blue;
                        cells[i].HorizontalAlignment = 1;   //设置单元格水平对齐方式
                        // 5 is iText's value for middle alignment.
                        cells[i].VerticalAlignment = 5;     //设置单元格垂直对齐方式
                    }

                    // Rows go straight into the table's row collection, header first.
                    PdfPRow firstRow = new PdfPRow(cells);  //创建第一行
                    datatable.Rows.Add(firstRow);
                    // list must already be set by yybg_Click; a null list here throws.
                    if (list.Count > 0)
                    {
                        // Table numbering counts every row, so it can run ahead of the narrative
                        // numbering when some items lack a name.
                        int i = 1;
                        foreach (string[] row in list)
                        {
                            PdfPCell[] cells2 = new PdfPCell[4];

                            for (int j = 0; j < 4; j++)
                            {

                                if (j == 0)
                                {
                                    cells2[j] = (new PdfPCell(new Paragraph(i.ToString(), new Font(bf, 14))));
                                }
                                else if (j == 1)
                                {
                                    // row[0] can be null when the item name was empty, and
                                    // it is then printed as an empty name.
                                    cells2[j] = (new PdfPCell(new Paragraph(row[j - 1] ?? "", new Font(bf, 14))));
                                }
                                else if (j == 2)
                                {
                                    // yybg_Click always fills row[1] and row[2], so only the name
                                    // cell needs the null guard.
                                    cells2[j] = (new PdfPCell(new Paragraph(row[j - 1].ToString(), new Font(bf, 14))));
                                }
                                else if (j == 3)
                                {
                                    cells2[j] = (new PdfPCell(new Paragraph(row[j - 1].ToString(), new Font(bf, 14))));
                                }

                                cells2[j].BorderColor = iTextSharp.text.BaseColor.Blue;
                                cells2[j].HorizontalAlignment = 1;   //设置单元格水平对齐方式
                                cells2[j].VerticalAlignment = 5;     //设置单元格垂直对齐方式
                            }

                            PdfPRow firstRow2 = new PdfPRow(cells2);
                            datatable.Rows.Add(firstRow2);
                            i++;
                        }
                    }

                    // The table is added after all rows exist, so an empty list still yields a
                    // table with just the header.
                    document.Add(datatable);

                    document.Add(new Paragraph(30f, "三、优惠结论分析：", new Font(bf, 14, Font.BOLD)));

                    // Uses a literal four-space indent instead of FirstLineIndent.
                    document.Add(new Paragraph(25f, string.Format("    贵单位{0}年度享受税收优惠情况如下：", com.CompanyBeginTime.Year), new Font(bf, 14)));

                    // Each item ends with a newline, so splitting gives one paragraph per item.
                    // Trim drops the four-space remainder, and empty pieces are skipped.
                    string[] lines = strcom.Split('\n');

                    foreach (string line in lines)
                    {
                        if (!string.IsNullOrEmpty(line))
                        {
                            Paragraph zhengwena111 = new Paragraph(25f, line.Trim(), new Font(bf, 14))
                            { FirstLineIndent = 25f };
                            document.Add(zhengwena111);
                        }
                    }


                    document.Add(new Paragraph(30f, "四、总结建议：", new Font(bf, 14, Font.BOLD)));
                    document.Add(new Paragraph(25f, "    1、对于未享受的税收优惠项目：首先请提高对落实税收优惠政策重要性的认识；其次是弄懂、学会、掌握税收优惠政策内容。", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    2、对于享受不充分的税收优惠项目，请关注：", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    （1）结合企业实际情况，准确把握享受税收优惠政策的条件；", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    （2）有效规范和提高税收优惠政策的适用程度；", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    （3）提高会计及减免税核算水平；", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    3、对于享受较充分的税收优惠项目，请关注：", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    （1）及时办理优惠备案手续，并准备留存备查的资料；", new Font(bf, 14)));
                    document.Add(new Paragraph(25f, "    （2）注意防范税收优惠风险。", new Font(bf, 14)));
                    document.Add(new Paragraph(30f, "如果您想进一步了解税收优惠涉及的具体风险及案例筹划，请联系我们，我们将为您提供更专业、更精准的定制化服务!", new Font(bf, 14)) { FirstLineIndent = 25f });
                    // step 5: 关闭文档
                    document.Close();
                    // writer.Close comes after document.Close, which finishes the content of the
                    // file.
                    writer.Close();
                    result += "税收优惠报告生成成功";

                  
                    // The risk report goes to the folder of the saved benefit report. If it fails,
                    // the benefit report is already complete and only a message is shown.
                    try
                    {
                      string   folder = System.IO.Path.GetDirectoryName(filename);
                        result += CreatePdf1(folder,out filename2);

                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show("存在同名的风险检测分析报告，造成风险分析报告导出失败。"+ex.Message);

                    }

                }
            
            return result;
        }

        /// <summary>
        /// Writes the risk report into folder. Each section calls the checker methods by
        /// name through reflection and lists every non-empty finding under a running number.
        /// </summary>
        /// <summary>
        /// 检测项的编号（zb_yzx_0001 …）与 TaxReportChecker 中的方法名，按编号顺序
        /// </summary>
        static readonly string[] zb_yzx = { "SalesRevenueConsistency", "SalesCostConsistency", "TaxSurchargeConsistency", "SellingExpenseConsistency", "AdminExpenseConsistency", "FinanceExpenseConsistency", "AssetImpairmentConsistency", "FairValueGainConsistency", "InvestmentIncomeConsistency", "NonOperatingIncomeConsistency", "NonOperatingExpenseConsistency", "ProfitBeforeTaxConsistency", "EmployeeEducationFundCarryForward", "AdvertisingCarryForward", "FixedAssetBookValueConsistency", "AccumulatedDepreciationConsistency", "LossCarryForwardConsistency", "LossLedgerConsistency", "DeductibleLossIncomeConsistency" };
        /// <summary>
        /// Order matters: position i - 1 supplies the method for pass i of the logic-check loop.
        /// Finding numbers follow what is printed, not these positions.
        /// </summary>
        static readonly string[] zb_ljx = { "InvestmentIncomeLogicCheck", "GovernmentGrantGainCheck", "AssetImpairmentLossCheck", "PenaltyExpenseCheck", "SponsorshipExpenseCheck", "DonationExpenseCheck", "ResearchExpenseCheck", "ResearchExpenseLimitCheck", "AssetLossCheck", "NonTaxableIncomeCheck", "PresaleIncomeCheck", "EmployeeCompensationCheck", "HousingDepreciationLifeCheck", "AircraftDepreciationLifeCheck", "ToolDepreciationLifeCheck", "VehicleDepreciationLifeCheck", "ElectronicDepreciationLifeCheck", "DepreciationAmortizationCheck", "IntangibleAssetCheck", "IntangibleAmortizationCheck", "ShareholderDataCheck" };
        /// <summary>
        /// Reasonableness checks, called in this order for the third subsection.
        /// </summary>
        static readonly string[] zb_hlx = { "OperatingRevenueZeroCostCheck", "OperatingCostWithoutRevenueCheck", "OperatingRevenueZeroTaxCheck", "GoodsSalesMismatchWarning", "GoodsSalesMismatchNotice", "ServiceRevenueMismatchWarning", "ServiceRevenueMismatchNotice", "ContractRevenueMismatchWarning", "ContractRevenueMismatchNotice", "LeaseRightRevenueMismatchWarning", "LeaseRightRevenueMismatchNotice", "OtherRevenueMismatchWarning", "OtherRevenueMismatchNotice", "OtherBusinessMismatchNotice", "OtherBusinessRevenueMismatchWarning", "MaterialSalesMismatchWarning", "MaterialSalesMismatchNotice", "RentalPropertyNoIncomeWarning", "RentalIntangibleNoIncomeWarning", "RentalPropertyMismatchNotice", "RentalIntangibleMismatchNotice", "PackagingRentalMismatchWarning", "PackagingRentalMismatchNotice", "OtherIncomeMismatchWarning", "OtherIncomeMismatchNotice", "ExpenseItemRatioCheck", "SalaryDeclarationCheck", "ZeroDeclarationCheck", "TobaccoAdvertisingCheck" };
        /// <summary>
        /// Checks for the fourth subsection, called in this order.
        /// </summary>
        static readonly string[] zb_qt = { "AgricultureIncomeCheck", "HighTechProductRatioCheck", "HighTechRDStaffRatioCheck", "HighTechRDRatioSmallCheck", "HighTechRDRatioMidCheck", "HighTechRDRatioLargeCheck" };
        /// <summary>
        /// Notices for the risk-analysis section, called in this order.
        /// </summary>
        static readonly string[] zb_fx = { "OperatingRevenueTaxRiskNotice", "OperatingRevenueCostRiskNotice", "OtherBusinessCostRiskNotice", "RentalIncomeTipNotice", "GovernmentGrantTaxFreeNotice", "ExpenseItemMappingNotice", "ForeignLaborFeeWithholdingNotice", "ForeignConsultingFeeWithholdingNotice", "ForeignCommissionWithholdingNotice", "TravelExpenseTipNotice", "OtherAdjustmentRatioNotice", "OtherDeductionRatioNotice", "OtherAssetRatioNotice", "OtherSpecialRatioNotice", "PresaleCalculationNotice", "RealEstateTaxSurchargeNotice", "PresaleRealEstateNotice", "EmployeeEducationFundNotice", "SalaryWithholdingNotice", "EmployeeCompensationNotice", "AdvertisingCarryForwardNotice", "TobaccoAdvertisingNotice", "FixedAssetCarryForwardNotice", "NoVehicleExpenseNotice", "DepreciationExpenseNotice", "AssetLossDeductionNotice", "LossCarryForwardNotice", "RDAdditionalDeductionNotice", "TechTransferReliefNotice", "RDAccountingNotice", "TaxCreditNotice", "ContinuousLossNotice", "PrepaymentRateLowNotice", "PrepaymentRate70Notice" };

        public string CreatePdf1(string folder,out string filename)
        { 
            // One checker instance answers every reflected call in all five sections.
            TaxReportChecker fxyj = new TaxReportChecker();
            string strpdf = "";
            string pathwork = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp\\simsun.ttc,0");
           // Same SimSun face as in CreatePdf, but embedded in this file.
           BaseFont bf = BaseFont.CreateFont(pathwork, BaseFont.IDENTITY_H, true);
            string result = "";

            // Named by today's date in yyyy-MM-dd form, so a second run on the same day overwrites
            // the earlier report through FileMode.Create.
            filename = folder + "\\风险检测分析报告" + DateTime.Today.ToString("yyyy-MM-dd") + ".pdf";
            // 建立文档

            Document document = new Document(PageSize.A4, 60f, 60f, 60f, 60f);
            // step 2: 建立PdfWriter实例
            PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write));


            // step 3: 打开文档
            document.Open();
            Paragraph zhengwen = new Paragraph(string.Format("{0}年度企业所得税风险检测及分析报告", com.CompanyBeginTime.Year), new Font(bf, 18, Font.BOLD));
            
            zhengwen.Alignment = 1;
            document.Add(zhengwen);
            document.Add(new Paragraph(30f, "一、企业基础情况", new Font(bf, 14, Font.BOLD)));
            // The address clause appears only when com.v30226 has text.
            string address = string.IsNullOrEmpty(com.v30226)?"":",住所：" + com.v30226;
            // com.v102 prints with two decimals ahead of the 万元 unit, and com.Clsj prints as
            // yyyy-MM-dd.
            strpdf = "    " + com.v402 + "(以下称贵单位)成立于" + com.Clsj.ToString("yyyy-MM-dd") + address + "；注册资本：人民币" + com.v102.ToString("F2") + "万元。";

            Paragraph zhengwena1 = new Paragraph(25f, strpdf, new Font(bf, 14));
            document.Add(zhengwena1);

            document.Add(new Paragraph(30f, "二、申报表风险检测：", new Font(bf, 14, Font.BOLD)));

            document.Add(new Paragraph(30f, "一致性检测：", new Font(bf, 14, Font.BOLD)) { FirstLineIndent = 25f });

            // Running number for this subsection. Unlike the later sections, nothing is printed
            // here when no finding appears.
            int b = 1;
            // Opened once before all five sections and closed after the last one.
            SqlHelper.OpenConnection();
            // Runs 31 passes over the 19 listed names: passes 1 to 19 call the listed names, and
            // from pass 20 the name falls back to the pattern, e.g. zb_yzx_0020.
            for (int i = 1; i <= 31; i++)
            {
                string twoDigits = i.ToString();
                if (i < 10)
                {
                    twoDigits = "0" + twoDigits;
                }

                try
                {
                    // GetMethod finds only public methods with that exact name. For a missing name
                    // it returns null, the Invoke then throws, and the catch skips the item.
                    var method = fxyj.GetType().GetMethod(i <= zb_yzx.Length ? zb_yzx[i - 1] : "zb_yzx_00" + twoDigits);
                    string finding = (string)method.Invoke(fxyj, null);

                    // A finding shorter than two characters counts as none and uses no number. A
                    // null result also ends in the catch.
                    if (finding.Length > 1)
                    {
                        document.Add(new Paragraph(25f, "    " + b + "、" + finding, new Font(bf, 14)));
                        b++;
                    }
                }
                catch (Exception ex)
                {

                }

            }

            document.Add(new Paragraph(25f, "逻辑性检测：", new Font(bf, 14, Font.BOLD)) { FirstLineIndent = 25f });
            int B = 1;
            // 22 passes over 21 names, so only pass 22 falls back, producing zb_ljx_00022.
            for (int i = 1; i <= 22; i++)
            {
                string twoDigits = i.ToString();
                if (i < 10)
                {
                    twoDigits = "0" + twoDigits;
                }
                try
                {
                    var method = fxyj.GetType().GetMethod(i <= zb_ljx.Length ? zb_ljx[i - 1] : "zb_ljx_000" + twoDigits);
                    string finding = (string)method.Invoke(fxyj, null);
                    if (finding.Length > 1)
                    {
                        document.Add(new Paragraph(25f, "    " + B + "、" + finding, new Font(bf, 14)));

                        B++;
                    }
                }
                catch (Exception ex)
                { 
                
                }

            }
            // B still at 1 means no finding was printed, so a single numbered no-risk line stands
            // in.
            if (B == 1)
            {
                document.Add(new Paragraph(25f, "    " + B + "、未发现逻辑性相关风险。", new Font(bf, 14)));
            }
            document.Add(new Paragraph(25f, "合理性检测：", new Font(bf, 14, Font.BOLD)) { FirstLineIndent = 25f });
            int C = 1;
            // The loop bound equals the 29 names, so every pass uses the array.
            for (int i = 1; i <= 29; i++)
            {
                string twoDigits = i.ToString();
                if (i < 10)
                {
                    twoDigits = "0" + twoDigits;
                }

                try
                {
                    var method = fxyj.GetType().GetMethod(i <= zb_hlx.Length ? zb_hlx[i - 1] : "zb_hlx_000" + twoDigits);
                    string finding = (string)method.Invoke(fxyj, null);
                    if (finding.Length > 1)
                    {
                        document.Add(new Paragraph(25f, "    " + C + "、" + finding, new Font(bf, 14)));
                        C++;
                    }
                }
                catch (Exception ex)
                {

                }

            }
            if (C == 1)
            {
                document.Add(new Paragraph(25f, "    " + C + "、未发现合理性相关风险。", new Font(bf, 14)));
            }
            document.Add(new Paragraph(25f, "其他检测：", new Font(bf, 14, Font.BOLD)) { FirstLineIndent = 25f });
            int D = 1;
            // Six passes over six names, so the fallback pattern is never reached.
            for (int i = 1; i <= 6; i++)
            {
                string twoDigits = i.ToString();

                if (i < 10)
                {
                    twoDigits = "0" + twoDigits;
                }

                try
                {
                    var method = fxyj.GetType().GetMethod(i <= zb_qt.Length ? zb_qt[i - 1] : "zb_qt_000" + twoDigits);
                    string finding = (string)method.Invoke(fxyj, null);
                    if (finding.Length > 1)
                    {

                        document.Add(new Paragraph(20f, "    " + D + "、" + finding, new Font(bf, 14)));

                        D++;
                    }
                }
                catch (Exception ex)
                {

                }

            }

            if (D == 1)
            {
                document.Add(new Paragraph(25f, "    " + D + "、未发现本项相关风险。", new Font(bf, 14)));
            }

            document.Add(new Paragraph(30f, "三、风险分析：", new Font(bf, 14, Font.BOLD)));

            int E = 1;
            // 35 passes over 34 names; only pass 35 uses the pattern, giving zb_fx_00035.
            for (int i = 1; i <= 35; i++)
            {
                string twoDigits = i.ToString();
                if (i < 10)
                {
                    twoDigits = "0" + twoDigits;
                }
                try
                {
                    var method = fxyj.GetType().GetMethod(i <= zb_fx.Length ? zb_fx[i - 1] : "zb_fx_000" + twoDigits);
                    string finding = (string)method.Invoke(fxyj, null);
                    if (finding.Length > 1)
                    {
                        document.Add(new Paragraph(25f, "    " + E + "、" + finding, new Font(bf, 14)));
                        E++;
                    }
                }
                catch (Exception ex)
                { 
                
                }

            }

            if (E == 1)
            {
                document.Add(new Paragraph(25f, "    " + E + "、未发现风险分析相关问题。", new Font(bf, 14)));
            }

            document.Add(new Paragraph(25f, "    企业在报税时，使用示例企业所得税信息管理系统检测涉税风险，风险异常的指标可通过“专家看账”寻求专家帮助。联系电话：010-00000000", new Font(bf, 14)));

            // Closed before the document, once all checks have run.
            SqlHelper.CloseConnection();
            // step 5: 关闭文档
            document.Close();
            writer.Close();

            // Appended after the success text that CreatePdf adds for the benefit report.
            result += "风险扫描报告完成。";

            return result;
        }
    }
}
