/*
 * Builds a data-entry form that shows the report workbook in a FarPoint spread. The constructor
 * first copies a screen-width-specific template over the shared template file, then opens that
 * file and fixes every sheet at 70 rows by 30 columns. It protects each sheet, lists the sheet
 * names in the tree and sets tooltip styling and date formats on sheet 0. It then resets the
 * per-sheet first-load flags and the path, index and sheet-name state before calling SetdtToSpread
 * with the cover sheet selected. Save runs ValidateRequiredFields and writes back through
 * SetSpreadTodt only when that check returns true.
 */
using HB;
using FarPoint.Win.Spread;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FarPoint.Win.Spread.CellType;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        AppUI.Gx.RegistrationTypeCode RegistrationTypes;
        AppUI.Gx.CountryRegionCode CountryRegionCodes;
        AppUI.Gx.AdministrativeDivisionCode AdministrativeRegionCodes;
        AppUI.Gx.CurrencyCode CurrencyCodes;
        AppUI.Gx.IndustryCode IndustryCodes;
        AppUI.Gx.IdentityDocumentTypeCode IdentityDocumentTypes;


        AppUI.Gx.RelationTypeCode RelationshipTypes;
        AppUI.Gx.RelatedBusinessContentCode RelatedTransactionTypes;
        AppUI.Gx.CustomDateType dtime;

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.TreeView treeList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        public AppUI.DEMO.TitleUserCon1 titleUserCon1;
        public System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label3;
        public FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        private System.Windows.Forms.PictureBox ImageBox4;
        private System.Windows.Forms.PictureBox ImageBox5;

        /// <summary>
        /// Working state (sheet index, history-file path, sheet name) that the constructor sets per
        /// list entry and then resets to the cover sheet before SetdtToSpread runs.
        /// </summary>
        private int activeindex = 0;
        private string loadpath = string.Empty;
        public string sheetname = string.Empty;

        private CNumberCellType AmountCellType = new CNumberCellType();
        private CNumberCellType RatioCellType = new CNumberCellType();
        private CNumberCellType CountCellType = new CNumberCellType();
        private CNumberCellType IntegerCellTypeAlt = new CNumberCellType();
        private CTextCellType TextCellType = new CTextCellType();




        /// <summary>
        /// One flag per sheet code; each starts true and the constructor sets every one back to
        /// true before the first load.
        /// </summary>
        private bool isfirst_G112000 = true;
        private bool isfirst_G000000 = true;
        private bool isfirst_G101000 = true;
        private bool isfirst_G107000 = true;
        private bool isfirst_G102000 = true;
        private bool isfirst_G103000 = true;
        private bool isfirst_G104000 = true;
        private bool isfirst_G105000 = true;
        private bool isfirst_G106000 = true;
        private bool isfirst_G108000 = true;
        private bool isfirst_G109000 = true;
        private bool isfirst_G110000 = true;
        private bool isfirst_G111000 = true;
        private bool isfirst_G113010 = true;
        private bool isfirst_G113020 = true;
        private bool isfirst_G114010 = true;
        private bool isfirst_G114011 = true;
        private bool isfirst_G114020 = true;
        private bool isfirst_G114021 = true;
        private bool isfirst_G114030 = true;
        private bool isfirst_G114031 = true;

        int G110000_num = 0;


        private int G112000_number = 0;

        public int rownum = 0;
        public int colnum = 0;

        private System.ComponentModel.IContainer components = null;

        public GlywwlbbbReport()
        {
            InitializeComponent();

            ApplyScreenResolution();//显示器分辨率屏幕
            // Turns off the sub-editor for cells that use AmountCellType.
            AmountCellType.EnableSubEditor = false;
            // This is the same path ApplyScreenResolution just wrote to, so the sheet opened here
            // is the layout picked for the current screen width, unless that copy failed.
            string templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\" + "Glywwlbbb2016.xls");
            // Loads the workbook's sheets into the control, so the sheet loop below works on the
            // template's sheets.
            fpSpread1.OpenExcel(templatePath);
            this.fpSpread1.ActiveSheetIndex = 0;
            fpSpread1.TabStripInsertTab = false;
            fpSpread1.AllowCellOverflow = false;



            for (int i = 0; i < fpSpread1.Sheets.Count; i++)
            {
                // Every sheet is forced to 70 rows by 30 columns, whatever size the template gave
                // it.
                fpSpread1.Sheets[i].RowCount = 70;
                fpSpread1.Sheets[i].ColumnCount = 30;
                TreeNode node = new TreeNode();
                // The fill-in form sheet gets no tree entry; every other sheet gets a node whose
                // text is its sheet name.
                if (fpSpread1.Sheets[i].SheetName != "企业年度关联业务往来报告表填报表单")
                {
                    node.Text = fpSpread1.Sheets[i].SheetName;
                    treeList.Nodes.Add(node);
                }
                fpSpread1.EditModePermanent = true;
                // With protection on, only cells whose Locked flag is false stay editable, which
                // is why the cell at row 22, column 7 of sheet 0 is unlocked below.
                fpSpread1.Sheets[i].Protect = true;
                fpSpread1.EditModeReplace = true;
            }
            TipAppearance tp = new TipAppearance();
            this.fpSpread1.TabStripPolicy = TabStripPolicy.Always;

            // Floating tips use red text on light blue and appear after a 1000 ms delay.
            tp.BackColor = Color.LightBlue;
            tp.ForeColor = Color.Red;
            fpSpread1.DataMember = "填写完成后自动换行";//单元格提示语
            fpSpread1.TextTipPolicy = TextTipPolicy.Floating;
            this.fpSpread1.TextTipAppearance = tp;
            fpSpread1.TextTipDelay = 1000;
            fpSpread1.TextTipPolicy = TextTipPolicy.Floating;
            this.fpSpread1.EditModeOff += new EventHandler(fpSpread1_EditModeOff);
            // Each code doubles as a file name under HISDATA with a .fr extension, for example
            // BaseDirectory\HISDATA\G000000.fr.
            string[] sheetnamelist = new string[] { 
                "G000000","G100000", 
                "G101000","G102000","G103000",
                "G104000","G105000","G106000",
                "G107000","G108000","G109000",
                "G110000","G111000","G112000",
                "G113010","G113020",
                "G114010","G114011",
                "G114020","G114021",
                "G114030","G114031" ,
            };

            for (int i = 0; i < sheetnamelist.Length; i++)
            {
                // For entry i the index is i + 2, so G000000 gets 2 and G114031, the last of the
                // 22 codes, gets 23.
                activeindex = i + 2;
                loadpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\" + sheetnamelist[i] + ".fr");
                sheetname = sheetnamelist[i];
                DateTimeCellType dt = new DateTimeCellType();
                dt.DateTimeFormat = DateTimeFormat.UserDefined;
                dt.UserDefinedFormat = "yyyy-MM-dd";
                // These sheet-0 cells display dates as four-digit year, month and day joined by
                // hyphens.
                fpSpread1.Sheets[0].Cells[5, 3].CellType = dt;
                fpSpread1.Sheets[0].Cells[5, 7].CellType = dt;
                fpSpread1.Sheets[0].Cells[22, 7].CellType = dt;
                fpSpread1.Sheets[0].Cells[31, 1].CellType = dt;
                fpSpread1.Sheets[0].Cells[31, 5].CellType = dt;
                fpSpread1.Sheets[0].Cells[31, 8].CellType = dt;
                fpSpread1.Sheets[0].Cells[22, 7].Locked = false;
            }

            isfirst_G112000 = true;
            isfirst_G000000 = true;
            isfirst_G101000 = true;
            isfirst_G107000 = true;

            isfirst_G102000 = true;
            isfirst_G103000 = true;
            isfirst_G104000 = true;
            isfirst_G105000 = true;
            isfirst_G106000 = true;
            isfirst_G108000 = true;
            isfirst_G109000 = true;
            isfirst_G110000 = true;
            isfirst_G111000 = true;
            isfirst_G113010 = true;
            isfirst_G113020 = true;
            isfirst_G114010 = true;
            isfirst_G114011 = true;
            isfirst_G114020 = true;
            isfirst_G114021 = true;
            isfirst_G114030 = true;
            isfirst_G114031 = true;
            G110000_num = 0;
            // Clears the path and index and names the cover sheet, so SetdtToSpread sees the cover
            // state rather than the values left by the loop's last entry, G114031.
            loadpath = "";
            activeindex = 0;
            sheetname = "封面";
            SetdtToSpread();
        }

        //设置界面适应各种分辨率
        public void ApplyScreenResolution()
        {
            //显示器分辨率屏幕
            System.Drawing.Rectangle ScreenArea;
            // Only the primary screen's bounds are read, so the monitor the form actually opens on
            // does not affect the choice.
            ScreenArea = Screen.PrimaryScreen.Bounds;
            int intHeight = ScreenArea.Height;
            int intWidth = ScreenArea.Width;



            string templatePath1366 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\" + "Glywwlbbb2016_1366.xls");
            string templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\" + "Glywwlbbb2016.xls");
            try
            {
                // Any width under 1920 gets the 1366 layout, for example 1366 or 1600 wide; 1920
                // and wider, for example 2560, get the 1920 layout.
                if (intWidth < 1920)
                {
                    // The copy overwrites the shared template in place. When it can't (the
                    // folder is read-only or another instance holds the template), the template
                    // already there is opened as it is.
                    File.Copy(templatePath1366, templatePath, true);
                }
                else
                {
                    string templatePath1920 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\" + "Glywwlbbb2016_1920.xls");
                    File.Copy(templatePath1920, templatePath, true);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void fpSpread1_EditModeOff(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Whichever sheet raised the click, the clicked row and column become the active cell of
        /// sheet 0.
        /// </summary>
        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread1.Sheets[0].ActiveColumnIndex = e.Column;
            this.fpSpread1.Sheets[0].ActiveRowIndex = e.Row;
        }



        //保存功能
        private void Save_Click(object sender, EventArgs e)
        {
            // When validation returns false, nothing is written back and no message is shown.
            if (ValidateRequiredFields() == true)
            {
                SetSpreadTodt();
                MessageBox.Show("保存成功");
            }
        }
    }
}
