/*
 * Turns the cells of the sheet being left into DataTables and saves them as compressed DataSets,
 * picking a layout by the shared fields sheetname and activeindex and writing to the path held in
 * loadpath. Empty tables with their columns come from FbDataGL factory methods looked up by name
 * through reflection. Rows are then filled either from fixed cell coordinates or, on sheet index
 * 0, G000000 and G112000, from cell Notes that name the target column. Picker cells carry their
 * code in Tag and their label in Value, so code columns read Tag while names, dates and amounts
 * read Value. After a sheet's own file is written, several branches call Save_G100000, which
 * opens, edits and rewrites HISDATA\G100000.fr once per value, so the summary totals there follow
 * the sheets saved last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

using FarPoint.Win.Spread.UI;

using DALROTIATax.Glzxswgl;
using DALROTIATax.Glzxswgl.Form;
using DALROTIATax.Glzxswgl.Form.GlywwlbbbForm;
using DALROTIA.Common.DataTransformer;
using UIForm;
using System.Xml.Serialization;
using DALROTIATax.DALROTIAUtility;
using DALROTIATax.Glzxswgl.CountTax;
using FarPoint.Win.Spread;
using DALROTIA.MyCloudhall.JSON;
using WebDeclareBusiness;
using AppUI.CustomControl;
using AppUI.SystemAdmin;
using AppUI.WebDeclare;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        #region 设置单元格内容
        /// <summary>
        /// Reads the sheet the user is leaving into DataTables and writes them to the compressed
        /// file at loadpath, one branch per sheetname. Several branches also carry totals into the
        /// summary tables "gljyxx" and "glzzxx" through Save_G100000. Every branch that runs
        /// rebuilds its tables from the cells alone, so a table is only as complete as the cells
        /// read.
        /// </summary>
        private void SetSpreadTodt()
        {
            // Moving the active cell commits any edit still open in a cell, so the values read
            // below include what the user last typed.
            fpSpread1.ActiveSheet.SetActiveCell(0, 0, true);
            // One factory instance serves the G101000 branch, the six transaction sheets and the
            // G107000 Invoke calls, while the other branches build their own. Every table here is
            // obtained through GetMethod(name).Invoke, so a factory method name that does not
            // exist makes GetMethod return null and the call throws a NullReferenceException when
            // the sheet is saved, not when the code is compiled.
            FbDataGL fbr = new FbDataGL();

            // Sheet index 0 also feeds the shared taxpayer file HISDATA\G000000.fr under the
            // application folder. The write only happens when that file already exists; it is
            // never created here.
            if (activeindex == 0)
            {
                // The empty DataSet is only a placeholder. It is replaced by the decompressed file
                // inside the existence check, and when the file is absent nothing in this block
                // reads or writes anything.
                DataSet ds_nsrxx = new DataSet();

                // The path is anchored to the application's base directory rather than the process
                // working directory, so it names the same file however the program was started.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G000000.fr");
                if (File.Exists(path))
                {
                    // Every table in the shared file is loaded, so the two tables rebuilt below
                    // can be swapped in while all the others are written back with their content.
                    ds_nsrxx = Compresser.DecompressFileToDataSet(path);
                    FbDataGL fbd = new FbDataGL();
                    // The factory returns an empty table with the taxpayer-information columns.
                    // The cast holds only because the method returns a DataTable, and Invoke with
                    // a null argument list requires a method without parameters.
                    DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("TaxpayerInfoTable").Invoke(fbd, null);
                    // A second empty table, with the acceptance-information columns, receives the
                    // agent and acceptance fields found on the same sheet in the same pass.
                    DataTable dt_2 = (DataTable)fbd.GetType().GetMethod("AcceptanceInfoTable").Invoke(fbd, null);
                    // The old "nsrxx" and "slxx" tables are dropped and rebuilt, so every other
                    // table in the shared file is carried through unchanged. Adding a table that
                    // still exists would throw.
                    if (ds_nsrxx.Tables["nsrxx"] != null)
                    {
                        // DataTableCollection.Remove(string) throws when the name is not in the
                        // collection, which is why each removal sits behind the indexer check that
                        // returns null for an absent name.
                        ds_nsrxx.Tables.Remove("nsrxx");
                    }
                    if (ds_nsrxx.Tables["slxx"] != null)
                    {
                        // The acceptance table is cleared the same way, so both names are free
                        // before the rebuilt tables are added under them further down.
                        ds_nsrxx.Tables.Remove("slxx");
                    }
                    // Each of the two tables gets exactly one row, filled field by field as
                    // matching Notes are met anywhere on the sheet. If two cells carry the same
                    // Note, the one met later in row-major order overwrites the earlier value.
                    DataRow dr_1 = dt_1.NewRow();
                    // The acceptance row is filled in the same scan as the taxpayer row, so the
                    // sheet is walked once for both tables.
                    DataRow dr_2 = dt_2.NewRow();
                    // Each cell's Note holds the target column name. Cells with an empty Note or
                    // an empty Value are skipped, so a cleared cell leaves its column null rather
                    // than blank.
                    for (int i = 0; i < fpSpread1.Sheets[activeindex].RowCount; i++)
                    {
                        // Every cell of the sheet is visited, so the work grows with rows times
                        // columns. Position on the sheet does not matter here; only the Note text
                        // decides where a value goes.
                        for (int j = 0; j < fpSpread1.Sheets[activeindex].ColumnCount; j++)
                        {
                            // The Note is the only link between a cell and a table column. The
                            // layout can move without touching this code, as long as each Note
                            // moves with its cell.
                            object note = fpSpread1.Sheets[activeindex].Cells[i, j].Note;
                            if (note != null && !string.IsNullOrEmpty(note.ToString()))
                            {
                                // Only Notes named in the four lists below are copied. Any other
                                // annotated cell on the sheet is ignored for the shared file, even
                                // when one of the two tables happens to have a column of that
                                // name.
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                {
                                    // These four columns hold dates. Convert.ToDateTime throws on
                                    // text it cannot parse, and the value is then written back as
                                    // "yyyy-MM-dd" text.
                                    if (note.ToString() == "skssqq" || note.ToString() == "skssqz" || note.ToString() == "sbrq1" || note.ToString() == "tbrq")
                                    {
                                        // Convert.ToDateTime reads the text with the current
                                        // culture's rules, so the same cell text can parse
                                        // differently under other regional settings. The stored
                                        // form is always a four-digit year, month and day joined
                                        // by dashes.
                                        dr_1[note.ToString()] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                                    }
                                    else if (note.ToString() == "nsrsbh" || note.ToString() == "nsrmc" || note.ToString() == "fddbr" || note.ToString() == "kjzgmc" || note.ToString() == "sbsxDm1")
                                    {
                                        // Identity, name and representative fields go to the
                                        // taxpayer row as trimmed text, with no check against the
                                        // column's data type.
                                        dr_1[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                    }
                                    else if (note.ToString() == "dlsbrq" || note.ToString() == "slrq")
                                    {
                                        // The agent's filing date and the acceptance date are the
                                        // only dates that go to the acceptance row, and they are
                                        // normalized the same way as the period dates above.
                                        dr_2[note.ToString()] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                                    }
                                    else if (note.ToString() == "dljbr" || note.ToString() == "dljbrzyzjhm" || note.ToString() == "slr" || note.ToString() == "slswjg")
                                    {
                                        // Agent, certificate number and acceptance text fields are
                                        // stored trimmed in the acceptance row.
                                        dr_2[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                    // This runs after the loop, so whatever the sheet held for sbsxDm1 is always
                    // replaced by 11.
                    dr_1["sbsxDm1"] = 11;
                    // NewRow only creates a detached row that follows the table's schema. Without
                    // Rows.Add the table would be saved with no rows at all.
                    dt_1.Rows.Add(dr_1);
                    // The name has to match the one removed above, so the next save finds and
                    // replaces this table instead of meeting a duplicate.
                    dt_1.TableName = "nsrxx";
                    ds_nsrxx.Tables.Add(dt_1);

                    // This runs after the loop, so the slswjg cell value is always replaced by
                    // this fixed code.
                    dr_2["slswjg"] = "21300wsbs00";
                    // The acceptance row is committed and named slxx in the same way, matching its
                    // removal above.
                    dt_2.Rows.Add(dr_2);
                    dt_2.TableName = "slxx";
                    ds_nsrxx.Tables.Add(dt_2);

                    // The whole loaded DataSet is written back under the entry name G000000, so
                    // tables this method never touched keep their content.
                    Compresser.CompressDataSetToFile(path, "G000000", ds_nsrxx);
                }
            }

            // Sheet G000000 holds, in order: the basic-information block in rows 0 to 19, then
            // repeating blocks of departments, key personnel and shareholders. The header row of
            // each block carries Notes in column 1.
            if (sheetname == "G000000")
            {
                // This is a fresh factory instance for the four G000000 tables, separate from the
                // fbr instance created at the top.
                FbDataGL fbd = new FbDataGL();
                // The DataSet stays empty when loadpath does not exist, so the first save creates
                // a file holding only the four rebuilt tables.
                DataSet ds = new DataSet();

                // Only the four tables rebuilt below are removed from the loaded file. Other
                // tables in loadpath are written back unchanged. If the file is missing, the
                // DataSet starts empty.
                if (File.Exists(loadpath))
                {
                    // Loading first lets tables other than the four below survive the rewrite at
                    // the end of this branch.
                    ds = Compresser.DecompressFileToDataSet(loadpath);
                    if (ds.Tables["jbxx"] != null)
                    {
                        ds.Tables.Remove("jbxx");
                    }
                    if (ds.Tables["qybmxx"] != null)
                    {
                        ds.Tables.Remove("qybmxx");
                    }
                    if (ds.Tables["qygjglryxx"] != null)
                    {
                        ds.Tables.Remove("qygjglryxx");
                    }
                    if (ds.Tables["qygdxx"] != null)
                    {
                        ds.Tables.Remove("qygdxx");
                    }
                }

                // The basic-information table holds one row, filled from the Note-driven cells in
                // the first twenty sheet rows.
                DataTable dt = (DataTable)fbd.GetType().GetMethod("BasicInfoTable").Invoke(fbd, null);
                // The department table holds one row per sheet row of the block whose header Note
                // in column 1 is bmmc.
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("EnterpriseDepartmentTable").Invoke(fbd, null);
                // The key-personnel table holds one row per sheet row of the block whose header
                // Note in column 1 is zwmc.
                DataTable dt_2 = (DataTable)fbd.GetType().GetMethod("EnterpriseKeyPersonnelTable").Invoke(fbd, null);
                // The shareholder table holds one row per sheet row of the block whose header Note
                // in column 1 is gdmc.
                DataTable dt_3 = (DataTable)fbd.GetType().GetMethod("EnterpriseShareholderTable").Invoke(fbd, null);
                // Only one basic-information row exists. It is created before the loop and
                // receives every annotated cell met in rows 0 to 19.
                DataRow dr = dt.NewRow();
                // temp is the row at which the single "jbxx" row is committed while i is below 20.
                // After that it is reused as the header row of the current block, and every detail
                // row takes its column names from that header row's Notes.
                int temp = 18;//设置开始位置
                // The loop index is also advanced inside the body when a block closes, so one pass
                // can consume two sheet rows. Rows.Count is read again on every test of the
                // condition.
                for (int i = 0; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    //基本信息表、企业部门信息表、企业关键管理人员、企业高管信息表表单内容查询赋值
                    if (i < 20)
                    {
                        // All columns are scanned in the basic rows, because the Notes there sit
                        // at irregular positions rather than under one header row.
                        for (int j = 0; j < fpSpread1.Sheets[activeindex].Columns.Count; j++)
                        {
                            object note = fpSpread1.Sheets[activeindex].Cells[i, j].Note;
                            // A blank or missing Note means the cell is a label or unused. It is
                            // skipped entirely, including the indicator recolouring just below.
                            if (note != null && !string.IsNullOrEmpty(note.ToString()))
                            {

                                // Clearing the note indicator to white hides the corner marker on
                                // cells that carry a column-name Note.
                                fpSpread1.Sheets[activeindex].Cells[i, j].NoteIndicatorColor = Color.White;
                                // A cell with no Value leaves its column DBNull. None of the
                                // branches below writes a default value for a blank cell.
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                {
                                    // Yes/no dropdowns: "是" is stored as "1", and any other
                                    // non-empty text is stored as "0".
                                    if (note.ToString() == "sfdlfr" || note.ToString() == "sfdlhs" || note.ToString() == "sfyss" || note.ToString() == "sfqyjtzzkgqy" || note.ToString() == "sfgbbsqy" || note.ToString() == "sfyydj" || note.ToString() == "sfqdcbftxy")
                                    {
                                        if (fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "是")
                                        {
                                            dr[note.ToString()] = ("1");
                                        }
                                        else
                                        {
                                            dr[note.ToString()] = ("0");
                                        }
                                    }
                                    else if (note.ToString() == "qykjzz")
                                    {
                                        // The accounting-standard dropdown fans out to several
                                        // columns. The first five labels set qykjzz to 0 through
                                        // 4, and each remaining label sets a flag or code in a
                                        // column of its own. For example, 银行 stores qykjzz = 1,
                                        // while 医院会计制度 stores sydwkjzz = "2" and leaves qykjzz
                                        // DBNull. Text that matches none of the labels sets
                                        // nothing, because the comparison is exact after trimming.
                                        string s = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                        if (s == "一般企业")
                                        {
                                            dr["qykjzz"] = 0;
                                        }
                                        else if (s == "银行")
                                        {
                                            dr["qykjzz"] = 1;
                                        }
                                        else if (s == "证券")
                                        {
                                            dr["qykjzz"] = 2;
                                        }
                                        else if (s == "保险")
                                        {
                                            dr["qykjzz"] = 3;
                                        }
                                        else if (s == "担保")
                                        {
                                            dr["qykjzz"] = 4;
                                        }
                                        else if (s == "小企业会计准则")
                                        {
                                            // From this label on, the choice is recorded outside
                                            // qykjzz, which stays DBNull for all the remaining
                                            // labels.
                                            dr["xqykjzz"] = "Y";
                                        }
                                        else if (s == "企业会计制度")
                                        {
                                            dr["qykjzd"] = "Y";
                                        }
                                        else if (s == "事业单位会计制度")
                                        {
                                            // The six public-institution systems share the single
                                            // column sydwkjzz and are told apart by the text codes
                                            // "0" to "5", in the order the labels are tested.
                                            dr["sydwkjzz"] = "0";
                                        }
                                        else if (s == "科学事业单位会计制度")
                                        {
                                            dr["sydwkjzz"] = "1";
                                        }
                                        else if (s == "医院会计制度")
                                        {
                                            dr["sydwkjzz"] = "2";
                                        }
                                        else if (s == "高等学校会计制度")
                                        {
                                            dr["sydwkjzz"] = "3";
                                        }
                                        else if (s == "中小学校会计制度")
                                        {
                                            dr["sydwkjzz"] = "4";
                                        }
                                        else if (s == "彩票机构会计制度")
                                        {
                                            dr["sydwkjzz"] = "5";
                                        }
                                        else if (s == "民间非营利组织会计制度")
                                        {
                                            // 民间非营利组织会计制度 and the two labels after it each mark a
                                            // column of their own, with "Y" or "1" as the stored
                                            // flag.
                                            dr["mjfylzzkjzd"] = "Y";
                                        }
                                        else if (s == "村集体经济组织会计制度")
                                        {
                                            dr["cjtjjzzkjzd"] = "1";
                                        }
                                        else if (s == "农民专业合作社财务会计制度")
                                        {
                                            dr["nmzyhzscwkjzd"] = "1";
                                        }
                                        else if (s == "其他")
                                        {
                                            // 其他 only flags kjzdqt with "Y". Which other standard
                                            // was meant is not recorded anywhere in the row.
                                            dr["kjzdqt"] = ("Y");
                                        }
                                    }
                                    else if (note.ToString() == "ssjysmc")
                                    {
                                        // Only the first character of the trimmed exchange text is
                                        // kept. The trimmed text has to hold at least one
                                        // character for Substring(0, 1) to succeed.
                                        string value = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                        dr[note.ToString()] = value.Substring(0,1);
                                    }
                                    else if (note.ToString() == "gljyndtqzllxDm")
                                    {
                                        // The documentation-type dropdown maps four labels to the
                                        // numbers 1 to 4. The same mapping is repeated for cell
                                        // (17, 3) after the file is written and again for cell
                                        // (26, 4) on G100000. Unknown text leaves the column
                                        // unset.
                                        string s = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                        if (s == "主题文档")
                                        {
                                            dr["gljyndtqzllxDm"] = 1;
                                        }
                                        else if (s == "本地文档")
                                        {
                                            dr["gljyndtqzllxDm"] = 2;
                                        }
                                        else if (s == "特殊事项文档")
                                        {
                                            dr["gljyndtqzllxDm"] = 3;
                                        }
                                        else if (s == "无")
                                        {
                                            dr["gljyndtqzllxDm"] = 4;
                                        }
                                    }
                                    else if (note.ToString() == "zcdgj" || note.ToString() == "jydgj" || note.ToString() == "zcdsf" || note.ToString() == "jydsf" || note.ToString() == "zcddjs" || note.ToString() == "jyddjs" || note.ToString() == "zczbbz" || note.ToString() == "tzzebz" || note.ToString() == "zzkgqyszgj" || note.ToString() == "djzclxDm" || note.ToString() == "hydm" || note.ToString() == "jzbwb")
                                    {
                                        // These code columns take the Tag written by the picker
                                        // dialogs, not the displayed Value. Value only decides
                                        // whether the cell counts as filled, so a filled cell
                                        // whose Tag is null throws on ToString.
                                        if (dt.Columns.Contains(note.ToString()))
                                        {
                                            if (dt.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                // A Tag that does not parse still stores 0, because
                                                // TryParse leaves result at 0.
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString(), out result);
                                                // For a decimal column the code text becomes a
                                                // number, so a code such as "0101" is stored as 101
                                                // and its leading zero is lost.
                                                dr[note.ToString()] = result;

                                            }
                                            else
                                            {
                                                // Text columns keep the Tag text exactly as the
                                                // picker stored it, apart from trimming.
                                                dr[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString().Trim();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Notes that name no column of the basic-information table
                                        // are ignored, so extra annotated cells on the sheet do no
                                        // harm.
                                        if (dt.Columns.Contains(note.ToString()))
                                        {
                                            if (dt.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                // Text that is not a number is stored as 0, not
                                                // rejected.
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString(), out result);
                                                // decimal.TryParse uses the current culture, so
                                                // group separators and the decimal mark it accepts
                                                // decide the number stored. Under a culture with
                                                // comma grouping and a dot decimal, "1,234.5" is
                                                // stored as 1234.5.
                                                dr[note.ToString()] = result;
                                            }
                                            else
                                            {
                                                // Every other annotated cell is stored as trimmed
                                                // text, whatever the sheet shows.
                                                dr[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        // The basic row is added only once i reaches 18. If the sheet had fewer
                        // than 19 rows, "jbxx" would never be added to the DataSet.
                        if (i == temp)
                        {
                            // The row is added when i reaches 18, but a DataRow stays live after
                            // Rows.Add, so annotated cells in row 19 still write into the row
                            // inside jbxx.
                            dt.Rows.Add(dr);
                            dt.TableName = "jbxx";
                            // Tables.Add throws on a duplicate name. The removal after loading
                            // ensures no table called jbxx is present at this point.
                            ds.Tables.Add(dt);
                        }
                    }
                    //下方各种关联方、领导人员、股东页签
                    else
                    {
                        //断定开始
                        object obj_first = fpSpread1.Sheets[activeindex].Cells[i, 1].Note;
                        // A non-empty Note in column 1 marks a block header row. The header row
                        // itself then runs through the branches below as a detail row, but its
                        // Value cells are usually labels.
                        if (obj_first != null && !string.IsNullOrEmpty(obj_first.ToString()))
                        {
                            // temp now points at the new header, and every following row reads its
                            // column names from it until another header appears. Before the first
                            // header after row 19, temp still holds 18.
                            temp = i;
                        }

                        //如果为部门，则执行部门赋值，递归直到到达下一个标识
                        if (fpSpread1.Sheets[activeindex].Cells[temp, 1].Note == "bmmc")
                        {
                            // A fresh row is made for each sheet row and discarded unless it ends
                            // up with a department name.
                            DataRow dr_row = dt_1.NewRow();
                            // Column 0 is never read in the detail blocks; mapping starts at
                            // column 1.
                            for (int j = 1; j < fpSpread1.Sheets[activeindex].Columns.Count; j++)
                            {
                                // The header row's Notes serve as column names for every row of
                                // the block below it.
                                object note = fpSpread1.Sheets[activeindex].Cells[temp, j].Note;
                                // Note is read from the header row (temp) and Value from the
                                // current row (i). A header cell with a null Note throws on
                                // ToString here.
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(note.ToString()))
                                {
                                    if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                    {
                                        // Columns[name] returns null for a name the table lacks,
                                        // so every non-empty header Note in this block has to be a
                                        // column of the department table, or reading DataType
                                        // throws.
                                        if (dt_1.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                        {
                                            decimal result = 0;
                                            bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString(), out result);
                                            dr_row[note.ToString()] = result;
                                        }
                                        else
                                        {
                                            dr_row[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                        }
                                    }
                                }
                            }
                            // Rows without a department name are dropped, which filters out the
                            // header row and blank rows.
                            if (!string.IsNullOrEmpty(dr_row["bmmc"].ToString()))
                            {
                                // A row is committed only with a department name, so blank rows at
                                // the end of the block add nothing.
                                dt_1.Rows.Add(dr_row);
                            }
                        }

                        //如果下一个为人员，则添加部门表，进入下一递归
                        if (i < fpSpread1.Sheets[activeindex].Rows.Count - 2 && fpSpread1.Sheets[activeindex].Cells[i + 2, 1].Note == "zwmc")
                        {
                            // Closing the department table depends on the next header sitting
                            // exactly two rows ahead. With the last department on row 30, a title
                            // on row 31 and the zwmc header on row 32: at i = 30 the table is
                            // added and i becomes 31, the rest of this pass runs with 31, and the
                            // loop then moves to 32, so row 31 is never read as a detail row. The
                            // bound i < Rows.Count - 2 keeps i + 2 inside the sheet.
                            dt_1.TableName = "qybmxx";
                            // The department table enters the DataSet only here, so a sheet with
                            // no personnel header saves no qybmxx table at all.
                            ds.Tables.Add(dt_1);
                            i++;
                        }

                        //如果为人员，则执行人员赋值，递归直到到达下一个标识并且到达股东标识
                        DataRow dr_row_1 = dt_2.NewRow();
                        // dr_row_1 is created on every pass but used only inside this block. Rows
                        // never passed to Rows.Add are simply dropped.
                        if (fpSpread1.Sheets[activeindex].Cells[temp, 1].Note == "zwmc")
                        {
                            for (int j = 1; j < fpSpread1.Sheets[activeindex].Columns.Count; j++)
                            {
                                object note = fpSpread1.Sheets[activeindex].Cells[temp, j].Note;
                                // The Value null test comes first, so the Note is only converted
                                // for cells that hold something. An empty Value string still
                                // passes here and is caught by the next test.
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(note.ToString()))
                                {
                                    if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                    {
                                        // Country and ID-type columns are codes held in Tag by the
                                        // picker dialogs, not the text shown in the cell.
                                        if (note.ToString() == "gjhdqszDm" || note.ToString() == "sfzjlxDm")
                                        {
                                            if (dt_2.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString(), out result);
                                                dr_row_1[note.ToString()] = result;

                                            }
                                            else
                                            {
                                                dr_row_1[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString().Trim();
                                            }
                                        }
                                        else if (note.ToString() == "rzrqq" || note.ToString() == "rzrqz")
                                        {
                                            // Date cells are normalized to "yyyy-MM-dd"; text that
                                            // is not a date throws.
                                            dr_row_1[note.ToString()] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                                        }
                                        else
                                        {
                                            // The other personnel columns follow the same
                                            // decimal-or-text rule as the department block.
                                            if (dt_2.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString(), out result);
                                                dr_row_1[note.ToString()] = result;

                                            }
                                            else
                                            {
                                                dr_row_1[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                            }
                                        }
                                    }
                                }
                            }
                            // A personnel row is kept only with a post name (zwmc), which drops
                            // both the header row and blank rows.
                            if (!string.IsNullOrEmpty(dr_row_1["zwmc"].ToString()))
                            {
                                dt_2.Rows.Add(dr_row_1);
                            }
                        }

                        //如果下一个为股东，添加人员表
                        if (i < fpSpread1.Sheets[activeindex].Rows.Count - 2 && fpSpread1.Sheets[activeindex].Cells[i + 2, 1].Note == "gdmc")
                        {
                            // The personnel table is closed and the next row skipped in the same
                            // way as the department table, this time when the gdmc header lies two
                            // rows ahead.
                            dt_2.TableName = "qygjglryxx";
                            ds.Tables.Add(dt_2);
                            i++;
                        }

                        //如果为股东，则执行股东赋值，递归直到到达下一个标识 或者列表结尾
                        DataRow dr_row_2 = dt_3.NewRow();
                        // Shareholder rows are parsed while temp points at a gdmc header, with
                        // column names taken from that header's Notes.
                        if (fpSpread1.Sheets[activeindex].Cells[temp, 1].Note == "gdmc")
                        {
                            for (int j = 1; j < fpSpread1.Sheets[activeindex].Columns.Count; j++)
                            {
                                object note = fpSpread1.Sheets[activeindex].Cells[temp, j].Note;
                                if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(note.ToString()))
                                {
                                    if (fpSpread1.Sheets[activeindex].Cells[i, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString()))
                                    {
                                        // Shareholder type: 法人 = 1, 自然人 = 2, 其他组织机构 = 3. Other
                                        // text leaves the column unset.
                                        if (note.ToString() == "gdglflxDm")
                                        {
                                            if (fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "法人")
                                            {
                                                dr_row_2[note.ToString()] = 1;
                                            }
                                            else if (fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "自然人")
                                            {
                                                dr_row_2[note.ToString()] = 2;
                                            }
                                            else if (fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString() == "其他组织机构")
                                            {
                                                dr_row_2[note.ToString()] = 3;
                                            }
                                        }
                                        else if (note.ToString() == "gjhdqszDm" || note.ToString() == "djzclxDm" || note.ToString() == "sfzjlxDm")
                                        {
                                            // Shareholders carry three picker codes, including the
                                            // registration type, and all three are read from Tag.
                                            if (dt_3.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString(), out result);
                                                dr_row_2[note.ToString()] = result;

                                            }
                                            else
                                            {
                                                dr_row_2[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Tag.ToString().Trim();
                                            }
                                        }
                                        else if (note.ToString() == "cgqssj")
                                        {
                                            // The shareholding start date is read from Value, not
                                            // Tag, and normalized to a four-digit year, month and
                                            // day.
                                            dr_row_2[note.ToString()] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                                        }
                                        else
                                        {
                                            if (dt_3.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                            {
                                                decimal result = 0;
                                                bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString(), out result);
                                                dr_row_2[note.ToString()] = result;

                                            }
                                            else
                                            {
                                                dr_row_2[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[i, j].Value.ToString().Trim();
                                            }
                                        }
                                    }
                                }
                            }
                            // A shareholder row is kept only when it has a shareholder name
                            // (gdmc).
                            if (!string.IsNullOrEmpty(dr_row_2["gdmc"].ToString()))
                            {
                                dt_3.Rows.Add(dr_row_2);
                            }
                        }

                        //如果为最后列表，添加股东表
                        if (i == (fpSpread1.Sheets[activeindex].Rows.Count - 1))
                        {
                            // This runs on the last sheet row whichever block is open, so qygdxx
                            // is saved, possibly empty, whenever the sheet has more than 20 rows.
                            // The earlier i++ steps never jump past the last row, because they
                            // only fire while i < Rows.Count - 2.
                            dt_3.TableName = "qygdxx";
                            ds.Tables.Add(dt_3);
                        }

                    }
                }

                // This write replaces the file at loadpath with the DataSet as it stands,
                // including the tables carried over from the earlier load.
                Compresser.CompressDataSetToFile(loadpath, "G000000", ds);

                //N07
                if (fpSpread1.Sheets[activeindex].Cells[17, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[17, 3].Value.ToString().Trim()))
                {
                    // code stays null for any label outside the four known ones, and that null is
                    // still passed on to Save_G100000.
                    object code = null;
                    string n07 = fpSpread1.Sheets[activeindex].Cells[17, 3].Value.ToString().Trim();
                    if (n07 == "主题文档")
                    {
                        code = 1;
                    }
                    else if (n07 == "本地文档")
                    {
                        code = 2;
                    }
                    else if (n07 == "特殊事项文档")
                    {
                        code = 3;
                    }
                    else if (n07 == "无")
                    {
                        code = 4;
                    }
                    // Column 7 is outside the column pair that triggers the ratio update in
                    // Save_G100000, and G000000 is not in its list of total sheets, so this call
                    // changes exactly one field of glzzxx.
                    Save_G100000("glzzxx", 0, 7, code);
                }

                //N11
                if (fpSpread1.Sheets[activeindex].Cells[17, 19].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[17, 19].Value.ToString().Trim()))
                {
                    object code = null;
                    // Any non-empty answer other than 是 counts as 0, so an unexpected label is
                    // stored as a no.
                    string n11 = fpSpread1.Sheets[activeindex].Cells[17, 19].Value.ToString().Trim();
                    if (n11 == "是")
                    {
                        code = 1;
                    }
                    else
                    {
                        code = 0;
                    }
                    // Column 3 is also where Save_G100000 writes the ratio of column 1 to column 2
                    // whenever either of those is saved, so this value holds only until the next
                    // such save.
                    Save_G100000("glzzxx", 0, 3, code);
                }
            }

            // G100000 has a fixed layout: rows 5 to 19 are the fifteen transaction lines, numbered
            // ewbhxh 1 to 15 (i - 4). Rows 22 and 25 hold the investment and cost-sharing figures,
            // and (26,4) holds the document type.
            if (sheetname == "G100000")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();
                // The transaction summary table gets fifteen fixed lines, one for each sheet row
                // from 5 to 19.
                DataTable dt = (DataTable)fbd.GetType().GetMethod("RelatedTransactionTable").Invoke(fbd, null);
                // The investment table gets a single row built from rows 22 and 25 and from cell
                // (26, 4).
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("RelatedInvestmentTable").Invoke(fbd, null);
                for (int i = 5; i < 20; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["ewbhxh"] = i - 4;
                    // Each column's type is tested at run time, so the same code works whether the
                    // factory defines the column as a number or as text.
                    if (dt.Columns["ewbhmc"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_3 = 0;
                        // Value.ToString() is called with no null check, so every cell from column
                        // 1 onward in rows 5 to 19 must be non-null, or a NullReferenceException
                        // follows.
                        bool r_3 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString(), out result_3);
                        dr["ewbhmc"] = result_3;
                    }
                    else
                    {
                        dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    // Only columns 1, 2, 5, 7 and 9 of each row are read; the other columns of
                    // rows 5 to 19 are not stored.
                    if (dt.Columns["jwgljyje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result_4);
                        dr["jwgljyje"] = result_4;
                    }
                    else
                    {
                        dr["jwgljyje"] = fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim();
                    }

                    if (dt.Columns["jngljyje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result_4);
                        dr["jngljyje"] = result_4;
                    }
                    else
                    {
                        dr["jngljyje"] = fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim();
                    }

                    // gljyhj is taken from the sheet as shown; it is not recomputed from the two
                    // amount columns.
                    if (dt.Columns["gljyhj"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString(), out result_4);
                        dr["gljyhj"] = result_4;

                    }
                    else
                    {
                        dr["gljyhj"] = fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim();
                    }

                    if (dt.Columns["jyzje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString(), out result_4);
                        dr["jyzje"] = result_4;
                    }
                    else
                    {
                        dr["jyzje"] = fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString().Trim();
                    }

                    // Each of the fifteen rows is added whatever its content, which keeps line
                    // positions fixed.
                    dt.Rows.Add(dr);
                }
                // The name gljyxx is the same table name that Save_G100000 edits in
                // HISDATA\G100000.fr, where row 14 holds the column totals.
                dt.TableName = "gljyxx";
                ds.Tables.Add(dt);

                // The single "glzzxx" row is rebuilt from the cells. Values earlier pushed into it
                // by Save_G100000 survive only as far as this sheet's cells show them.
                DataRow dr_1 = dt_1.NewRow();
                // Row 22 is read without null checks as well, so cells (22, 0), (22, 4) and (22,
                // 8) must each hold a value.
                if (dt_1.Columns["glzqtzje"].DataType == typeof(decimal))//判断类型
                {
                    decimal result_1 = 0;
                    bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[22, 0].Value.ToString(), out result_1);
                    dr_1["glzqtzje"] = result_1;
                }
                else
                {
                    dr_1["glzqtzje"] = fpSpread1.Sheets[activeindex].Cells[22, 0].Value.ToString().Trim();
                }

                if (dt_1.Columns["qytzje"].DataType == typeof(decimal))//判断类型
                {
                    decimal result_2 = 0;
                    bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[22, 4].Value.ToString(), out result_2);
                    dr_1["qytzje"] = result_2;
                }
                else
                {
                    dr_1["qytzje"] = fpSpread1.Sheets[activeindex].Cells[22, 4].Value.ToString().Trim();
                }

                // zzbl is taken from the sheet as shown; this branch does not divide anything
                // itself.
                if (dt_1.Columns["zzbl"].DataType == typeof(decimal))//判断类型
                {
                    decimal result_2 = 0;
                    bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[22, 8].Value.ToString(), out result_2);
                    dr_1["zzbl"] = result_2;
                }
                else
                {
                    dr_1["zzbl"] = fpSpread1.Sheets[activeindex].Cells[22, 8].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[25, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 0].Value.ToString().Trim()))
                {
                    // "是" is stored as "1" and anything else as "0". The cell is skipped when
                    // blank.
                    dr_1["sfqdcbftxy"] = (fpSpread1.Sheets[activeindex].Cells[25, 0].Value.ToString() == "是" ? "1" : "0");
                }

                // The cost-sharing amounts in row 25 are optional. A blank cell leaves its column
                // DBNull instead of 0.
                if (fpSpread1.Sheets[activeindex].Cells[25, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 2].Value.ToString().Trim()))
                {
                    if (dt_1.Columns["sjftcbje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[25, 2].Value.ToString(), out result_2);
                        dr_1["sjftcbje"] = result_2;
                    }
                    else
                    {
                        dr_1["sjftcbje"] = fpSpread1.Sheets[activeindex].Cells[25, 2].Value.ToString().Trim();
                    }
                }
                if (fpSpread1.Sheets[activeindex].Cells[25, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 5].Value.ToString().Trim()))
                {
                    if (dt_1.Columns["bnjrzfje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[25, 5].Value.ToString(), out result_2);
                        dr_1["bnjrzfje"] = result_2;
                    }
                    else
                    {
                        dr_1["bnjrzfje"] = fpSpread1.Sheets[activeindex].Cells[25, 5].Value.ToString().Trim();
                    }
                }
                if (fpSpread1.Sheets[activeindex].Cells[25, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 7].Value.ToString().Trim()))
                {
                    if (dt_1.Columns["bntcbcje"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[25, 7].Value.ToString(), out result_2);
                        dr_1["bntcbcje"] = result_2;
                    }
                    else
                    {
                        dr_1["bntcbcje"] = fpSpread1.Sheets[activeindex].Cells[25, 7].Value.ToString().Trim();
                    }
                }


                if (fpSpread1.Sheets[activeindex].Cells[26, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 4].Value.ToString().Trim()))
                {
                    if (!string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 4].Value.ToString()))
                    {
                        // The same four-label documentation mapping as in the G000000 branch;
                        // other text leaves gljyndtqzllxDm unset.
                        string s = fpSpread1.Sheets[activeindex].Cells[26, 4].Value.ToString().Trim();
                        if (s == "主题文档")
                        {
                            dr_1["gljyndtqzllxDm"] = 1;
                        }
                        else if (s == "本地文档")
                        {
                            dr_1["gljyndtqzllxDm"] = 2;
                        }
                        else if (s == "特殊事项文档")
                        {
                            dr_1["gljyndtqzllxDm"] = 3;
                        }
                        else if (s == "无")
                        {
                            dr_1["gljyndtqzllxDm"] = 4;
                        }
                    }
                }

                // The single row is committed even when every optional cell was blank.
                dt_1.Rows.Add(dr_1);
                dt_1.TableName = "glzzxx";
                ds.Tables.Add(dt_1);
                // The file is fully replaced with just these two tables.
                Compresser.CompressDataSetToFile(loadpath, "G100000", ds);
            }
            // Relationship list: rows from 4 onward, one related party per row. Rows without a
            // name (glfmc) are dropped.
            if (sheetname == "G101000")
            {
                // The relationship file is rebuilt from this sheet alone; nothing from an earlier
                // save is loaded or carried over.
                DataSet ds = new DataSet();
                // The table comes from the shared fbr factory created at the top.
                DataTable dt = (DataTable)fbr.GetType().GetMethod("RelatedRelationTable").Invoke(fbr, null);
                // Rows run to the end of the sheet, so rows added by the user are read without a
                // fixed limit.
                for (int i = 4; i < fpSpread1.Sheets[activeindex].RowCount; i++)
                {
                    DataRow dr = dt.NewRow();
                    // The party name decides later whether the row is kept; the other columns are
                    // filled either way.
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        dr["glfmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        // Party-type labels map to 1, 2 and 3. The comparison is exact and
                        // untrimmed, so a label with extra spaces sets nothing.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString() == "法人")
                        {
                            dr["gdglflxDm"] = 1;
                        }
                        else if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString() == "自然人")
                        {
                            dr["gdglflxDm"] = 2;
                        }
                        else if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString() == "其他组织机构")
                        {
                            dr["gdglflxDm"] = 3;
                        }
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        // The country and ID-type dropdowns store their code in Tag. A Value with
                        // a null Tag throws.
                        dr["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 3].Tag.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        dr["sfzjlxDm"] = fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        // The taxpayer number is kept as text, so leading zeros and letters
                        // survive.
                        dr["nsrsbh"] = fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        // The relationship-type code comes from Tag; Value only tells whether the
                        // cell was filled.
                        dr["glgxlxDm"] = fpSpread1.Sheets[activeindex].Cells[i, 6].Tag.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()))
                    {
                        // Start and end dates are normalized to a four-digit year, month and day,
                        // each only when its cell is filled.
                        dr["qsrq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString().Trim()))
                    {
                        dr["jzrq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                    }
                    // DataRow indexers return DBNull, never null, so only the emptiness test
                    // filters rows here.
                    if (dr["glfmc"].ToString() != null && !string.IsNullOrEmpty(dr["glfmc"].ToString()))
                    {
                        // Rows are added in sheet order, so the saved list keeps the user's order
                        // with blank rows squeezed out.
                        dt.Rows.Add(dr);
                    }
                }

                // The table is named after the sheet, G101000.
                dt.TableName = "G101000";
                ds.Tables.Add(dt);
                // The entry name passed is "G100000", while the table is named "G101000".
                Compresser.CompressDataSetToFile(loadpath, "G100000", ds);

                // Setting these flags makes each transaction sheet reload on first visit, so edits
                // made here show up in their party lists.
                isfirst_G102000 = true;
                isfirst_G103000 = true;
                isfirst_G104000 = true;
                isfirst_G105000 = true;
                isfirst_G106000 = true;
                isfirst_G108000 = true;
            }
            // The six transaction sheets share one 30-row layout (rows 5 to 34) and are all
            // written to the same table shape.
            if (sheetname == "G102000" || sheetname == "G103000" || sheetname == "G104000" || sheetname == "G105000" || sheetname == "G106000" || sheetname == "G108000")
            {
                // All six sheets share one table factory and one layout; only the saved name and
                // the summary rows they feed differ.
                DataTable dt = (DataTable)fbr.GetType().GetMethod("RelatedSalesTransactionTable").Invoke(fbr, null);
                // Thirty rows, 5 to 34, are read, covering four groups together with their
                // subtotal and total rows.
                for (int i = 5; i < 35; i++)
                {
                    DataRow dr = dt.NewRow();
                    // k is the first row of the group that row i belongs to. Groups start at rows
                    // 5, 12, 20 and 27, and the item name sits only in column 2 of that first row.
                    // For example, row 14 takes its ewbhmc from row 12.
                    int k = 5;
                    // Rows 10, 18, 25 and 32 are not listed, so k keeps its starting value 5 for
                    // them. That does no harm, because those rows take their label from their own
                    // column 2 below.
                    switch (i)
                    {
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            k = 5;
                            break;
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 19:
                            k = 12;
                            break;
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 26:
                            k = 20;
                            break;
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                        case 33:
                        case 34:
                            k = 27;
                            break;

                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        // The line number is stored as the raw cell object rather than trimmed
                        // text, and only when the cell shows something.
                        dr["ewbhxh"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                    }
                    // Rows 10, 18, 25 and 32, plus total rows 19 and 34, carry their own label in
                    // column 2 rather than the group's label.
                    if (fpSpread1.Sheets[activeindex].Cells[k, 2].Value != null && i != 10 && i != 18 && i != 25 && i != 32 && i != 19 && i != 34)
                    {
                        // The group label comes from column 2 of the group's first row, trimmed.
                        dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[k, 2].Value.ToString().Trim();
                    }
                    else if (i == 10 || i == 18 || i == 25 || i == 32 || i == 19 || i == 34)
                    {
                        // These six rows read their own column 2 without a null check, so those
                        // label cells must hold a value.
                        dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim();
                    }
                    // Subtotal and total rows (11, 18, 19, 26, 33, 34) have no party or content,
                    // so those columns stay empty for them.
                    if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && i != 11 && i != 18 && i != 19 && i != 26 && i != 33 && i != 34)
                    {
                        // The party name stays empty on the subtotal and total rows listed in the
                        // condition.
                        dr["glfmc"] = fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag != null && i != 11 && i != 18 && i != 19 && i != 26 && i != 33 && i != 34)
                    {
                        // The transaction content code comes from Tag, set when a content type is
                        // picked; the presence test here is on Tag itself rather than on Value.
                        dr["gljynr"] = fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = 0;
                        // Amount text that is not a number is stored as 0.
                        bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result_1);
                        // jyje is written as a decimal without checking the column's type, unlike
                        // the G100000 branch.
                        dr["jyje"] = result_1;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        decimal result_1 = 0;
                        bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result_1);
                        // bl is handled the same way, and a blank cell leaves it DBNull.
                        dr["bl"] = result_1;
                    }
                    // All 30 rows are kept, including blank ones, so positions stay fixed for the
                    // summary mapping.
                    dt.Rows.Add(dr);

                }
                DataSet ds = new DataSet();
                // The table and the entry are both named after the current sheet, so each of the
                // six sheets keeps its own saved table.
                dt.TableName = sheetname;
                ds.Tables.Add(dt);
                // The sheet's own file is written before the summary pushes below, so a throw in
                // those pushes leaves this file already saved.
                Compresser.CompressDataSetToFile(loadpath, sheetname, ds);

                //G102000 关联交易
                if (sheetname == "G102000")
                {
                    // Each transaction sheet feeds two rows of gljyxx in HISDATA\G100000.fr:
                    // G102000 rows 0 and 1, G103000 rows 2 and 3, G104000 rows 4 and 5, G105000
                    // rows 6 and 7, G106000 rows 8 and 9, and G108000 rows 12 and 13. The first
                    // summary row reads sheet rows 11, 18 and 19 of column 5, the second reads
                    // rows 26, 33 and 34.
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        // Convert.ToDecimal throws on text that is not a number, unlike the
                        // TryParse reads used for the sheet's own table above.
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // Each call reopens and rewrites HISDATA\G100000.fr on its own, so one
                        // save of this sheet can cause up to eight file round trips.
                        Save_G100000("gljyxx", 0, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        // Because this sheet name is in Save_G100000's list, every push to gljyxx
                        // also rebuilds the row 14 total of the column written. If column 2 holds
                        // 100 in row 0 and 250 in row 1 and is empty elsewhere, row 14 becomes 350
                        // and the empty cells are written back as 0.
                        Save_G100000("gljyxx", 0, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        // Sheet row 19 is pushed to column 4 here and to column 5 by the next
                        // block.
                        Save_G100000("gljyxx", 0, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 0, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        // From here the second group feeds the next summary row, with sheet rows
                        // 26, 33 and 34 taking the places of 11, 18 and 19.
                        Save_G100000("gljyxx", 1, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 1, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 1, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 1, 5, result_1);
                    }
                }

                //G103000 金融资产
                if (sheetname == "G103000")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // G103000 writes to gljyxx rows 2 and 3 with the same cell-to-column
                        // pattern as G102000.
                        Save_G100000("gljyxx", 2, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        Save_G100000("gljyxx", 2, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 2, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 2, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        Save_G100000("gljyxx", 3, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 3, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 3, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 3, 5, result_1);
                    }
                }

                //G104000 无形资产
                if (sheetname == "G104000")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // G104000 targets gljyxx rows 4 and 5.
                        Save_G100000("gljyxx", 4, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        Save_G100000("gljyxx", 4, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 4, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 4, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        Save_G100000("gljyxx", 5, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 5, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 5, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 5, 5, result_1);
                    }
                }

                //G105000 物化劳务
                if (sheetname == "G105000")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // G105000 targets gljyxx rows 6 and 7.
                        Save_G100000("gljyxx", 6, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        Save_G100000("gljyxx", 6, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 6, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 6, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        Save_G100000("gljyxx", 7, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 7, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 7, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 7, 5, result_1);
                    }
                }

                //G106000 金融工具
                if (sheetname == "G106000")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // G106000 targets gljyxx rows 8 and 9.
                        Save_G100000("gljyxx", 8, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        Save_G100000("gljyxx", 8, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 8, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 8, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        Save_G100000("gljyxx", 9, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 9, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 9, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 9, 5, result_1);
                    }
                }

                //G108000非境内关联方，不在其余5个分类，需要独立加入一组
                if (sheetname == "G108000")
                {
                    if (fpSpread1.Sheets[activeindex].Cells[11, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[11, 5].Value.ToString());
                        // G108000 passes over rows 10 and 11, which the G107000 financing totals
                        // fill, and writes rows 12 and 13.
                        Save_G100000("gljyxx", 12, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[18, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[18, 5].Value.ToString());
                        Save_G100000("gljyxx", 12, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 12, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[19, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[19, 5].Value.ToString());
                        Save_G100000("gljyxx", 12, 5, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[26, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[26, 5].Value.ToString());
                        Save_G100000("gljyxx", 13, 2, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[33, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[33, 5].Value.ToString());
                        Save_G100000("gljyxx", 13, 3, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 13, 4, result_1);
                    }

                    if (fpSpread1.Sheets[activeindex].Cells[34, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString().Trim()))
                    {
                        decimal result_1 = Convert.ToDecimal(fpSpread1.Sheets[activeindex].Cells[34, 5].Value.ToString());
                        Save_G100000("gljyxx", 13, 5, result_1);
                    }
                }
            }

            if (sheetname == "G107000")
            {
                // The method is looked up on fbd_ but invoked on fbr, which works only because
                // both are FbDataGL instances. Both tables come from the same factory and differ
                // only in name and content.
                FbDataGL fbd_=new FbDataGL();
                // The DataSet starts empty, so the funds-in and funds-out lists are rebuilt from
                // this sheet alone.
                DataSet ds = new DataSet();
                DataTable dt_1 = (DataTable)fbd_.GetType().GetMethod("FinancingTransactionTable").Invoke(fbr, null);
                DataTable dt_2 = (DataTable)fbd_.GetType().GetMethod("FinancingTransactionTable").Invoke(fbr, null);
                // Rows run from 6 to the end of the sheet, and column 1's Note decides which of
                // the two lists a row belongs to.
                for (int i = 6; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    // Column 1 Notes split the sheet: "glrrzj" marks funds-in detail rows, and "N"
                    // marks the funds-in total row. Every other row, including rows with a null
                    // Note, goes to funds-out.
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Note != null && (fpSpread1.Sheets[activeindex].Cells[i, 1].Note.ToString() == "N" || fpSpread1.Sheets[activeindex].Cells[i, 1].Note.ToString() == "glrrzj"))
                    {
                        DataRow dr = dt_1.NewRow();
                        // Every funds-in row carries the same fixed type label, including the
                        // total row that is later discarded.
                        dr["gljylx"] = "关联融入资金";

                        // Only detail rows (Note glrrzj) read party, content and amounts; the
                        // total row reads just its three amount columns.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 1].Note.ToString() != "N")
                        {
                            if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                            {
                                dr["glfmc"] = fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim();
                            }
                            // In this branch the content-code test is on Tag, while the funds-out
                            // branch tests Value before reading Tag.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Tag != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim()))
                            {
                                dr["gljynr"] = fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim();
                            }
                            // ParseDecimalCell fills each amount only when the column is decimal
                            // and the cell is not blank; sheet columns 5 to 9 map to these five
                            // names in order.
                            ParseDecimalCell(dt_1, i, dr, "jdje", 5);
                            ParseDecimalCell(dt_1, i, dr, "bnsjzyts", 6);
                            ParseDecimalCell(dt_1, i, dr, "jwgljyjelx", 7);
                            ParseDecimalCell(dt_1, i, dr, "jngljyjelx", 8);
                            ParseDecimalCell(dt_1, i, dr, "ndpjglzqtzje", 9);

                        }
                        else
                        {
                            // Convert.ToDecimal on a DBNull field throws InvalidCastException, so
                            // the total row's cells in columns 7 and 8 must be filled for these
                            // pushes to succeed.
                            ParseDecimalCell(dt_1, i, dr, "jwgljyjelx", 7);
                            Save_G100000("gljyxx", 10, 2, Convert.ToDecimal(dr["jwgljyjelx"]));
                            ParseDecimalCell(dt_1, i, dr, "jngljyjelx", 8);
                            Save_G100000("gljyxx", 10, 3, Convert.ToDecimal(dr["jngljyjelx"]));
                            // Column 4 of gljyxx row 10 gets the sum of the two totals, computed
                            // here rather than read from the sheet: 120 and 80 give 200. G107000
                            // is in Save_G100000's list, so each push also rebuilds the column
                            // total in row 14.
                            Save_G100000("gljyxx", 10, 4, Convert.ToDecimal(dr["jwgljyjelx"]) + Convert.ToDecimal(dr["jngljyjelx"]));
                            ParseDecimalCell(dt_1, i, dr, "ndpjglzqtzje", 9);
                            // The average amount from column 9 goes to glzzxx row 0, column 0,
                            // which lies outside the ratio pair, so no ratio is recomputed.
                            Save_G100000("glzzxx", 0, 0, Convert.ToDecimal(dr["ndpjglzqtzje"]));
                        }
                        // The total row has no party name, so it is never added to the table.
                        if (!string.IsNullOrEmpty(dr["glfmc"].ToString()))
                        {
                            dt_1.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        DataRow dr = dt_2.NewRow();
                        // Funds-out rows carry their own fixed type label.
                        dr["gljylx"] = "关联融出资金";

                        // "N+N" marks the funds-out total row, which is pushed to gljyxx row 11. A
                        // null Note is treated as an ordinary funds-out row.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 1].Note != "N+N")
                        {

                            // Funds-out detail rows read the same columns as funds-in rows.
                            if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                            {
                                dr["glfmc"] = fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim();
                            }
                            if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                            {
                                // The test reads Value but the code is read from Tag, so a Tag
                                // that is null while Value is set throws.
                                dr["gljynr"] = fpSpread1.Sheets[activeindex].Cells[i, 4].Tag.ToString().Trim();
                            }
                            // The same five ParseDecimalCell calls, writing into the funds-out
                            // table.
                            ParseDecimalCell(dt_2, i, dr, "jdje", 5);
                            ParseDecimalCell(dt_2, i, dr, "bnsjzyts", 6);
                            ParseDecimalCell(dt_2, i, dr, "jwgljyjelx", 7);
                            ParseDecimalCell(dt_2, i, dr, "jngljyjelx", 8);
                            ParseDecimalCell(dt_2, i, dr, "ndpjglzqtzje", 9);
                        }
                        else
                        {
                            // The funds-out total row pushes to gljyxx row 11. Unlike funds-in, it
                            // sends no average to glzzxx, and column 9 is not read.
                            ParseDecimalCell(dt_2, i, dr, "jwgljyjelx", 7);
                            Save_G100000("gljyxx", 11, 2, Convert.ToDecimal(dr["jwgljyjelx"]));
                            ParseDecimalCell(dt_2, i, dr, "jngljyjelx", 8);
                            Save_G100000("gljyxx", 11, 3, Convert.ToDecimal(dr["jngljyjelx"]));
                            // Row 11, column 4 gets the sum of the two totals just pushed.
                            Save_G100000("gljyxx", 11, 4, Convert.ToDecimal(dr["jwgljyjelx"]) + Convert.ToDecimal(dr["jngljyjelx"]));
                        }
                        if (!string.IsNullOrEmpty(dr["glfmc"].ToString()))
                        {
                            dt_2.Rows.Add(dr);
                        }
                    }
                }

                // Both tables go into one file under the entry G107000, funds-in first.
                dt_1.TableName = "glrrzj";
                dt_2.TableName = "glrczj";
                ds.Tables.Add(dt_1);
                ds.Tables.Add(dt_2);
                Compresser.CompressDataSetToFile(loadpath, "G107000", ds);
            }

            // Equity rows 6 to 18 go to "qyxtz", row 23 goes to "glhlfp", and rows 26 to 30 go to
            // "qwwgd".
            if (sheetname == "G109000")
            {
                FbDataGL fbr_ = new FbDataGL();
                DataSet ds = new DataSet();
                // The equity table holds one row per sheet row from 6 to 18, kept even when blank.
                DataTable dt_0 = (DataTable)fbr_.GetType().GetMethod("OwnersEquityTable").Invoke(fbr_, null);
                // The profit-distribution table holds a single row read from sheet row 23.
                DataTable dt_1 = (DataTable)fbr_.GetType().GetMethod("ProfitDistributionTable").Invoke(fbr_, null);
                // The overseas-shareholding table holds up to five rows from sheet rows 26 to 30.
                DataTable dt_2 = (DataTable)fbr_.GetType().GetMethod("OverseasShareholdingTable").Invoke(fbr_, null);
                for (int i = 6; i < 19; i++)
                {
                    DataRow dr = dt_0.NewRow();
                    if (dt_0.Columns["ewbhxh"].DataType == typeof(decimal))//判断类型
                    {
                        decimal result_1 = 0;
                        // ewbhxh is filled only when the column is decimal; otherwise it stays
                        // unset. A null cell throws.
                        bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 0].Value.ToString(), out result_1);
                        dr["ewbhxh"] = result_1;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    // Amounts from columns 2, 4, 6 and 7 are written only when the column is
                    // decimal and the cell is filled; a blank cell leaves its column DBNull.
                    if (dt_0.Columns["syzqyje"].DataType == typeof(decimal))//判断类型
                    {
                        if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                        {
                            decimal result_2 = 0;
                            bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result_2);
                            dr["syzqyje"] = result_2;
                        }
                    }
                    if (dt_0.Columns["sszbje"].DataType == typeof(decimal))//判断类型
                    {
                        if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                        {
                            decimal result_4 = 0;
                            bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString(), out result_4);
                            dr["sszbje"] = result_4;
                        }
                    }
                    if (dt_0.Columns["zbgjje"].DataType == typeof(decimal))//判断类型
                    {
                        if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                        {
                            decimal result_6 = 0;
                            bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result_6);
                            dr["zbgjje"] = result_6;
                        }
                    }
                    if (dt_0.Columns["pjqytzje"].DataType == typeof(decimal))//判断类型
                    {
                        if (fpSpread1.Sheets[activeindex].Cells[i, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()))
                        {
                            decimal result_7 = 0;
                            bool r_7 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString(), out result_7);
                            dr["pjqytzje"] = result_7;
                        }
                    }
                    // All thirteen rows are added, so table row 12 always corresponds to sheet row
                    // 18.
                    dt_0.Rows.Add(dr);
                }
                dt_0.TableName = "qyxtz";
                ds.Tables.Add(dt_0);

                // The distribution row reads columns 0, 3, 5, 7 and 9 of sheet row 23, each only
                // when filled.
                DataRow dr_1 = dt_1.NewRow();
                if (dt_1.Columns["gxhlje"].DataType == typeof(decimal))//判断类型
                {
                    if (fpSpread1.Sheets[activeindex].Cells[23, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[23, 0].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[23, 0].Value.ToString(), out result_6);
                        dr_1["gxhlje"] = result_6;
                    }
                }
                if (dt_1.Columns["jwglfgd"].DataType == typeof(decimal))//判断类型
                {
                    if (fpSpread1.Sheets[activeindex].Cells[23, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[23, 3].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[23, 3].Value.ToString(), out result_6);
                        dr_1["jwglfgd"] = result_6;
                    }
                }
                if (dt_1.Columns["jwfglfgd"].DataType == typeof(decimal))//判断类型
                {
                    if (fpSpread1.Sheets[activeindex].Cells[23, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[23, 5].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[23, 5].Value.ToString(), out result_6);
                        dr_1["jwfglfgd"] = result_6;
                    }
                }
                if (dt_1.Columns["jnglfgd"].DataType == typeof(decimal))//判断类型
                {
                    if (fpSpread1.Sheets[activeindex].Cells[23, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[23, 7].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[23, 7].Value.ToString(), out result_6);
                        dr_1["jnglfgd"] = result_6;
                    }
                }
                if (dt_1.Columns["jnfglfgd"].DataType == typeof(decimal))//判断类型
                {
                    if (fpSpread1.Sheets[activeindex].Cells[23, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[23, 9].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[23, 9].Value.ToString(), out result_6);
                        dr_1["jnfglfgd"] = result_6;
                    }
                }
                // The row is committed even when empty, so glhlfp always holds exactly one row.
                dt_1.Rows.Add(dr_1);
                dt_1.TableName = "glhlfp";
                ds.Tables.Add(dt_1);
                // Five fixed shareholder rows are read, and rows without a name are dropped below.
                for (int i = 26; i < 31; i++)
                {
                    DataRow dr3 = dt_2.NewRow();
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        // The shareholder name is stored untrimmed, unlike the names in the other
                        // branches.
                        dr3["gdmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        // This sheet matches the label 组织机构 for code 3, while the G000000 and
                        // G101000 branches match 其他组织机构.
                        if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString() == "法人")
                        {
                            dr3["gdglflxDm"] = 1;
                        }
                        else if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString() == "自然人")
                        {
                            dr3["gdglflxDm"] = 2;
                        }
                        else if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString() == "组织机构")
                        {
                            dr3["gdglflxDm"] = 3;
                        }
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        // The country code comes from Tag, trimmed; Value only tells whether a
                        // country was picked.
                        dr3["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 5].Tag.ToString().Trim();
                    }
                    if (dt_2.Columns["gxhlje"].DataType == typeof(decimal))//判断类型
                    {
                        if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                        {
                            decimal result_6 = 0;
                            bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result_6);
                            dr3["gxhlje"] = result_6;
                        }
                    }
                    // A shareholder row is kept only when it has a name.
                    if (!string.IsNullOrEmpty(dr3["gdmc"].ToString()))
                    {
                        dt_2.Rows.Add(dr3);
                    }
                }
                dt_2.TableName = "qwwgd";
                ds.Tables.Add(dt_2);
                // The file is written before the summary push, and the push below reads from ds,
                // which holds the same values that were just saved.
                Compresser.CompressDataSetToFile(loadpath, "G109000", ds);
                // The value pushed is read from the saved table, not the cell: row 12 is sheet row
                // 18, and ordinal 5 is the sixth column in the table's column order. That column
                // is null when the cell is blank, which is why the cell is checked first.
                if (fpSpread1.Sheets[activeindex].Cells[18, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[18, 7].Value.ToString().Trim()))
                {
                    decimal result = Convert.ToDecimal(ds.Tables["qyxtz"].Rows[12][5].ToString());
                    // Writing column 1 of glzzxx row 0 triggers the ratio update in Save_G100000:
                    // with 500 already in column 2 and 150 pushed here, column 3 becomes 0.3.
                    Save_G100000("glzzxx", 0, 1, result);
                }
            }

            // Several cost-sharing agreements share one file, each as three tables suffixed with
            // an index: jbxx{n}, cyfxx{n} and qtxx{n}. n is taken as the table count divided by 3.
            // For example, 6 tables give n = 2, the next free index.
            if (sheetname == "G110000")
            {
                // The DataSet starts empty when no file exists, giving n = 0, so the first
                // agreement lands at index 0.
                DataSet ds = new DataSet();
                int n = 0;
                if (File.Exists(loadpath))
                {
                    ds = Compresser.DecompressFileToDataSet(loadpath);
                    // This is integer division, so 7 tables would also give 2; the count is only
                    // meaningful when every agreement has all three of its tables.
                    n = ds.Tables.Count / 3;
                }
                // Cell (5,0) is the agreement number k, starting at 1, and it maps to index k - 1.
                // If that index already exists (k - 1 ≤ n), its three tables are replaced.
                // Otherwise the agreement is appended at index n, whatever k says. Non-numeric
                // text throws.
                int k = Convert.ToInt32(fpSpread1.Sheets[activeindex].Cells[5, 0].Value.ToString());
                // Worked cases with six tables, so n = 2: k = 1 replaces index 0; k = 3 finds
                // nothing to remove at index 2 and writes it as a new index 2; k = 5 fails the
                // test, so the agreement is still written at index 2, not 4.
                if (n >= k - 1)
                {
                    if (ds.Tables["jbxx" + (k - 1)] != null)
                    {
                        ds.Tables.Remove("jbxx" + (k - 1));
                    }
                    if (ds.Tables["cyfxx" + (k - 1)] != null)
                    {
                        ds.Tables.Remove("cyfxx" + (k - 1));
                    }
                    if (ds.Tables["qtxx" + (k - 1)] != null)
                    {
                        ds.Tables.Remove("qtxx" + (k - 1));
                    }

                    // n now names the index that the three new tables take.
                    n = k - 1;
                }
                FbDataGL fbas = new FbDataGL();
                // Basic information for this agreement is one row read from sheet row 5.
                DataTable dt = (DataTable)fbas.GetType().GetMethod("CostSharingBasicInfoTable").Invoke(fbas, null);
                // Participant rows come one per sheet row from row 10 on that has a participant
                // name.
                DataTable dt_1 = (DataTable)fbas.GetType().GetMethod("CostSharingParticipantTable").Invoke(fbas, null);
                // Other information is a single row read from answerRow.
                DataTable dt_2 = (DataTable)fbas.GetType().GetMethod("CostSharingOtherInfoTable").Invoke(fbas, null);
                DataRow dr = dt.NewRow();

                if (fpSpread1.Sheets[activeindex].Cells[5, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString().Trim()))
                {
                    dr["cbftxymc"] = fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 2].Value.ToString().Trim()))
                {
                    // The content-type label is compared untrimmed and maps to the text codes
                    // "01", "02", "03" and "90"; any other label leaves the column unset.
                    string str = fpSpread1.Sheets[activeindex].Cells[5, 2].Value.ToString();
                    if (str == "无形资产")
                    {
                        dr["cbftxysjnrlxDm"] = "01";
                    }
                    else if (str == "集团采购")
                    {
                        dr["cbftxysjnrlxDm"] = "02";
                    }
                    else if (str == "集团营销策略")
                    {
                        dr["cbftxysjnrlxDm"] = "03";
                    }
                    else if (str == "其他")
                    {
                        dr["cbftxysjnrlxDm"] = "90";
                    }
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 3].Value.ToString()))
                {
                    // The signing date and the two agreement-period dates are normalized to a
                    // four-digit year, month and day.
                    dr["qdrq1"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[5, 3].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 4].Value.ToString()))
                {
                    dr["xyqxq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[5, 4].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 5].Value.ToString()))
                {

                    dr["xyqxz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[5, 5].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 6].Value.ToString().Trim()))
                {
                    // This and the other Tag-based columns of this branch store the raw Tag
                    // object, with no trimming or ToString, whenever the cell's Value is filled.
                    dr["bndyqsybz"] = fpSpread1.Sheets[activeindex].Cells[5, 6].Tag;
                }
                if (dt.Columns["bndyqsyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[5, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 7].Value.ToString().Trim()))
                {
                    decimal result_7 = 0;
                    bool r_7 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[5, 7].Value.ToString(), out result_7);
                    dr["bndyqsyje"] = result_7;
                }
                else
                {
                    // When the column is not decimal or the cell is blank, the amount is written
                    // as 0, not left null, so the later totals see a number.
                    dr["bndyqsyje"] = 0;
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 9].Value.ToString().Trim()))
                {
                    dr["bndsjfscbbz"] = fpSpread1.Sheets[activeindex].Cells[5, 9].Tag;
                }
                if (dt.Columns["bndsjfscbje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[5, 10].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 10].Value.ToString().Trim()))
                {
                    decimal result_10 = 0;
                    bool r_10 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[5, 10].Value.ToString(), out result_10);
                    dr["bndsjfscbje"] = result_10;
                }
                else
                {
                    dr["bndsjfscbje"] = 0;
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 12].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 12].Value.ToString().Trim()))
                {
                    dr["bndsjsybz"] = fpSpread1.Sheets[activeindex].Cells[5, 12].Tag;
                }
                if (dt.Columns["bndsjsyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[5, 13].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 13].Value.ToString().Trim()))
                {
                    decimal result_13 = 0;
                    bool r_13 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[5, 13].Value.ToString(), out result_13);
                    dr["bndsjsyje"] = result_13;
                }
                else
                {
                    dr["bndsjsyje"] = 0;
                }
                dt.Rows.Add(dr);
                // The suffix n ties the three tables of one agreement together: jbxx, cyfxx and
                // qtxx with the same n belong to the same agreement.
                dt.TableName = "jbxx" + n;
                ds.Tables.Add(dt);

                // answerRow is the row holding the other-information answers:
                // the row after the "300…" label, defaulting to row 20 when the label is absent.
                int answerRow = 20;
                // Rows from 10 to the end are scanned both for participants and for the label row.
                for (int i = 10; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    if (fpSpread1.Sheets[activeindex].Cells[i, 0].Value != null && fpSpread1.Sheets[activeindex].Cells[i, 0].Value.ToString() == "300本年度存在非协议参与方使用协议成果情况")
                    {
                        // If the label occurs more than once, the last occurrence wins, because
                        // the loop keeps going after a match.
                        answerRow = i + 1;
                    }
                    // Every row from 10 down is parsed as a participant, including the label and
                    // answer rows. Only rows with a participant name (xygcyfmc) are kept.
                    DataRow dr_1 = dt_1.NewRow();
                    // Each participant row repeats the agreement name from cell (5, 1), so rows
                    // can be matched to their agreement within the table.
                    if (fpSpread1.Sheets[activeindex].Cells[5, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString().Trim()))
                    {
                        dr_1["cbftxymc"] = fpSpread1.Sheets[activeindex].Cells[5, 1].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        dr_1["xygcyfmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        // Country and relationship codes are stored from Tag as raw objects.
                        dr_1["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 2].Tag;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        dr_1["glgxlxDm"] = fpSpread1.Sheets[activeindex].Cells[i, 3].Tag;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString()))
                    {
                        dr_1["xyzxrqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString()))
                    {
                        dr_1["xyzxrqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        dr_1["ftcbbz"] = fpSpread1.Sheets[activeindex].Cells[i, 6].Tag;
                    }
                    // Amount columns 7, 8, 10, 11, 13 and 14 are parsed only when the column is
                    // decimal and the cell is filled; blanks stay DBNull.
                    if (dt_1.Columns["ftcbje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()))
                    {
                        decimal result_7 = 0;
                        bool r_7 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString(), out result_7);
                        dr_1["ftcbje"] = result_7;
                    }
                    if (dt_1.Columns["ftcbrmb"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString().Trim()))
                    {
                        decimal result_8 = 0;
                        bool r_8 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString(), out result_8);
                        dr_1["ftcbrmb"] = result_8;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString().Trim()))
                    {
                        dr_1["jrzfbz"] = fpSpread1.Sheets[activeindex].Cells[i, 9].Tag;
                    }
                    if (dt_1.Columns["jrzfje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 10].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString().Trim()))
                    {
                        decimal result_10 = 0;
                        bool r_10 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString(), out result_10);
                        dr_1["jrzfje"] = result_10;
                    }
                    if (dt_1.Columns["jrzfrmb"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 11].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 11].Value.ToString().Trim()))
                    {
                        decimal result_11 = 0;
                        bool r_11 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 11].Value.ToString(), out result_11);
                        dr_1["jrzfrmb"] = result_11;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 12].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 12].Value.ToString().Trim()))
                    {
                        dr_1["tcbcbz"] = fpSpread1.Sheets[activeindex].Cells[i, 12].Tag;
                    }
                    if (dt_1.Columns["tcbcje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 13].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 13].Value.ToString().Trim()))
                    {
                        decimal result_13 = 0;
                        bool r_13 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 13].Value.ToString(), out result_13);
                        dr_1["tcbcje"] = result_13;
                    }
                    if (dt_1.Columns["tcbcrmb"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 14].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 14].Value.ToString().Trim()))
                    {
                        decimal result_14 = 0;
                        bool r_14 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 14].Value.ToString(), out result_14);
                        dr_1["tcbcrmb"] = result_14;
                    }
                    if (!string.IsNullOrEmpty(dr_1["xygcyfmc"].ToString()))
                    {
                        dt_1.Rows.Add(dr_1);
                    }
                }
                // The participant table takes the same index suffix as the basic table.
                dt_1.TableName = "cyfxx" + n;
                ds.Tables.Add(dt_1);

                DataRow dr_2 = dt_2.NewRow();

                if (fpSpread1.Sheets[activeindex].Cells[answerRow, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[answerRow, 0].Value.ToString().Trim()))
                {
                    // 是 stores 1 and 否 stores 0; any other text leaves sfczfxycyf unset.
                    if (fpSpread1.Sheets[activeindex].Cells[answerRow, 0].Value.ToString() == "是")
                    {
                        dr_2["sfczfxycyf"] = 1;
                    }
                    else if (fpSpread1.Sheets[activeindex].Cells[answerRow, 0].Value.ToString() == "否")
                    {
                        dr_2["sfczfxycyf"] = 0;
                    }
                }
                if (fpSpread1.Sheets[activeindex].Cells[answerRow, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[answerRow, 2].Value.ToString().Trim()))
                {
                    // The explanation text is stored as the raw cell object.
                    dr_2["fxycyfsm"] = fpSpread1.Sheets[activeindex].Cells[answerRow, 2].Value;
                }
                if (fpSpread1.Sheets[activeindex].Cells[answerRow, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[answerRow, 6].Value.ToString().Trim()))
                {
                    // The change status maps 变更 to 1, 终止 to 2 and 无变更终止 to 0; any other text
                    // leaves it unset.
                    if (fpSpread1.Sheets[activeindex].Cells[answerRow, 6].Value.ToString() == "变更")
                    {
                        dr_2["bgzzqk"] = 1;
                    }
                    else if (fpSpread1.Sheets[activeindex].Cells[answerRow, 6].Value.ToString() == "终止")
                    {
                        dr_2["bgzzqk"] = 2;
                    }
                    else if (fpSpread1.Sheets[activeindex].Cells[answerRow, 6].Value.ToString() == "无变更终止")
                    {
                        dr_2["bgzzqk"] = 0;
                    }
                }
                if (fpSpread1.Sheets[activeindex].Cells[answerRow, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[answerRow, 9].Value.ToString().Trim()))
                {
                    dr_2["bgzzsm"] = fpSpread1.Sheets[activeindex].Cells[answerRow, 9].Value;
                }
                // The other-information row is committed even when all four answer cells are
                // blank.
                dt_2.Rows.Add(dr_2);
                dt_2.TableName = "qtxx" + n;
                ds.Tables.Add(dt_2);
                // The file is written with every agreement loaded earlier plus the current one,
                // before the totals below are computed.
                Compresser.CompressDataSetToFile(loadpath, "G110000", ds);
                // m, j and l accumulate columns 8, 11 and 14 of the first participant row of each
                // agreement; j here is a decimal total, not a column index.
                decimal m = 0;
                decimal j = 0;
                decimal l = 0;
                // Sums columns 8, 11 and 14 of the first participant row of every agreement into
                // glzzxx row 0, columns 4 to 6. An agreement whose cyfxx table is empty throws on
                // Rows[0]. The null checks test column 8 only, which is DBNull rather than null,
                // so blanks are caught by the emptiness tests. Gaps in the index numbering throw
                // too.
                for (int i = 0; i < ds.Tables.Count / 3; i++)
                {
                    // With two agreements whose first participant rows hold 100 and 50 in column
                    // 8, m ends as 150. The ordinals refer to the participant table's column
                    // order, not to sheet columns.
                    if (ds.Tables["cyfxx" + i].Rows[0][8] != null && !string.IsNullOrEmpty(ds.Tables["cyfxx" + i].Rows[0][8].ToString()))
                    {
                        m = m + Convert.ToDecimal(ds.Tables["cyfxx" + i].Rows[0][8].ToString());
                    }
                    if (ds.Tables["cyfxx" + i].Rows[0][8] != null && !string.IsNullOrEmpty(ds.Tables["cyfxx" + i].Rows[0][11].ToString()))
                    {
                        j = j + Convert.ToDecimal(ds.Tables["cyfxx" + i].Rows[0][11].ToString());
                    }
                    if (ds.Tables["cyfxx" + i].Rows[0][8] != null && !string.IsNullOrEmpty(ds.Tables["cyfxx" + i].Rows[0][14].ToString()))
                    {
                        l = l + Convert.ToDecimal(ds.Tables["cyfxx" + i].Rows[0][14].ToString());
                    }
                }
                // Columns 4, 5 and 6 of glzzxx row 0 lie outside the ratio pair, so these three
                // pushes change only those fields, each with a full rewrite of HISDATA\G100000.fr.
                Save_G100000("glzzxx", 0, 4, m);
                Save_G100000("glzzxx", 0, 5, j);
                Save_G100000("glzzxx", 0, 6, l);
            }

            if (sheetname == "G111000")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();
                // The payment table has nine fixed lines from sheet rows 5 to 13, numbered 1 to 9
                // as i - 4.
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("CostSharingPaymentTable").Invoke(fbd, null);
                for (int i = 5; i < 14; i++)
                {
                    DataRow dr = dt_1.NewRow();
                    dr["ewbhxh"] = i - 4;
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        // The line label is stored as the raw cell object.
                        dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                    }
                    if (dt_1.Columns["bndxjwzfje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result_2);
                        // Only the two amount columns, 2 and 3, are read; blanks stay DBNull.
                        dr["bndxjwzfje"] = result_2;
                    }
                    if (dt_1.Columns["bndxjwglfzfje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        decimal result_3 = 0;
                        bool r_3 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString(), out result_3);
                        dr["bndxjwglfzfje"] = result_3;
                    }
                    // Every line is kept, blank or not, so positions stay fixed.
                    dt_1.Rows.Add(dr);
                }
                dt_1.TableName = "G111000";
                ds.Tables.Add(dt_1);
                Compresser.CompressDataSetToFile(loadpath, "G111000", ds);
            }

            if (sheetname == "G112000")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();
                // The tax-profile table gets one row per 10-row record on the sheet.
                DataTable dt = (DataTable)fbd.GetType().GetMethod("TaxProfileTable").Invoke(fbd, null);
                // dr is reused across records. After each commit it is replaced by a new row, so
                // values from one record do not leak into the next.
                DataRow dr = dt.NewRow();
                // n offsets the commit row: 0 for the first record, then 10, 20 and so on.
                int n = 0;
                // The row count comes from ActiveSheet while cells come from Sheets[activeindex];
                // the two are assumed to be the same sheet.
                for (int m = 0; m < fpSpread1.ActiveSheet.Rows.Count; m++)
                {
                    for (int j = 0; j < fpSpread1.Sheets[activeindex].ColumnCount; j++)
                    {
                        object note = fpSpread1.Sheets[activeindex].Cells[m, j].Note;
                        if (note != null && !string.IsNullOrEmpty(note.ToString()))
                        {
                            fpSpread1.Sheets[activeindex].Cells[m, j].NoteIndicatorColor = Color.White;
                            if (fpSpread1.Sheets[activeindex].Cells[m, j].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString().Trim()))
                            {
                                // The yes/no list here differs from G000000's: it includes
                                // sfbzgbcwbb and leaves out sfqyjtzzkgqy, sfgbbsqy, sfyydj and
                                // sfqdcbftxy.
                                if (note.ToString() == "sfdlfr" || note.ToString() == "sfdlhs" || note.ToString() == "sfyss" || note.ToString() == "sfbzgbcwbb")
                                {
                                    if (fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString() == "是")
                                    {
                                        dr[note.ToString()] = ("1");
                                    }
                                    else
                                    {
                                        dr[note.ToString()] = ("0");
                                    }
                                }
                                else if (note.ToString() == "zcdgj" || note.ToString() == "jydgj" || note.ToString() == "zczbbz" || note.ToString() == "tzzebz" || note.ToString() == "hyDm" || note.ToString() == "jzbwb")
                                {
                                    // Six Notes are Tag-coded here, against twelve on G000000; any
                                    // name the table lacks is skipped by the Contains check.
                                    if (dt.Columns.Contains(note.ToString()))
                                    {
                                        if (dt.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                        {
                                            decimal result = 0;
                                            bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[m, j].Tag.ToString(), out result);
                                            dr[note.ToString()] = result;

                                        }
                                        else
                                        {
                                            dr[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[m, j].Tag.ToString().Trim();
                                        }
                                    }
                                }
                                else if (note.ToString() == "nsndqsrq" || note.ToString() == "nsndjzrq")
                                {
                                    // The nsndqsrq and nsndjzrq dates are normalized to a
                                    // four-digit year, month and day.
                                    dr[note.ToString()] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                                }
                                else if (note.ToString() == "ssjysmc")
                                {
                                    string value = fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString().Trim();
                                    // The exchange name is reduced to its first character, as on
                                    // G000000.
                                    dr[note.ToString()] = value.Substring(0, 1);
                                }
                                else
                                {
                                    if (dt.Columns.Contains(note.ToString()))
                                    {
                                        if (dt.Columns[note.ToString()].DataType == typeof(decimal))//判断类型
                                        {
                                            decimal result = 0;
                                            bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString(), out result);
                                            dr[note.ToString()] = result;

                                        }
                                        else
                                        {
                                            dr[note.ToString()] = fpSpread1.Sheets[activeindex].Cells[m, j].Value.ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Records repeat every 10 rows. Record 0 closes on row 11, the next on row 21,
                    // and so on. A record without an NSRSBH keeps n unchanged, so no later record
                    // is committed. NSRSBH is looked up case-insensitively, since DataColumn names
                    // ignore case unless names differ only by case.
                    if (m == (11 + n))
                    {
                        if (!string.IsNullOrEmpty(dr["NSRSBH"].ToString()))
                        {
                            n = n + 10;
                            // The commit happens on the record's last row, so cells on rows 12 to
                            // 21 go into the second record's row, which is committed at row 21.
                            dt.Rows.Add(dr);
                            dr = dt.NewRow();
                        }
                    }
                }
                // A single table named G112000 holds all committed records in sheet order.
                dt.TableName = "G112000";
                ds.Tables.Add(dt);
                Compresser.CompressDataSetToFile(loadpath, "G112000", ds);
            }

            if (sheetname == "G113010")
            {
                FbDataGL FBR = new FbDataGL();
                DataSet ds = new DataSet();
                // The service table has twenty fixed lines from sheet rows 5 to 24, numbered 1 to
                // 20.
                DataTable dt = (DataTable)FBR.GetType().GetMethod("InterCompanyServiceTable").Invoke(FBR, null);
                for (int i = 5; i < 25; i++)
                {
                    DataRow dr = dt.NewRow();

                    dr["ewbhxh"] = i - 4;
                    // The label is copied as the raw cell object with no null test.
                    dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;

                    // Amounts in columns 2 to 6 are written only for decimal columns and filled
                    // cells.
                    if (dt.Columns["jwgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result);
                        dr["jwgljyje"] = result;

                    }
                    if (dt.Columns["jwfgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString(), out result);
                        dr["jwfgljyje"] = result;

                    }
                    if (dt.Columns["jngljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString(), out result);
                        dr["jngljyje"] = result;

                    }
                    if (dt.Columns["jnfgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result);
                        dr["jnfgljyje"] = result;

                    }
                    if (dt.Columns["hj"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result);
                        dr["hj"] = result;
                    }

                    // All twenty lines are kept, blank or not.
                    dt.Rows.Add(dr);
                }
                dt.TableName = "G113010";
                ds.Tables.Add(dt);

                // The notes table takes the tax period from cells (2, 3) and (2, 6) and the remark
                // from (25, 1).
                DataTable dt_1 = (DataTable)FBR.GetType().GetMethod("ServiceFeeNotesTable").Invoke(FBR, null);
                DataRow dr1 = dt_1.NewRow();
                // Unlike G113020, these cells are read with no null check, so an empty period or
                // note cell throws.
                dr1["skssqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                dr1["skssqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[2, 6].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                dr1["bz"] = fpSpread1.Sheets[activeindex].Cells[25, 1].Value.ToString().Trim();
                dt_1.Rows.Add(dr1);
                // The notes table is named bz in both service sheets; the two are told apart only
                // by their entry names, 113010 and 113020.
                dt_1.TableName = "bz";
                ds.Tables.Add(dt_1);

                // The entry name here is "113010" without the G prefix, and it differs from the
                // table name. A reader of this entry has to use the same name.
                Compresser.CompressDataSetToFile(loadpath, "113010", ds);
            }
            if (sheetname == "G113020")
            {
                FbDataGL FBR = new FbDataGL();
                DataSet ds = new DataSet();
                DataTable dt = (DataTable)FBR.GetType().GetMethod("InterCompanyServiceTable").Invoke(FBR, null);
                for (int i = 5; i < 25; i++)
                {
                    DataRow dr = dt.NewRow();

                    dr["ewbhxh"] = i - 4;
                    dr["ewbhmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value;
                    if (dt.Columns["jwgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result);
                        dr["jwgljyje"] = result;

                    }
                    if (dt.Columns["jwfgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString(), out result);
                        dr["jwfgljyje"] = result;

                    }
                    if (dt.Columns["jngljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString(), out result);
                        dr["jngljyje"] = result;

                    }
                    if (dt.Columns["jnfgljyje"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result);
                        dr["jnfgljyje"] = result;

                    }
                    if (dt.Columns["hj"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        decimal result = 0;
                        bool r = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result);
                        dr["hj"] = result;

                    }
                    dt.Rows.Add(dr);
                }
                // Apart from the null checks on the notes cells, only the table name and the entry
                // name distinguish this branch from G113010.
                dt.TableName = "G113020";
                ds.Tables.Add(dt);

                DataTable dt_1 = (DataTable)FBR.GetType().GetMethod("ServiceFeeNotesTable").Invoke(FBR, null);
                DataRow dr1 = dt_1.NewRow();
                if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim()))
                {
                    dr1["skssqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[2, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 6].Value.ToString().Trim()))
                {
                    dr1["skssqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[2, 6].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[25, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[25, 1].Value.ToString().Trim()))
                {
                    dr1["bz"] = fpSpread1.Sheets[activeindex].Cells[25, 1].Value.ToString().Trim();
                }
                dt_1.Rows.Add(dr1);
                dt_1.TableName = "bz";
                ds.Tables.Add(dt_1);

                Compresser.CompressDataSetToFile(loadpath, "113020", ds);
            }

            if (sheetname == "G114010")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                // The country table holds one row per country row, from sheet row 7 on.
                DataTable dt = (DataTable)fbd.GetType().GetMethod("ThinCapitalizationTable").Invoke(fbd, null);
                // The period table holds the group name and the tax period from rows 2 and 3.
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("ThinCapitalizationPeriodTable").Invoke(fbd, null);
                // Rows from 7 down are one country each. Rows whose country code (Tag) is empty
                // are dropped.
                for (int i = 7; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    if (fpSpread1.Sheets[activeindex].Cells[i, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 0].Value.ToString().Trim()))
                    {

                        // The code is stored as the raw Tag object. A filled Value with a null Tag
                        // leaves the column DBNull, and the row is then dropped below.
                        dr["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 0].Tag;
                    }
                    // Columns 1 to 10 are parsed in order into ten amount columns, each only when
                    // the column is decimal and the cell filled.
                    if (dt.Columns["fglfsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        decimal result_1 = 0;
                        bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString(), out result_1);
                        dr["fglfsr"] = result_1;
                    }
                    if (dt.Columns["glfsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result_2);
                        dr["glfsr"] = result_2;
                    }
                    if (dt.Columns["zjsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        decimal result_3 = 0;
                        bool r_3 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString(), out result_3);
                        dr["zjsr"] = result_3;
                    }
                    if (dt.Columns["sqlr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString(), out result_4);
                        dr["sqlr"] = result_4;
                    }
                    if (dt.Columns["yjnqysds"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        decimal result_5 = 0;
                        bool r_5 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result_5);
                        dr["yjnqysds"] = result_5;
                    }
                    if (dt.Columns["bnjtdsqysds"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result_6);
                        dr["bnjtdsqysds"] = result_6;
                    }
                    if (dt.Columns["zczb"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()))
                    {
                        decimal result_7 = 0;
                        bool r_7 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString(), out result_7);
                        dr["zczb"] = result_7;
                    }
                    if (dt.Columns["lcsy"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString().Trim()))
                    {
                        decimal result_8 = 0;
                        bool r_8 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString(), out result_8);
                        dr["lcsy"] = result_8;
                    }
                    if (dt.Columns["gyrs"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString().Trim()))
                    {
                        decimal result_9 = 0;
                        bool r_9 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString(), out result_9);
                        dr["gyrs"] = result_9;
                    }
                    if (dt.Columns["yxzc"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 10].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString().Trim()))
                    {
                        decimal result_10 = 0;
                        bool r_10 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString(), out result_10);
                        dr["yxzc"] = result_10;
                    }

                    if (!string.IsNullOrEmpty(dr["gjhdqszDm"].ToString()))
                    {
                        dt.Rows.Add(dr);
                    }
                }
                // Country rows go to G114010 and the period row to G114010_1, and both are saved
                // under the entry 114010.
                dt.TableName = "G114010";
                ds.Tables.Add(dt);

                DataRow dr1 = dt_1.NewRow();
                // The group name comes from (2, 5), and the period start and end from (3, 5) and
                // (3, 8).
                if (fpSpread1.Sheets[activeindex].Cells[2, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString().Trim()))
                {
                    dr1["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString().Trim()))
                {
                    dr1["skssqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString().Trim()))
                {
                    dr1["skssqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                dt_1.Rows.Add(dr1);
                dt_1.TableName = "G114010_1";
                ds.Tables.Add(dt_1);
                Compresser.CompressDataSetToFile(loadpath, "114010", ds);
            }
            if (sheetname == "G114011")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                DataTable dt = (DataTable)fbd.GetType().GetMethod("ThinCapitalizationTable").Invoke(fbd, null);
                // The year table takes the place of G114010's period table: one year value instead
                // of two dates.
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("ThinCapitalizationYearTable").Invoke(fbd, null);
                for (int i = 7; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Only the Value is tested for null. An empty string still copies the Tag, and
                    // a null Tag leaves the column DBNull, so the row is dropped below.
                    if (fpSpread1.Sheets[activeindex].Cells[i, 0].Value != null)
                    {
                        dr["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 0].Tag;
                    }
                    if (dt.Columns["fglfsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        decimal result_1 = 0;
                        bool r_1 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString(), out result_1);
                        dr["fglfsr"] = result_1;

                    }
                    if (dt.Columns["glfsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        decimal result_2 = 0;
                        bool r_2 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString(), out result_2);
                        dr["glfsr"] = result_2;

                    }
                    if (dt.Columns["zjsr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString().Trim()))
                    {
                        decimal result_3 = 0;
                        bool r_3 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 3].Value.ToString(), out result_3);
                        dr["zjsr"] = result_3;

                    }
                    if (dt.Columns["sqlr"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 4].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString().Trim()))
                    {
                        decimal result_4 = 0;
                        bool r_4 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 4].Value.ToString(), out result_4);
                        dr["sqlr"] = result_4;

                    }
                    if (dt.Columns["yjnqysds"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString().Trim()))
                    {
                        decimal result_5 = 0;
                        bool r_5 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 5].Value.ToString(), out result_5);
                        dr["yjnqysds"] = result_5;

                    }
                    if (dt.Columns["bnjtdsqysds"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 6].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString().Trim()))
                    {
                        decimal result_6 = 0;
                        bool r_6 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 6].Value.ToString(), out result_6);
                        dr["bnjtdsqysds"] = result_6;

                    }
                    if (dt.Columns["zczb"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 7].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString().Trim()))
                    {
                        decimal result_7 = 0;
                        bool r_7 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 7].Value.ToString(), out result_7);
                        dr["zczb"] = result_7;

                    }
                    if (dt.Columns["lcsy"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString().Trim()))
                    {
                        decimal result_8 = 0;
                        bool r_8 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 8].Value.ToString(), out result_8);
                        dr["lcsy"] = result_8;

                    }
                    if (dt.Columns["gyrs"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 9].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString().Trim()))
                    {
                        decimal result_9 = 0;
                        bool r_9 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 9].Value.ToString(), out result_9);
                        dr["gyrs"] = result_9;

                    }
                    if (dt.Columns["yxzc"].DataType == typeof(decimal) && fpSpread1.Sheets[activeindex].Cells[i, 10].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString().Trim()))
                    {
                        decimal result_10 = 0;
                        bool r_10 = decimal.TryParse(fpSpread1.Sheets[activeindex].Cells[i, 10].Value.ToString(), out result_10);
                        dr["yxzc"] = result_10;

                    }

                    if (!string.IsNullOrEmpty(dr["gjhdqszDm"].ToString()))
                    {
                        dt.Rows.Add(dr);
                    }
                }
                dt.TableName = "G114011";
                ds.Tables.Add(dt);

                DataRow dr1 = dt_1.NewRow();
                if (fpSpread1.Sheets[activeindex].Cells[2, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString().Trim()))
                {
                    dr1["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 5].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 5].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString().Trim()))
                {
                    // The year is stored as trimmed text, not parsed as a date or a number.
                    dr1["ssnd"] = fpSpread1.Sheets[activeindex].Cells[3, 5].Value.ToString().Trim();
                }
                dt_1.Rows.Add(dr1);
                // The year row is named G114011_2 and saved under the entry 114011.
                dt_1.TableName = "G114011_2";
                ds.Tables.Add(dt_1);
                Compresser.CompressDataSetToFile(loadpath, "114011", ds);
            }

            if (sheetname == "G114020")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                // The expense-allocation table holds one row per member from row 7, and the period
                // table holds the group name and period.
                DataTable dt = (DataTable)fbd.GetType().GetMethod("ExpenseAllocationTable").Invoke(fbd, null);
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("ExpenseAllocationPeriodTable").Invoke(fbd, null);
                for (int i = 7; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    if (fpSpread1.Sheets[activeindex].Cells[i, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 0].Value.ToString().Trim()))
                    {

                        dr["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 0].Tag;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        // The member name decides whether the row is kept.
                        dr["cystmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        // The registered location is stored as trimmed text.
                        dr["zcszd"] = fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim();
                    }
                    // DropFr fills the named column from column index 3 to 15 of row i. The order
                    // matches the sheet's column order.
                    DropFr(i, dr, "yffy", 3);
                    // DropFr does not check the column type, so each of these columns receives the
                    // text "1" or "0", and a blank cell leaves its column DBNull.
                    DropFr(i, dr, "wxzcje", 4);
                    DropFr(i, dr, "wpcgfje", 5);
                    DropFr(i, dr, "sccb1", 6);
                    DropFr(i, dr, "xsfyje", 7);
                    DropFr(i, dr, "glfyje", 8);
                    DropFr(i, dr, "tglwcbje", 9);
                    DropFr(i, dr, "rzje", 10);
                    DropFr(i, dr, "jrfw", 11);
                    DropFr(i, dr, "bxfje", 12);
                    DropFr(i, dr, "cygf", 13);
                    DropFr(i, dr, "fyyqy", 14);
                    DropFr(i, dr, "qt", 15);

                    // A row needs a member name (cystmc) to be saved. A country code alone is not
                    // enough.
                    if (!string.IsNullOrEmpty(dr["cystmc"].ToString()))
                    {
                        dt.Rows.Add(dr);
                    }
                }
                dt.TableName = "G114020";
                ds.Tables.Add(dt);

                DataRow dr1 = dt_1.NewRow();
                // The group name comes from (2, 3), and the period from (3, 3) and (3, 8).
                if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim()))
                {
                    dr1["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString().Trim()))
                {
                    dr1["skssqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 8].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString().Trim()))
                {
                    dr1["skssqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 8].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                dt_1.Rows.Add(dr1);
                dt_1.TableName = "G114020_1";
                ds.Tables.Add(dt_1);
                Compresser.CompressDataSetToFile(loadpath, "114020", ds);
            }
            if (sheetname == "G114021")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                DataTable dt = (DataTable)fbd.GetType().GetMethod("ExpenseAllocationTable").Invoke(fbd, null);
                DataTable dt_1 = (DataTable)fbd.GetType().GetMethod("ExpenseAllocationYearTable").Invoke(fbd, null);
                // This year-based variant starts reading at row 6, one row earlier than G114020.
                for (int i = 6; i < fpSpread1.Sheets[activeindex].Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    if (fpSpread1.Sheets[activeindex].Cells[i, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 0].Value.ToString().Trim()))
                    {

                        dr["gjhdqszDm"] = fpSpread1.Sheets[activeindex].Cells[i, 0].Tag;
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim()))
                    {
                        dr["cystmc"] = fpSpread1.Sheets[activeindex].Cells[i, 1].Value.ToString().Trim();
                    }
                    if (fpSpread1.Sheets[activeindex].Cells[i, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim()))
                    {
                        dr["zcszd"] = fpSpread1.Sheets[activeindex].Cells[i, 2].Value.ToString().Trim();
                    }
                    DropFr(i, dr, "yffy", 3);
                    DropFr(i, dr, "wxzcje", 4);
                    DropFr(i, dr, "wpcgfje", 5);
                    DropFr(i, dr, "sccb1", 6);
                    DropFr(i, dr, "xsfyje", 7);
                    DropFr(i, dr, "glfyje", 8);
                    DropFr(i, dr, "tglwcbje", 9);
                    DropFr(i, dr, "rzje", 10);
                    DropFr(i, dr, "jrfw", 11);
                    DropFr(i, dr, "bxfje", 12);
                    DropFr(i, dr, "cygf", 13);
                    DropFr(i, dr, "fyyqy", 14);
                    DropFr(i, dr, "qt", 15);

                    if (!string.IsNullOrEmpty(dr["cystmc"].ToString()))
                    {
                        dt.Rows.Add(dr);
                    }
                }
                dt.TableName = "G114021";
                ds.Tables.Add(dt);

                DataRow dr1 = dt_1.NewRow();
                if (fpSpread1.Sheets[activeindex].Cells[2, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim()))
                {
                    dr1["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 3].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 3].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString().Trim()))
                {
                    // The year is kept as trimmed text.
                    dr1["ssnd"] = fpSpread1.Sheets[activeindex].Cells[3, 3].Value.ToString().Trim();
                }
                dt_1.Rows.Add(dr1);
                // The table name "G114020_2" differs from the sheet name G114021, while the period
                // table of G114020 uses "G114020_1".
                dt_1.TableName = "G114020_2";
                ds.Tables.Add(dt_1);


                // The data is saved under the entry 114021.
                Compresser.CompressDataSetToFile(loadpath, "114021", ds);
            }

            if (sheetname == "G114030")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                // Group notes for a period form a single row: group name, period start and end,
                // and a remark from (4, 0).
                DataTable dt = (DataTable)fbd.GetType().GetMethod("GroupNotesPeriodTable").Invoke(fbd, null);
                DataRow dr = dt.NewRow();
                if (fpSpread1.Sheets[activeindex].Cells[2, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString().Trim()))
                {
                    dr["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString().Trim()))
                {

                    dr["skssqq"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 2].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 2].Value.ToString().Trim()))
                {
                    dr["skssqz"] = (Convert.ToDateTime(fpSpread1.Sheets[activeindex].Cells[3, 2].Value.ToString().Trim()).ToString("yyyy-MM-dd"));
                }
                if (fpSpread1.Sheets[activeindex].Cells[4, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[4, 0].Value.ToString().Trim()))
                {
                    dr["bz"] = fpSpread1.Sheets[activeindex].Cells[4, 0].Value.ToString().Trim();
                }
                dt.Rows.Add(dr);
                dt.TableName = "G114030";
                ds.Tables.Add(dt);
                // Unlike the 114 entries above, this entry name keeps the G prefix.
                Compresser.CompressDataSetToFile(loadpath, "G114030", ds);
            }
            if (sheetname == "G114031")
            {
                FbDataGL fbd = new FbDataGL();
                DataSet ds = new DataSet();

                // The year variant reads the year from (3, 1) as text and the remark from (5, 0).
                DataTable dt = (DataTable)fbd.GetType().GetMethod("GroupNotesYearTable").Invoke(fbd, null);
                DataRow dr = dt.NewRow();
                if (fpSpread1.Sheets[activeindex].Cells[2, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString().Trim()))
                {
                    dr["kgqyjtmc"] = fpSpread1.Sheets[activeindex].Cells[2, 1].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[3, 1].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString().Trim()))
                {
                    dr["ssnd"] = fpSpread1.Sheets[activeindex].Cells[3, 1].Value.ToString().Trim();
                }
                if (fpSpread1.Sheets[activeindex].Cells[5, 0].Value != null && !string.IsNullOrEmpty(fpSpread1.Sheets[activeindex].Cells[5, 0].Value.ToString().Trim()))
                {
                    dr["bz"] = fpSpread1.Sheets[activeindex].Cells[5, 0].Value.ToString().Trim();
                }
                dt.Rows.Add(dr);
                dt.TableName = "G114031";
                ds.Tables.Add(dt);
                // The data is saved under G114031, together with the table of the same name.
                Compresser.CompressDataSetToFile(loadpath, "G114031", ds);
            }
        }
        #endregion

    }
}
