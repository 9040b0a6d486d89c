/*
 * Lets the user choose how the annual enterprise income tax return is filed, then runs that path.
 * The constructor loads the main filing-report configuration and the company's jsjdm, and the
 * media export needs both. On OK, ShenBao either hands off to ReportReader.ReadFR through
 * WebDeclare or calls ReadFRSM. In the media case it then merges every data file under Data into
 * one DataSet, checks it, compresses it to a user-chosen .fr file and reports the export to a web
 * service. In the designer the choice group is hidden and the online option starts checked.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using DALROTIA.Common.DataTransformer;
using System.Data;
using DALROTIA.TaxStar.SBZS.Report; 
using ETaxStarClient.Wrap;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// 企业所得税申报方式选择界面
    /// </summary>
    public class FilingMethodForm : Form
    {
        #region 窗体
        private RadioButton radioButton_net;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private GroupBox groupBox2;
        private Label wl;
        private RadioButton radioButton_U;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.radioButton_net = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_U = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.wl = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_net
            // 
            this.radioButton_net.AutoSize = true;
            this.radioButton_net.Checked = true;
            this.radioButton_net.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_net.Location = new System.Drawing.Point(32, 36);
            this.radioButton_net.Name = "radioButton_net";
            this.radioButton_net.Size = new System.Drawing.Size(81, 18);
            this.radioButton_net.TabIndex = 0;
            this.radioButton_net.TabStop = true;
            this.radioButton_net.Text = "网上申报";
            this.radioButton_net.UseVisualStyleBackColor = true;
            this.radioButton_net.CheckedChanged += new System.EventHandler(this.radioButton_net_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_U);
            this.groupBox1.Controls.Add(this.radioButton_net);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 201);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择申报方式";
            this.groupBox1.Visible = false;
            // 
            // radioButton_U
            // 
            this.radioButton_U.AutoSize = true;
            this.radioButton_U.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_U.Location = new System.Drawing.Point(32, 76);
            this.radioButton_U.Name = "radioButton_U";
            this.radioButton_U.Size = new System.Drawing.Size(81, 18);
            this.radioButton_U.TabIndex = 1;
            this.radioButton_U.Text = "介质申报";
            this.radioButton_U.UseVisualStyleBackColor = true;
            this.radioButton_U.CheckedChanged += new System.EventHandler(this.radioButton_U_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 70);
            this.label1.TabIndex = 5;
            this.label1.Text = "为方便税务局统计使\r\n用情况,请用户尽量在\r\n网络通畅的情况下网\r\n上申报与介质申报导\r\n出！";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(267, 219);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(104, 219);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.wl);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 201);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "温馨提示";
            // 
            // wl
            // 
            this.wl.AutoSize = true;
            this.wl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wl.Location = new System.Drawing.Point(76, 17);
            this.wl.Name = "wl";
            this.wl.Size = new System.Drawing.Size(231, 140);
            this.wl.TabIndex = 0;
            this.wl.Text = "网上申报说明：\r\n    如您是网上申报签约用户，请在\r\n确认互联网连接通畅后，输入登陆“\r\n河北省地方税务局网上办税中心”的\r\n" +
                "用户名和密码，或通过CA证书登陆，\r\n数据上传结束后，登陆“河北省地方\r\n税务局网上办税中心”查看“本月已\r\n填写未申报的报表”中《企业所得税\r\n年度纳税申报表》及附" +
                "表，确认无误\r\n后，进行数据申报。";
            // 
            // FilingMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(230, 239, 246);
            this.ClientSize = new System.Drawing.Size(490, 257);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FilingMethodForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报方式";
            this.Load += new System.EventHandler(this.XuanZe_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }


        //声明进度条显示线程
        private System.Threading.Thread beginInvokeThread;
        /// <summary>
        ///  进度提示窗体
        /// </summary>
        protected Report.Progress wait;
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        #endregion


        /// <summary>
        /// Company code set in the constructor; the current year is put in front of it to form the
        /// default export file name.
        /// </summary>
        private string jsjdm = string.Empty;

        /// <summary>
        /// 异步进度条窗体
        /// </summary>
        protected System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
        public FilingMethodForm()
        {
            InitializeComponent();

            //设置主表配置文件
            FilingReportTypeConfiguration.SetUp(new LocalFinanciaReportCommonOperatorWrap().GetMainFilingReportConfig());
            // Read only once here, so company data edited while the form is open is not picked up.
            jsjdm = new BLL.CompanyInformation().GetModel().Jsjbm;
        }

        #region UI事件
        private void radioButton_net_CheckedChanged(object sender, EventArgs e)
        {
            // The online-filing note is visible only while the online option is the selected one.
            wl.Visible = true;
        }

        private void radioButton_U_CheckedChanged(object sender, EventArgs e)
        {
            wl.Visible = false;
        }

        /// <summary>
        /// OK button; all filing work runs directly on the UI thread inside ShenBao.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ShenBao();
        }

        #endregion former程序

        #region worker编辑区域
        #region 窗体事件处理

        /// <summary>
        /// Whatever work goes in the try, the finally asks the wait window to close, so it is
        /// dismissed even when that work throws.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //worker_DoWork编辑区域
                  
               
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                //worker_DoWorkFinally编辑区域

                wait.setClose();

            }
        }


        /// <summary>
        /// Raised after DoWork ends; the wait window is closed here.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //worker_RunWorkerCompleted编辑区域
            wait.Close();
        }
        #endregion

        #region 自定义事件
        //判断是否连接互联网
        private bool IsConnected()
        {
            // Sends one ping to the host named by the exportip1 app setting; only IPStatus.Success
            // yields true, and every other status leaves the result false.
            bool result = false;
            Ping p = new Ping();
            string ip = ConfigurationManager.AppSettings["exportip1"].ToString();
            PingReply prs = p.Send(ip);

            if (prs.Status == IPStatus.Success)
            {
                result = true;
            }
            return result;
        }


        #endregion

        #region 窗体帮助提示编辑区域
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #endregion          

        #region 生成用于网申的数据库
        /// <summary>
        /// Errors from the media path, including the duplicate-report and configuration checks,
        /// reach the message box in the outer catch; the online path shows its own errors inside
        /// WebDeclare.
        /// </summary>
        public void ShenBao()
        {
            #region former编辑
            try
            {
                if (radioButton_net.Checked == true)
                {
                    //网上申报的数据文件

                    WebDeclare();

                }
                else if (radioButton_U.Checked == true)
                {
                    //U盘文件申报
                    ReportReader toFrdata = new ReportReader();
                    // Runs before the save dialog, so it happens even if the user then cancels.
                    toFrdata.ReadFRSM();



                    // Saved so the finally block can restore the working directory after the
                    // dialog and export, leaving later relative paths unchanged.
                    string curpath = Environment.CurrentDirectory;
                    try
                    {
                        string path = string.Empty;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.DefaultExt = "fr";
                        dlg.Title = "导出企业所得税汇缴数据文件";
                        dlg.RestoreDirectory = true;
                        // The default name is the current year followed by jsjdm; DefaultExt adds
                        // .fr when the user types no extension.
                        dlg.FileName = DateTime.Now.Year + jsjdm;//默认文件名

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            string datapath = string.Empty;
                            try
                            {
           

                                // Collects the tables of every data file; htDecHas below records
                                // which main-report codes have been seen, and only its keys are
                                // used.
                                DataSet ds = new DataSet();

                                //已经存在的主表类型，相同的主表不能重复导出
                                //        主表类型     主表名称
                                System.Collections.Hashtable htDecHas = new System.Collections.Hashtable();

                                //加载数据
                                //首先加载当前数据
                                string[] xmlfiles = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\"));
                                // Every file in the Data folder under the application base
                                // directory is read, whatever its extension.
                                for (int j = 0; j < xmlfiles.Length; j++)
                                {
                                    //加载每一张的表ds数据
                                    DataSet dsperbb = Compresser.DecompressFileToDataSet(xmlfiles[j]);

                                    // The report type code comes from the first row of each file's
                                    // COMMON table.
                                    string strZLZJZL_DM = dsperbb.Tables["COMMON"].Rows[0]["ZLZJZL_DM"].ToString();

                                    //主表类型是以"23"开始的，才是需要导出的主表，其他的比如减免税，附表是不需要导出的
                                    if (strZLZJZL_DM.Substring(0, 2) == "23")
                                    {
                                        // Codes beginning "23" mark main reports; a second file
                                        // with the same code stops the whole export before any
                                        // output is written.
                                        if (htDecHas.Contains(strZLZJZL_DM))
                                        {
                                            throw new ApplicationException("相同报表每次只能导出一个");
                                        }
                                        htDecHas[strZLZJZL_DM] = "";
                                    }

                                    // One GUID per source file, in 32-digit "N" form, is written
                                    // into every row of every table, so rows merged into ds can
                                    // still be grouped by the file they came from.
                                    string tempId = Guid.NewGuid().ToString("N");

                                    //给加载后的数据集中每个表都添加一个临时Guid，以防止实体后数据不准确的情况
                                    for (int i = 0; i < dsperbb.Tables.Count; i++)
                                    {
                                        // The new column is added to each table, so Merge also
                                        // brings TEMPID into the schema of ds.
                                        dsperbb.Tables[i].Columns.Add("TEMPID");
                                        for (int k = 0; k < dsperbb.Tables[i].Rows.Count; k++)
                                        {
                                            dsperbb.Tables[i].Rows[k]["TEMPID"] = tempId;
                                        }
                                    }
                                    ds.Merge(dsperbb);
                                }



                                /*
                        * 用于检查导出的主表类型是否符合要求
                        */
                                FilingReportTypeConfiguration.GetInstance().Check(ds.Tables["COMMON"]);

                                // Removed after the check on COMMON; DataTableCollection.Remove
                                // throws ArgumentException if no table by this name is present.
                                ds.Tables.Remove("SB_SBZL");//导出的报表中不应该包含该表
                                datapath = dlg.FileName;
                                // Drops the last three characters and appends .fr, e.g. "abc.fr"
                                // becomes "abc" and then "abc.fr" again.
                                path = datapath.Remove(datapath.Length - 3, 3) + ".fr";


                                // Writes the merged DataSet to the chosen path, with "emport.xml"
                                // passed as the inner name.
                                Compresser.CompressDataSetToFile(path, "emport.xml", ds);

                            }
                            catch (Exception w)
                            {
                                throw w;
                            }



                            if (beginInvokeThread != null)
                            {

                            }
                            string msg = string.Empty;
                            DialogResult result =
                             MessageBox.Show("导出成功！\n请将生成的文件:\n" + msg + "\n拷贝到存储介质（U盘或移动硬盘）\n中，报送至主管税务机关进行申报。！", "提示");

                           //上传申报状态
                            try
                            {
                               // Reports the export to the web service with the company's v401
                               // value; any failure here is swallowed so it cannot turn a finished
                               // export into an error.
                               string v_insbbz_sb= new BLL.CompanyInformation().GetModel().v401;
                                WebReference.Service g = new AppUI.WebReference.Service();
                               g.InsertXtdwxx(v_insbbz_sb);
                            }
                            catch (Exception  )
                            {
                                //ignore
                            }

                        }
                    }
                    catch (Exception exc)
                    {
                        throw exc;
                    }
                    finally
                    {
                        // Runs on success, cancel or error, putting back the directory captured
                        // before the dialog opened.
                        Environment.CurrentDirectory = curpath;
                        if (beginInvokeThread != null)
                        {
                            beginInvokeThread.Abort();
                        }
                    }
                 
                }
            }
            catch (Exception ex1)
            {
                // The exception text, such as the duplicate-report message, is the only feedback
                // the user gets for a failed media export.
                MessageBox.Show(ex1.Message);
            }
            #endregion
        }
         

        /// <summary>
        /// ReadFR failures are shown here and not rethrown, so ShenBao's outer handler never sees
        /// them.
        /// </summary>
        private void WebDeclare()
        {

            bool r = true;
            if (r)
            {
                try
                {
                    ReportReader toFrdata = new ReportReader();
                    //网上申报接口
                    toFrdata.ReadFR();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }      
                      
            }
            else
            {
                MessageBox.Show("网络没有连接，请确定网络连接正常！");
            }
        }

        #endregion

        /// <summary>
        /// Attaches the worker handlers once when the form loads; they fire only after something
        /// calls RunWorkerAsync.
        /// </summary>
        private void XuanZe_Load(object sender, EventArgs e)
        {
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }


    }
}
