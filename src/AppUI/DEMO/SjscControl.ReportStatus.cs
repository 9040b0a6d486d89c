/*
 * Builds and reads the report files kept under HISDATA for a tax-filing user control, and handles
 * the control's hover effects and filing buttons. SaveCompanyDataFile merges registration data
 * from md.djvo with company basic information, fills the tables it gets from FbDataGL and
 * compresses them into G000000.fr. tbsm and GetReportStatusCode walk the same 22 report codes in
 * the same order and return one character per code, so position i always refers to reportCodes[i].
 * GetReportStatusCode reads each file back and hands its data set to HasNonZeroData. The fields
 * loadpath, loadpathgl, md, worker and wait are shared with the rest of the partial class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLL;
using Entity;
using AppUI.WebDeclare;

namespace AppUI.DEMO
{
    public partial class SjscControl : System.Windows.Forms.UserControl
    {                
        #region 关联往来
        public void SaveCompanyDataFile()
        {
            // Company basic information supplies the fallback name, taxpayer number and industry
            // code, the v201 accounting-system code and the five shareholder slots used below.
            Entity.CompanyInformation jbxx = new BLL.CompanyInformation().GetModel();
            // The file name is the first entry in reportCodes, so tbsm and GetReportStatusCode
            // pick up the file written here.
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + "G000000" + ".fr");
            WebDeclare.FbDataGL fbclass = new FbDataGL();
            // Each empty table is fetched by method name through reflection; if the name is not
            // found, GetMethod returns null and Invoke throws. The returned object must be a
            // DataTable for the cast to succeed.
            System.Data.DataTable dt = (System.Data.DataTable)fbclass.GetType().GetMethod("BasicInfoTable").Invoke(fbclass, null);
            System.Data.DataSet ds = new System.Data.DataSet();
            DataRow dr = dt.NewRow();
            // A null or empty value in md.djvo falls back to the matching company field; the other
            // columns copy md.djvo as is.
            dr["nsrmc"] = md.djvo.nsrmc != null && md.djvo.nsrmc != "" ? md.djvo.nsrmc : jbxx.v402;
            dr["nsrsbh"] = md.djvo.nsrsbh != null && md.djvo.nsrsbh != "" ? md.djvo.nsrsbh : jbxx.v401;
            dr["hydm"] = md.djvo.hyDm != null && md.djvo.hyDm != "" ? md.djvo.hyDm : jbxx.v103;
            dr["zgdsjg"] = md.djvo.zgswjmc;
            dr["jyfw"] = md.djvo.jyfw;
            dr["djzclxDm"] = md.djvo.djzclxDm;
            dr["fddbr"] = md.djvo.fddbrxm;
            dr["zczb"] = md.djvo.zczb;
            // v201 sets at most one accounting-system column. Values 1 to 5 go into qykjzz shifted
            // down by one, so 3 becomes "2". Values outside 1 to 17 leave every one of these
            // columns unset.
            if ((jbxx.v201 == 1) || (jbxx.v201 == 2) || (jbxx.v201 == 3) || (jbxx.v201 == 4) || (jbxx.v201 == 5))
            {
                dr["qykjzz"] = Convert.ToString(jbxx.v201 - 1);
            }
            if (jbxx.v201 == 6)
            {
                dr["xqykjzz"] = "Y";
            }

            if (jbxx.v201 == 7)
            {
                dr["qykjzd"] = "Y";
            }
            // Values 8 to 13 go into sydwkjzz shifted down by eight, so 10 becomes "2".
            if ((jbxx.v201 == 8) || (jbxx.v201 == 9) || (jbxx.v201 == 10) || (jbxx.v201 == 11) || (jbxx.v201 == 12) || (jbxx.v201 == 13))
            {
                dr["sydwkjzz"] = Convert.ToString(jbxx.v201 - 8);
            }
            if (jbxx.v201 == 14)
            {
                dr["mjfylzzkjzd"] = "Y";
            }
            if (jbxx.v201 == 15)
            {
                dr["cjtjjzzkjzd"] = "Y";
            }
            if (jbxx.v201 == 16)
            {
                dr["nmzyhzscwkjzd"] = "Y";
            }
            if (jbxx.v201 == 17)
            {
                dr["kjzdqt"] = "Y";
            }
            dt.Rows.Add(dr);
            // The table names given here are how the tables are found again once the data set is
            // saved.
            dt.TableName = "jbxx";
            ds.Tables.Add(dt);
            DataTable dt1 = (DataTable)fbclass.GetType().GetMethod("EnterpriseShareholderTable").Invoke(fbclass, null);
            // The five shareholder slots share one field pattern: the last digit 0 is the name, 1
            // the ID type, 2 the ID number, 3 the registration type, 4 the share ratio and 5 the
            // country code. A slot adds a row only when its name's text is non-empty, and the
            // three code columns pass through the sfzjlx, djzclx and gjhdq lookups.
            if (!string.IsNullOrEmpty(jbxx.v30110.ToString()))
            {
                DataRow shareholderRow = dt1.NewRow();
                shareholderRow["gdmc"] = jbxx.v30110;
                shareholderRow["sfzjlxDm"] = sfzjlx.Dm_sfzjlxDm(jbxx.v30111);
                shareholderRow["sfzjhm"] = jbxx.v30112;
                shareholderRow["djzclxDm"] = djzclx.Dm_djzclxDm(jbxx.v30113);
                shareholderRow["gjhdqszDm"] = gjhdq.Dm_gjhdqDm(jbxx.v30115);
                shareholderRow["cgbl"] = jbxx.v30114;
                dt1.Rows.Add(shareholderRow);
            }
            if (!string.IsNullOrEmpty(jbxx.v30120.ToString()))
            {
                DataRow shareholderRow = dt1.NewRow();
                shareholderRow["gdmc"] = jbxx.v30120;
                shareholderRow["sfzjlxDm"] = sfzjlx.Dm_sfzjlxDm(jbxx.v30121);
                shareholderRow["sfzjhm"] = jbxx.v30122;
                shareholderRow["djzclxDm"] = djzclx.Dm_djzclxDm(jbxx.v30123);
                shareholderRow["gjhdqszDm"] = gjhdq.Dm_gjhdqDm(jbxx.v30125);
                shareholderRow["cgbl"] = jbxx.v30124;
                dt1.Rows.Add(shareholderRow);
            }
            if (!string.IsNullOrEmpty(jbxx.v30130.ToString()))
            {
                DataRow shareholderRow = dt1.NewRow();
                shareholderRow["gdmc"] = jbxx.v30130;
                shareholderRow["sfzjlxDm"] = sfzjlx.Dm_sfzjlxDm(jbxx.v30131);
                shareholderRow["sfzjhm"] = jbxx.v30132;
                shareholderRow["djzclxDm"] = djzclx.Dm_djzclxDm(jbxx.v30133);
                shareholderRow["gjhdqszDm"] = gjhdq.Dm_gjhdqDm(jbxx.v30135);
                shareholderRow["cgbl"] = jbxx.v30134;
                dt1.Rows.Add(shareholderRow);
            }
            if (!string.IsNullOrEmpty(jbxx.v30140.ToString()))
            {
                DataRow shareholderRow = dt1.NewRow();
                shareholderRow["gdmc"] = jbxx.v30140;
                shareholderRow["sfzjlxDm"] = sfzjlx.Dm_sfzjlxDm(jbxx.v30141);
                shareholderRow["sfzjhm"] = jbxx.v30142;
                shareholderRow["djzclxDm"] = djzclx.Dm_djzclxDm(jbxx.v30143);
                shareholderRow["gjhdqszDm"] = gjhdq.Dm_gjhdqDm(jbxx.v30145);
                shareholderRow["cgbl"] = jbxx.v30144;
                dt1.Rows.Add(shareholderRow);
            }
            if (!string.IsNullOrEmpty(jbxx.v30150.ToString()))
            {
                DataRow shareholderRow = dt1.NewRow();
                shareholderRow["gdmc"] = jbxx.v30150;
                shareholderRow["sfzjlxDm"] = sfzjlx.Dm_sfzjlxDm(jbxx.v30151);
                shareholderRow["sfzjhm"] = jbxx.v30152;
                shareholderRow["djzclxDm"] = djzclx.Dm_djzclxDm(jbxx.v30153);
                shareholderRow["gjhdqszDm"] = gjhdq.Dm_gjhdqDm(jbxx.v30155);
                shareholderRow["cgbl"] = jbxx.v30154;
                dt1.Rows.Add(shareholderRow);
            }
            // qygdxx is added even when no slot produced a row.
            dt1.TableName = "qygdxx";
            ds.Tables.Add(dt1);
            System.Data.DataTable dtsb = (System.Data.DataTable)fbclass.GetType().GetMethod("TaxpayerInfoTable").Invoke(fbclass, null);
            // The taxpayer table is added only when nsrsbh is non-null. Without it the saved data
            // set has no such table at all, not an empty one.
            if (md.djvo.nsrsbh != null)
            {
                DataRow taxpayerRow = dtsb.NewRow();
                taxpayerRow["nsrsbh"] = md.djvo.nsrsbh;
                taxpayerRow["nsrmc"] = md.djvo.nsrmc;
                taxpayerRow["skssqq"] = md.skssqq;
                taxpayerRow["skssqz"] = md.skssqz;
                taxpayerRow["fddbr"] = md.djvo.fddbrxm;
                taxpayerRow["kjzgmc"] = md.djvo.cwfzrxm;
                taxpayerRow["sbrq1"] = md.fwqtime;
                taxpayerRow["tbrq"] = md.fwqtime;
                taxpayerRow["sbsxDm1"] = 11;
                dtsb.Rows.Add(taxpayerRow);
                ds.Tables.Add(dtsb);
            }
            // Same rule as the taxpayer table: the acceptance table exists in the file only when
            // nsrsbh is non-null.
            DataTable dts = (DataTable)fbclass.GetType().GetMethod("AcceptanceInfoTable").Invoke(fbclass, null);
            if (md.djvo.nsrsbh != null)
            {
                DataRow acceptanceRow = dts.NewRow();
                acceptanceRow["dljbr"] = md.djvo.bsrxm;
                acceptanceRow["dljbrzyzjhm"] = md.djvo.bsryddh;
                acceptanceRow["dlsbrq"] = md.fwqtime;
                acceptanceRow["slr"] = "21300wsbs00";
                acceptanceRow["slrq"] = md.fwqtime;
                acceptanceRow["slswjg"] = "21300wsbs00";
                dts.Rows.Add(acceptanceRow);
                ds.Tables.Add(dts);

            }
            // The whole data set, with two, three or four tables, is written compressed to path
            // under the G000000 code.
            DALROTIA.Common.DataTransformer.Compresser.CompressDataSetToFile(path, "G000000", ds);

        }
        #endregion
        #region 当前往来检测
        /// <summary>
        /// Appending to the null string treats it as empty, so the first append yields "1" or "0".
        /// The result is always 22 characters, one per code. For example, with only G000000 and
        /// G100000 on disk it returns "11" followed by twenty "0".
        /// </summary>
        private string tbsm()
        {
            string[] reportCodes = { "G000000", "G100000", "G101000", "G102000", "G103000", "G104000", "G105000", "G106000", "G107000", "G108000", "G109000", "G110000", "G111000", "G112000", "G113010", "G113020", "G114010", "G114011", "G114020", "G114021", "G114030", "G114031" };
            string sbsm = null;
            for (int i = 0; i < reportCodes.Length; i++)
            {
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + reportCodes[i] + ".fr");
                if (File.Exists(path))
                {
                    sbsm += "1";
                }
                else
                {
                    sbsm += "0";
                }
            }
            return sbsm;
        }
        #endregion

        #region 增加一个判断是否有数值的函数
        /// <summary>
        /// Returns one character per entry of reportCodes, in that order. "0" means the file is
        /// missing or its first table has no rows, and "1" means HasNonZeroData found a figure. With
        /// every file present the result is 22 characters long.
        /// </summary>
        public string GetReportStatusCode()
        {
            // This initial set is only a placeholder; each existing file replaces it.
            System.Data.DataSet ds = new System.Data.DataSet();
            string sbtx = "";
            string[] reportCodes = { "G000000", "G100000", "G101000", "G102000", "G103000", "G104000", "G105000", "G106000", "G107000", "G108000", "G109000", "G110000", "G111000", "G112000", "G113010", "G113020", "G114010", "G114011", "G114020", "G114021", "G114030", "G114031" };
            for (int i = 0; i < reportCodes.Length; i++)
            {
                // loadpath is a field, so after the call it holds the last path examined.
                loadpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + reportCodes[i] + ".fr");
                // G000000 and G100000 are mandatory. If either is missing, the string built so far
                // is returned at once: "" when G000000 is missing and one character when G100000
                // is missing. A result shorter than 22 characters therefore marks this case.
                if (reportCodes[i] == "G000000" || reportCodes[i] == "G100000")
                {
                    if (!File.Exists(loadpath))
                    {                         
                        return sbtx;
                    }
                }
                if (File.Exists(loadpath))
                {
                    ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(loadpath);
                    // Only the first table's row count is tested here; HasNonZeroData then scans
                    // every table.
                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        // Appending the integer 0 adds the character "0".
                        sbtx += 0;
                    }
                    else
                    {
                        sbtx += HasNonZeroData(ds);
                    }
                }
                else
                {
                    sbtx += 0;
                }
            }
            return sbtx;
        }
        #endregion
        #region 数据校验用于判断报表数据是否存在
        /// <summary>
        /// Returns "1" at the first cell, in any table, whose text parses as a nonzero decimal, and
        /// "0" otherwise, including when there are no tables or rows. It skips the ewhxh, ewhmc and
        /// bl columns and cells with empty text, which includes DBNull. For example, cells "abc",
        /// "0" and "-3.5" become 0, 0 and 3.5, and the third returns "1".
        /// </summary>
        public string HasNonZeroData(System.Data.DataSet ds)
        {
            string sbzt = "0";
            double sbxx = 0;         
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                if (ds.Tables[i].Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in ds.Tables[i].Rows)
                    {
                        foreach (System.Data.DataColumn column in ds.Tables[i].Columns)
                        {
                            if (column != null && row[column.ColumnName] != null && !string.IsNullOrEmpty(row[column.ColumnName].ToString()) && column.ColumnName != "ewhxh" && column.ColumnName != "ewhmc" && column.ColumnName != "bl")
                            {
                                decimal sjsb;
                                sjsb = 0;
                                // When parsing fails, TryParse leaves sjsb at 0, so non-numeric
                                // text never counts as data.
                                bool cgjc = decimal.TryParse(row[column.ColumnName].ToString(), out sjsb);
                                double sxjc = Convert.ToDouble(sjsb);
                                // Only absolute values are added, so sbxx first turns positive at
                                // the first nonzero cell. That makes the running sum the same as
                                // testing each cell on its own.
                                sbxx += Math.Abs(sxjc);
                                if (sbxx > 0)
                                {
                                    sbzt = "1";
                                    return sbzt;
                                }

                            }

                        }
                    }
                }

            }
            return sbzt;
        }
        #endregion

        #region image效果
        private void sjscpanel1_MouseHover(object sender, EventArgs e)
        {
            // On hover the first panel switches to its highlighted image and its button strip
            // turns green; MouseLeave restores the designer's image and colour.
            sjscpanel1.BackgroundImage = AppUI.Properties.Resources.sjsc11;
            sjscqbut.BackColor = System.Drawing.Color.FromArgb(124,205, 36);
        }
 
        private void sjscpanel1_MouseLeave(object sender, EventArgs e)
        {
            sjscpanel1.BackgroundImage = AppUI.Properties.Resources.sjsc1;
            sjscqbut.BackColor = System.Drawing.Color.FromArgb(13, 169, 255);
        }

        private void sjscpanel2_MouseHover(object sender, EventArgs e)
        {
            // The second panel highlights only while the loadpathgl file exists; otherwise it
            // keeps whatever image it already shows.
            if (File.Exists(loadpathgl))
            {
                sjscpanel2.BackgroundImage = AppUI.Properties.Resources.sjsc22;
                sjscgbut.BackColor = System.Drawing.Color.FromArgb(124, 205, 36);
            }
        }

        private void sjscpanel2_MouseLeave(object sender, EventArgs e)
        {
            if (File.Exists(loadpathgl))
            {
                sjscpanel2.BackgroundImage = AppUI.Properties.Resources.sjsc2;
                sjscgbut.BackColor = System.Drawing.Color.FromArgb(48, 123, 237);
            }
        }
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            // Forwards the event so that hovering the inner button strip highlights the whole
            // first panel. The target ignores its arguments, so null is passed.
            this.sjscpanel1_MouseHover(this, null);
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            this.sjscpanel1_MouseLeave(this, null);
        }
        #endregion
        #region label事件
        private void label1_Click(object sender, EventArgs e)
        {
           
            // When the shared Model instance reports iserror, no work starts and the user is told
            // to file through the service hall instead.
            if (!AppUI.CompanyInformation.Model.Instance.iserror)
            {
                //执行业务操作  
                this.worker.RunWorkerAsync();
                //此处为进度条显示窗体  
                wait = new AppUI.Report.ProgressSc();
                // The worker is started before this call because ShowDialog blocks the handler
                // until the progress dialog closes.
                wait.ShowDialog();
            }
            else
            { MessageBox.Show("月底最后两天系统结账，请通过大厅进行申报。"); }
        }

        private void sjscpanel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        private void wchelp_Click(object sender, EventArgs e)
        {

        }

        private void wchelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the post-filing help page through the shell's default handler.
            System.Diagnostics.Process.Start("http://www.taxhelp.example/theupdate/SBCG.html");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer created non-visual components for this
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.titleUserCon1 = new AppUI.DEMO.TitleUserCon1();
            this.sjscpanel2 = new System.Windows.Forms.Panel();
            this.sjscgbut = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.sjscpanel1 = new System.Windows.Forms.Panel();
            this.sjscqbut = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.wchelp = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.sjscpanel2.SuspendLayout();
            this.sjscgbut.SuspendLayout();
            this.sjscpanel1.SuspendLayout();
            this.sjscqbut.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(916, 661);
            this.splitContainer1.SplitterDistance = 595;
            this.splitContainer1.TabIndex = 3;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.titleUserCon1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.sjscpanel2);
            this.splitContainer3.Panel2.Controls.Add(this.sjscpanel1);
            this.splitContainer3.Size = new System.Drawing.Size(916, 595);
            this.splitContainer3.SplitterDistance = 68;
            this.splitContainer3.TabIndex = 2;
            // 
            // titleUserCon1
            // 
            this.titleUserCon1.BackColor = System.Drawing.Color.White;
            this.titleUserCon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleUserCon1.Location = new System.Drawing.Point(0, 0);
            this.titleUserCon1.Name = "titleUserCon1";
            this.titleUserCon1.Size = new System.Drawing.Size(916, 68);
            this.titleUserCon1.TabIndex = 0;
            // 
            // sjscpanel2
            // 
            this.sjscpanel2.BackgroundImage = global::AppUI.Properties.Resources.sjsc2;
            this.sjscpanel2.Controls.Add(this.sjscgbut);
            this.sjscpanel2.Location = new System.Drawing.Point(489, 63);
            this.sjscpanel2.Name = "sjscpanel2";
            this.sjscpanel2.Size = new System.Drawing.Size(342, 290);
            this.sjscpanel2.TabIndex = 2;
            this.sjscpanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.sjscpanel2_Paint);
            this.sjscpanel2.MouseLeave += new System.EventHandler(this.sjscpanel2_MouseLeave);
            this.sjscpanel2.MouseHover += new System.EventHandler(this.sjscpanel2_MouseHover);
            // 
            // sjscgbut
            // 
            this.sjscgbut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(123)))), ((int)(((byte)(237)))));
            this.sjscgbut.Controls.Add(this.label2);
            this.sjscgbut.Location = new System.Drawing.Point(39, 214);
            this.sjscgbut.Name = "sjscgbut";
            this.sjscgbut.Size = new System.Drawing.Size(278, 40);
            this.sjscgbut.TabIndex = 2;
            this.sjscgbut.Click += new System.EventHandler(this.btnglyw_Click);
            this.sjscgbut.MouseHover += new System.EventHandler(this.sjscpanel2_MouseHover);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "《企业年度关联往来报告表》申报";
            this.label2.Click += new System.EventHandler(this.btnglyw_Click);
            this.label2.MouseHover += new System.EventHandler(this.sjscpanel2_MouseHover);
            // 
            // sjscpanel1
            // 
            this.sjscpanel1.BackgroundImage = global::AppUI.Properties.Resources.sjsc1;
            this.sjscpanel1.Controls.Add(this.wchelp);
            this.sjscpanel1.Controls.Add(this.sjscqbut);
            this.sjscpanel1.Location = new System.Drawing.Point(53, 63);
            this.sjscpanel1.Name = "sjscpanel1";
            this.sjscpanel1.Size = new System.Drawing.Size(342, 290);
            this.sjscpanel1.TabIndex = 2;
            this.sjscpanel1.MouseLeave += new System.EventHandler(this.sjscpanel1_MouseLeave);
            this.sjscpanel1.MouseHover += new System.EventHandler(this.sjscpanel1_MouseHover);
            // 
            // sjscqbut
            // 
            this.sjscqbut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(169)))), ((int)(((byte)(255)))));
            this.sjscqbut.Controls.Add(this.label1);
            this.sjscqbut.Location = new System.Drawing.Point(36, 214);
            this.sjscqbut.Name = "sjscqbut";
            this.sjscqbut.Size = new System.Drawing.Size(281, 40);
            this.sjscqbut.TabIndex = 2;
            this.sjscqbut.Click += new System.EventHandler(this.label1_Click);
            this.sjscqbut.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.sjscqbut.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "《企业所得税年度纳税申报表》申报";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseHover += new System.EventHandler(this.sjscpanel1_MouseHover);
            // 
            // wchelp
            // 
            this.wchelp.AutoSize = true;
            this.wchelp.Location = new System.Drawing.Point(228, 267);
            this.wchelp.Name = "wchelp";
            this.wchelp.Size = new System.Drawing.Size(89, 12);
            this.wchelp.TabIndex = 1;
            this.wchelp.TabStop = true;
            this.wchelp.Text = "申报成功后流程";
            this.wchelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.wchelp_LinkClicked);
            this.wchelp.Click += new System.EventHandler(this.wchelp_Click);
            // 
            // SjscControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SjscControl";
            this.Size = new System.Drawing.Size(916, 661);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.sjscpanel2.ResumeLayout(false);
            this.sjscgbut.ResumeLayout(false);
            this.sjscgbut.PerformLayout();
            this.sjscpanel1.ResumeLayout(false);
            this.sjscpanel1.PerformLayout();
            this.sjscqbut.ResumeLayout(false);
            this.sjscqbut.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
