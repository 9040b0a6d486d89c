/*
 * Loads a saved filing from loadpath as a DataSet and copies its tables into the cells of
 * whichever report sheet is active, chosen by the form's sheetname and activeindex fields.
 * SetdtToSpread runs one block per sheet, and most blocks check and then clear a per-sheet
 * isfirst_ flag, so their rows, including rows grown with AddRow, are written once per form.
 * Stored codes become display text either through the AppUI.Gx code-table helpers, which leave the
 * raw code in the cell's Tag, or through literal mappings, and amounts pass through
 * decimal.TryParse. Cells are found by fixed row and column numbers or by a field name held in the
 * cell's Note. When activeindex is 0, cover-page cells are then filled from a separate file under
 * HISDATA.
 */
using BLL;
using Entity;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DALROTIA.Common.DataTransformer;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AppUI.Report
{
    public partial class GlywwlbbbReport : Form
    {
        #region 加载各服表数据
        /// <summary>
        /// 加载各服表数据
        /// </summary>
        private void SetdtToSpread()
        {            
            // Starts as an empty DataSet so the variable has a value on every path. When no file
            // exists at loadpath it stays empty, and the cover-page block at the end replaces it
            // with its own file in any case.
            DataSet dataSet = new DataSet();
            // Code-table helpers turn stored codes into display names for the cells below. One
            // instance of each serves every sheet.
            AppUI.Gx.AdministrativeDivisionCode dm_xzqh = new AppUI.Gx.AdministrativeDivisionCode();
            // Registration-type names are looked up in two places only: the djzclxDm cell of the
            // basic-information area and the djzclxDm field of each shareholder row on the same
            // sheet.
            AppUI.Gx.RegistrationTypeCode dm_djzclx = new AppUI.Gx.RegistrationTypeCode();
            // Country names are looked up more than any other code: on the basic-information
            // sheet, for managers and shareholders, for related parties, for overseas shareholders
            // on G109000, for cost-sharing participants on G110000, in the G112000 blocks and for
            // every country row of G114010, G114011, G114020 and G114021.
            AppUI.Gx.CountryRegionCode dm_gjhdq = new AppUI.Gx.CountryRegionCode();
            // Relation-type names are needed only by the related-party list on G101000 and by the
            // cost-sharing participants on G110000.
            AppUI.Gx.RelationTypeCode dm_glgxlx = new AppUI.Gx.RelationTypeCode();
            // Transaction-content names serve the G102000 group of sheets and both sections of
            // G107000. In each case the code itself also goes to Tag.
            AppUI.Gx.RelatedBusinessContentCode dm_gljynr = new AppUI.Gx.RelatedBusinessContentCode();
            // The currency table is read for the currency fields of the basic-information area,
            // for the G112000 entity blocks, and for the three flag cells and three currency
            // groups on G110000.
            AppUI.Gx.CurrencyCode dm_hb = new AppUI.Gx.CurrencyCode();
            // Industry names are used twice: for the hydm field of the basic-information area and
            // for the hyDm field of G112000. The two notes differ in case, so each sheet must keep
            // its own spelling.
            AppUI.Gx.IndustryCode dm_hy = new AppUI.Gx.IndustryCode();
            // ID-document type names are shown for senior managers and shareholders on G000000 and
            // for related parties on G101000.
            AppUI.Gx.IdentityDocumentTypeCode dm_sfzjlx = new AppUI.Gx.IdentityDocumentTypeCode();
            
            // When the saved filing does not exist, no report sheet is filled at all. Only the
            // cover-page block at the end still runs.
            if (File.Exists(loadpath))
            {
                // The whole saved filing is decompressed into one DataSet. Each report section
                // below picks its own tables out of it by name.
                dataSet = Compresser.DecompressFileToDataSet(loadpath);

                #region G000000报表
                // Each report sheet is filled only while it is the active sheet (sheetname). Most
                // sections also check an isfirst_ flag, so filling happens once per form and rows
                // added by AddRow are not added again when the user comes back to the sheet.
                if (this.sheetname == "G000000")
                {
                    // The guard wraps the whole sheet block, so on a later visit the lock-and-grey
                    // step below does not run again either. It acts only during the first load, on
                    // the values loaded then.
                    if (isfirst_G000000)
                    {
                        // 获取本表企业信息
                        Entity.CompanyInformation company_infoModel = new BLL.CompanyInformation().GetModel();

                        // These tables are looked up by name and are null if the filing lacks
                        // them. The structured sections below check for null, but the
                        // basic-information loop does not.
                        DataTable dt_jbxx = dataSet.Tables["jbxx"];
                        // When one of these three tables is absent, its section keeps the template
                        // rows as they are, and the scan below moves on row by row without jumping
                        // past that section.
                        DataTable dt_qybmxx = dataSet.Tables["qybmxx"];
                        DataTable dt_qygjglryxx = dataSet.Tables["qygjglryxx"];
                        DataTable dt_qygdxx = dataSet.Tables["qygdxx"];

                        #region G000000报表基本信息表                        
                        // Every row of jbxx writes into the same cells. When the table holds more
                        // than one row, the last row's values are what remain on the sheet.
                        foreach (DataRow drbxx in dt_jbxx.Rows)
                        {
                            #region 基本信息
                            // Only the first 19 rows of the sheet are the fixed basic-information
                            // area. Each cell there whose Note holds a column name of jbxx is
                            // bound to that column.
                            for (int i = 0; i < 19; i++)
                            {
                                // Columns.Count is read again on each pass, so the scan covers
                                // every column the active sheet has at this moment. With 19 rows
                                // and, say, 20 columns, 380 cells are checked for each jbxx row.
                                for (int j = 0; j < this.fpSpread1.Sheets[this.activeindex].Columns.Count; j++)
                                {
                                    // A template cell's Note doubles as the name of the field it
                                    // shows. This is how the loader knows what to write into each
                                    // cell without a separate column map.
                                    string note = this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Note;

                                    // Cells with no note are neither written nor restyled, so
                                    // labels and other plain template cells keep their content and
                                    // look.
                                    if (!string.IsNullOrEmpty(note))
                                    {
                                        //隐藏基础页面的保存值
                                        this.fpSpread1.Sheets[this.activeindex].Cells[i, j].NoteIndicatorColor = Color.Transparent;

                                        // The accounting-standard cell is not read from the saved
                                        // filing. It comes from the company information record's
                                        // v201 code, where 1 to 17 map to fixed standard names.
                                        // Any other value leaves the cell as it was.
                                        if (note == "qykjzz")
                                        {
                                            // Each of the seventeen tests compares v201 with a
                                            // different constant, so at most one of them writes.
                                            // For example, v201 = 6 sets 小企业会计准则, while v201 = 0
                                            // leaves the template value in place.
                                            if (company_infoModel.v201 == 1)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "一般企业";
                                            }
                                            if (company_infoModel.v201 == 2)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "银行";
                                            }
                                            if (company_infoModel.v201 == 3)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "证券";
                                            }
                                            if (company_infoModel.v201 == 4)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "保险";
                                            }
                                            if (company_infoModel.v201 == 5)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "担保";
                                            }
                                            if (company_infoModel.v201 == 6)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "小企业会计准则";
                                            }
                                            if (company_infoModel.v201 == 7)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "企业会计制度";
                                            }
                                            if (company_infoModel.v201 == 8)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "事业单位会计制度";
                                            }
                                            if (company_infoModel.v201 == 9)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "科学事业单位会计制度";
                                            }
                                            if (company_infoModel.v201 == 10)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "医院会计制度";
                                            }
                                            if (company_infoModel.v201 == 11)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "高等学校会计制度";
                                            }
                                            if (company_infoModel.v201 == 12)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "中小学校会计制度";
                                            }
                                            if (company_infoModel.v201 == 13)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "彩票机构会计制度";
                                            }
                                            if (company_infoModel.v201 == 14)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "民间非营利组织会计制度";
                                            }
                                            if (company_infoModel.v201 == 15)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "村集体经济组织会计制度";
                                            }
                                            if (company_infoModel.v201 == 16)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "农民专业合作社财务会计制度";
                                            }
                                            if (company_infoModel.v201 == 17)
                                            {
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "其他";
                                            }
                                        }
                                        else if (drbxx[note] != null)
                                        {
                                            // These fields are stored as 0 for no and 1 for yes.
                                            // Any other stored value leaves the cell unchanged
                                            // rather than clearing it.
                                            if (note == "sfdlfr" || note == "sfdlhs" || note == "sfyss" || note == "sfqyjtzzkgqy" || note == "sfgbbsqy" || note == "sfyydj" || note == "sfqdcbftxy")
                                            {
                                                // The value is compared as text, so a DBNull field,
                                                // whose text is empty, matches neither branch and
                                                // the cell keeps whatever it showed before.
                                                if (drbxx[note].ToString() == "1")//0否1是
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "是";
                                                else if (drbxx[note].ToString() == "0")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "否";
                                            }
                                            else if (note == "gljyndtqzllxDm")
                                            {
                                                // Stored codes 1 to 4 map to the kind of
                                                // contemporaneous documentation prepared. Other
                                                // codes leave the cell unchanged.
                                                if (drbxx[note].ToString() == "1")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "主题文档";
                                                else if (drbxx[note].ToString() == "2")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "本地文档";
                                                else if (drbxx[note].ToString() == "3")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "特殊事项文档";
                                                else if (drbxx[note].ToString() == "4")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "无";
                                            }
                                            else if (note == "zcddjs" || note == "jyddjs" || note == "zcdsf" || note == "jydsf")//省
                                            {
                                                // The four location fields share the
                                                // administrative-division table. The lookup receives
                                                // the value's text, which is an empty string for a
                                                // DBNull field, and the name it returns is what the
                                                // user sees.
                                                if (drbxx[note] != null)
                                                {
                                                    // For coded fields the cell shows the looked-up name
                                                    // while Tag keeps the raw code. The two must be set
                                                    // together so display and code stay paired.
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = dm_xzqh.Dm_xzqhname(drbxx[note].ToString());
                                                    // Tag receives the row's object as stored, not its
                                                    // text, so a later reader gets back the same value
                                                    // type the filing held.
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Tag = drbxx[note];
                                                }
                                            }
                                            else if (note == "zcdgj" || note == "jydgj" || note == "zzkgqyszgj")//国家
                                            {
                                                if (drbxx[note] != null)
                                                {
                                                    // The noted fields zcdgj, jydgj and zzkgqyszgj share
                                                    // the country table on this sheet, and each keeps
                                                    // its code in Tag as described for the location
                                                    // fields.
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = dm_gjhdq.Dm_gjhdqname(drbxx[note].ToString());
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Tag = drbxx[note];
                                                }
                                            }
                                            else if (note == "zczbbz" || note == "tzzebz" || note == "jzbwb")
                                            {
                                                if (drbxx[note] != null)
                                                {
                                                    // The currency fields zczbbz, tzzebz and jzbwb show
                                                    // the currency name from the lookup. The raw code
                                                    // stays in Tag for the code-based cells.
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = dm_hb.Dm_hbname(drbxx[note].ToString());
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Tag = drbxx[note];
                                                }
                                            }
                                            else if (note == "hydm")
                                            {
                                                if (drbxx[note] != null)
                                                {
                                                    // Only the lowercase note hydm reaches this branch.
                                                    // The G112000 blocks use hyDm for their own industry
                                                    // cell and have a separate branch for it.
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = dm_hy.Dm_hyname(drbxx[note].ToString());
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Tag = drbxx[note];
                                                }
                                            }
                                            else if (note == "djzclxDm")
                                            {
                                                if (drbxx[note] != null)
                                                {
                                                    // djzclxDm is the single registration-type cell in
                                                    // the fixed area. Shareholder rows further down use
                                                    // the same lookup for their own djzclxDm column.
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = dm_djzclx.Dm_djzclxname(drbxx[note].ToString());
                                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Tag = drbxx[note];
                                                }
                                            }
                                            else if (note == "ssjysmc")
                                            {
                                                // The display text keeps the code prefix, as in
                                                // "0|...". This matches the item strings of the
                                                // exchange drop-down, so the loaded value lines up
                                                // with a list entry.
                                                if (drbxx[note].ToString() == "0")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "0|非上市公司";
                                                else if (drbxx[note].ToString() == "1")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "1|上海证券交易所";
                                                else if (drbxx[note].ToString() == "2")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "2|深圳证券交易所";
                                                else if (drbxx[note].ToString() == "3")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "3|香港证券交易所";
                                                else if (drbxx[note].ToString() == "4")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "4|纳斯达克上市公司";
                                                else if (drbxx[note].ToString() == "5")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "5|美国证券交易所";
                                                else if (drbxx[note].ToString() == "6")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "6|纽约证券交易所";
                                                else if (drbxx[note].ToString() == "7")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "7|伦敦证券交易所";
                                                else if (drbxx[note].ToString() == "8")
                                                    fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = "8|新加坡证券交易所";
                                            }
                                            else if (dt_jbxx.Columns.Contains(note))
                                            {
                                                // Any other noted cell is copied as stored, but only
                                                // when jbxx really has a column by that name.
                                                fpSpread1.Sheets[this.activeindex].Cells[i, j].Value = drbxx[note];
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion

                            // After loading, a 否 answer in row 14, column 3 makes the dependent
                            // cells in that row read-only and greys them. The same check in row 15
                            // governs the cells at rows 15 and 16. This keeps the sheet from
                            // inviting input that the answer rules out.
                            if (this.fpSpread1.Sheets[this.activeindex].Cells[14, 3].Value != null
                                && this.fpSpread1.Sheets[this.activeindex].Cells[14, 3].Value.ToString() == "否")
                            {
                                this.fpSpread1.Sheets[this.activeindex].Cells[14, 9].Locked=true;
                                this.fpSpread1.Sheets[this.activeindex].Cells[14, 8].BackColor = Color.LightGray;

                                this.fpSpread1.Sheets[this.activeindex].Cells[14, 13].Locked = true;
                                this.fpSpread1.Sheets[this.activeindex].Cells[14, 13].BackColor = Color.LightGray;
                            }

                            // Cells[15, 4] is read after the basic-information loop has written
                            // the loaded values. It therefore reflects the loaded answer or, when
                            // none was loaded, whatever the template held.
                            if (this.fpSpread1.Sheets[this.activeindex].Cells[15, 4].Value != null
                                && this.fpSpread1.Sheets[this.activeindex].Cells[15, 4].Value.ToString() == "否")
                            {

                                // This answer governs cells on two rows: row 15, column 16 and row
                                // 16, column 6. The lock therefore reaches into the following
                                // sheet row.
                                this.fpSpread1.Sheets[this.activeindex].Cells[15, 16].Locked = true;
                                this.fpSpread1.Sheets[this.activeindex].Cells[15, 16].BackColor = Color.LightGray;

                                this.fpSpread1.Sheets[this.activeindex].Cells[16, 6].Locked = true;
                                this.fpSpread1.Sheets[this.activeindex].Cells[16, 6].BackColor = Color.LightGray;
                            }
                        }

                        #endregion

                        #region G000000报表从21行开始为结构化行

                        // Rows from index 20 on hold repeating sections: tax departments, senior
                        // managers and shareholders. Each section is found by the column name in
                        // the Note of column 1 of its first template row.
                        for (int i = 20; i < this.fpSpread1.Sheets[this.activeindex].Rows.Count; i++)
                        {
                            //企业税务管理部门信息
                            if (this.fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note == "bmmc" && dt_qybmxx != null)
                            {
                                // a1 is the offset from the section's first row to the row being
                                // filled. Each department that has a name uses one row.
                                int a1 = 0;
                                // Departments are taken in table order, so they appear on the
                                // sheet in the order the filing stored them.
                                foreach (DataRow row in dt_qybmxx.Rows)
                                {
                                    // Departments with an empty name are skipped and use no row.
                                    if (!string.IsNullOrEmpty(row["bmmc"].ToString()))
                                    {
                                        // Column 0 is left out of this copy. It is the column
                                        // where the "200" end marker is checked after each filled
                                        // row.
                                        for (int j = 1; j < this.fpSpread1.Sheets[this.activeindex].Columns.Count; j++)
                                        {
                                            // The note is read from the template row i, not from
                                            // the row being filled. Every department row therefore
                                            // follows the first row's field layout, even rows
                                            // added by AddRow.
                                            var note = this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Note;
                                            // Cells whose Note is "200" are not data fields, so
                                            // they are left out of the copy. Cells without a
                                            // usable note are cleared in the target row.
                                            if (!string.IsNullOrEmpty(note.ToString()) && note.ToString() != "200" && row[note.ToString()].ToString() != null)
                                            {
                                                // The condition already indexes the row by the note,
                                                // so each usable note in the template row must name
                                                // a column of qybmxx. DataRow's string indexer
                                                // throws ArgumentException for a name the table
                                                // lacks. A DBNull value is written as it is.
                                                this.fpSpread1.Sheets[this.activeindex].Cells[i + a1, j].Value = row[note.ToString()];
                                            }
                                            else
                                                this.fpSpread1.Sheets[this.activeindex].Cells[i + a1, j].Value = null;
                                        }
                                        a1++;//下一行添加内容
                                        // The template gives three rows for this section. After
                                        // the third filled row, a row is added whenever the next
                                        // row is not the one marked "200" in column 0.
                                        if (a1 > 2 && this.fpSpread1.Sheets[this.activeindex].Cells[i + a1, 0].Note.ToString() != "200")
                                        {
                                            // Worked case: five departments starting at row 30.
                                            // The third fill at row 32 makes a1 3, so row 33 is
                                            // checked, and AddRow(32) runs unless row 33 carries
                                            // the marker. The fourth department then goes to row
                                            // 33, and the fifth repeats the check for row 34.
                                            AddRow(i + a1 - 1);
                                        }
                                    }
                                }

                                // Skips the scan past this section: one row per department row
                                // read, plus two. The for loop then adds one more. For example, 4
                                // department rows move i on by 6 and then by 1, to i + 7.
                                i = i + dt_qybmxx.Rows.Count + 2;
                            }

                            //企业高级管理人员信息
                            if (this.fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note == "zwmc" && dt_qygjglryxx != null)
                            {
                                // a2 counts senior-manager rows filled below the template row, in
                                // the same way as a1.
                                int a2 = 0;//重复添加行次

                                // The jump past the section sits inside this block. It happens
                                // only when the manager section was found and its table exists.
                                if (dt_qygjglryxx != null)
                                {
                                    foreach (DataRow gjrow in dt_qygjglryxx.Rows)
                                    {
                                        // Managers with an empty zwmc take no sheet row, in the
                                        // same way as unnamed departments.
                                        if (!string.IsNullOrEmpty(gjrow["zwmc"].ToString()))
                                        {
                                            // Unlike the department copy, this loop starts at
                                            // column 0. It also leaves cells without a usable note
                                            // as they are rather than clearing them.
                                            for (int j = 0; j < this.fpSpread1.Sheets[this.activeindex].Columns.Count; j++)
                                            {
                                                var note = this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Note;
                                                // Marker "300" plays the same part for this section
                                                // that "200" plays for departments.
                                                if (!string.IsNullOrEmpty(note.ToString()) && note.ToString() != "300" && gjrow[note.ToString()].ToString() != null)
                                                {
                                                    if (note.ToString() == "gjhdqszDm")
                                                    {
                                                        // Country and ID-document type are shown by name,
                                                        // with the code kept in Tag.
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, j].Value = dm_gjhdq.Dm_gjhdqname(gjrow[note.ToString()].ToString());
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, j].Tag = gjrow[note.ToString()];
                                                    }
                                                    else if (note.ToString() == "sfzjlxDm")
                                                    {
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, j].Value = dm_sfzjlx.Dm_sfzjlxname(gjrow[note.ToString()].ToString());
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, j].Tag = gjrow[note.ToString()];
                                                    }
                                                    else
                                                    {
                                                        // Other fields are copied as stored. As with
                                                        // departments, the condition indexes gjrow by the
                                                        // note, so each usable note must name a column of
                                                        // qygjglryxx.
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, j].Value = gjrow[note.ToString()];
                                                    }
                                                }
                                            }
                                            a2++;//下一行添加内容
                                            // The template has three rows here. More managers make
                                            // room by adding a row before the next fill, unless
                                            // the next row is the "300" marker row.
                                            if (a2 > 2 && this.fpSpread1.Sheets[this.activeindex].Cells[i + a2, 0].Note.ToString() != "300")
                                            {
                                                // Worked case: four managers from row 40. The third
                                                // fill at row 42 sets a2 to 3, so AddRow(42) runs
                                                // before the fourth manager is written to row 43,
                                                // unless row 43 is the "300" row.
                                                AddRow(i + a2 - 1);
                                            }
                                        }
                                    }
                                    // Moves the scan past the manager section in the same way as
                                    // for departments.
                                    i = i + dt_qygjglryxx.Rows.Count + 2;
                                }
                            }

                            //企业股东信息
                            if (this.fpSpread1.Sheets[this.activeindex].Cells[i, 1].Note == "gdmc" && dt_qygdxx != null)
                            {
                                // a3 counts shareholder rows filled below the template row.
                                int a3 = 0;//重复添加行次

                                if (dt_qygdxx != null)
                                {
                                    foreach (DataRow gjrow in dt_qygdxx.Rows)
                                    {
                                        // Shareholders with an empty gdmc take no row, so the
                                        // count of rows used can be lower than the table's row
                                        // count.
                                        if (!string.IsNullOrEmpty(gjrow["gdmc"].ToString()))
                                        {
                                            // All columns from 0 are read, and the field names
                                            // come from the notes of the template row i.
                                            for (int j = 0; j < this.fpSpread1.Sheets[this.activeindex].Columns.Count; j++)
                                            {
                                                var note = this.fpSpread1.Sheets[this.activeindex].Cells[i, j].Note;
                                                // Marker "400" ends the shareholder section in the
                                                // same way that "200" and "300" end the other two. A
                                                // cell noted with it is not treated as a field.
                                                if (!string.IsNullOrEmpty(note.ToString()) && note.ToString() != "400" && gjrow[note.ToString()].ToString() != null)
                                                {
                                                    // Shareholder type codes 1, 2 and 3 are shown as
                                                    // legal person, natural person and other
                                                    // organisation. Other codes leave the cell
                                                    // unchanged.
                                                    if (note.ToString() == "gdglflxDm")
                                                    {
                                                        if (gjrow[note.ToString()].ToString() == "1")
                                                            this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = "法人";
                                                        else if (gjrow[note.ToString()].ToString() == "2")
                                                            this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = "自然人";
                                                        else if (gjrow[note.ToString()].ToString() == "3")
                                                            this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = "其他组织机构";
                                                    }
                                                    else if (note.ToString() == "gjhdqszDm")
                                                    {
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = dm_gjhdq.Dm_gjhdqname(gjrow[note.ToString()].ToString());
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Tag = gjrow[note.ToString()];
                                                    }
                                                    else if (note.ToString() == "sfzjlxDm")
                                                    {
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = dm_sfzjlx.Dm_sfzjlxname(gjrow[note.ToString()].ToString());
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Tag = gjrow[note.ToString()];
                                                    }
                                                    else if (note.ToString() == "djzclxDm")
                                                    {
                                                        // Shareholders also carry a registration type. It is
                                                        // looked up in the same table as the
                                                        // basic-information djzclxDm cell, with the code
                                                        // kept in Tag.
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = dm_djzclx.Dm_djzclxname(gjrow[note.ToString()].ToString());
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Tag = gjrow[note.ToString()];
                                                    }
                                                    else
                                                    {
                                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, j].Value = gjrow[note.ToString()];
                                                    }
                                                }
                                            }
                                            a3++;//下一行添加内容
                                            // The shareholder template has five rows, so rows are
                                            // added only after the fifth filled row, unless the
                                            // next row carries the "400" marker.
                                            if (a3 > 4 && this.fpSpread1.Sheets[this.activeindex].Cells[i + a3, 0].Note.ToString() != "400")
                                            {
                                                // Worked case: seven shareholders from row 50. The
                                                // fifth fill at row 54 sets a3 to 5, so AddRow(54)
                                                // runs before the sixth shareholder goes to row 55,
                                                // unless row 55 is marked "400". The sixth fill
                                                // repeats this for row 56.
                                                AddRow(i + a3 - 1);
                                            }
                                        }
                                    }
                                    // Moves the scan past the shareholder section in the same way
                                    // as for the other two.
                                    i = i + dt_qygdxx.Rows.Count + 2;
                                }
                            }
                            
                        }
                        #endregion
                        // Clearing the flag keeps a later visit from filling the rows again and
                        // adding rows twice.
                        this.isfirst_G000000 = false;
                    }
                }
                #endregion

                #region G100000报表
                // This sheet has no isfirst_ check. It is refilled every time it is active, which
                // is safe only because it writes to fixed cells and never adds rows.
                if (this.sheetname == "G100000")
                {
                    // Both tables are optional here. A missing gljyxx leaves the line amounts
                    // alone, and a missing glzzxx leaves rows 22, 25 and 26 alone.
                    DataTable dt_gljyxx = dataSet.Tables["gljyxx"];
                    DataTable dt_glzzxx = dataSet.Tables["glzzxx"];


                    #region G110000报表-关联交易汇总

                    if (dt_gljyxx != null)
                    {
                        // Each transaction row carries its form line number in ewbhxh. Lines 1 to
                        // 15 go to sheet rows 5 to 19 (row = line + 4), and any other line number
                        // is ignored. Convert.ToInt32 throws on a value that is not numeric.
                        foreach (DataRow gljyrow in dt_gljyxx.Rows)
                        {
                            // The inner loop tries each line number from 1 to 15 in turn. A row
                            // with ewbhxh 3 writes only when i is 3, to sheet row 7. Its ewbhxh
                            // value is converted again on each of the 15 passes.
                            for (int i = 1; i < 16; i++)
                            {
                                if (Convert.ToInt32(gljyrow["ewbhxh"]) == i)
                                {
                                    // A missing value in a DataRow comes back as DBNull rather
                                    // than null, so this test lets it through. Its text is empty,
                                    // TryParse fails, and the cell gets 0.
                                    if (gljyrow["jwgljyje"] != null)
                                    {
                                        decimal decimal_result;
                                        decimal_result = default(decimal);
                                        // When the text does not parse, TryParse leaves
                                        // decimal_result at 0, so the cell shows 0 instead of
                                        // staying blank.
                                        var result = decimal.TryParse(gljyrow["jwgljyje"].ToString(), out decimal_result);
                                        // The line's row receives up to four amounts in columns 2,
                                        // 5, 7 and 9, in the order jwgljyje, jngljyje, gljyhj and
                                        // jyzje.
                                        fpSpread1.Sheets[this.activeindex].Cells[i + 4, 2].Value = decimal_result;
                                    }

                                    if (gljyrow["jngljyje"] != null)
                                    {
                                        decimal decimal_result;
                                        decimal_result = default(decimal);
                                        var result = decimal.TryParse(gljyrow["jngljyje"].ToString(), out decimal_result);
                                        fpSpread1.Sheets[this.activeindex].Cells[i + 4, 5].Value = decimal_result;
                                    }

                                    if (gljyrow["gljyhj"] != null)
                                    {
                                        decimal decimal_result;
                                        decimal_result = default(decimal);
                                        var result = decimal.TryParse(gljyrow["gljyhj"].ToString(), out decimal_result);
                                        fpSpread1.Sheets[this.activeindex].Cells[i + 4, 7].Value = decimal_result;
                                    }

                                    // Lines 11 and 12 do not take the total transaction amount.
                                    // Their jyzje is never written even when it is present.
                                    if (i != 11 && i != 12)
                                    {
                                        if (gljyrow["jyzje"] != null)
                                        {
                                            decimal decimal_result;
                                            decimal_result = default(decimal);
                                            var result = decimal.TryParse(gljyrow["jyzje"].ToString(), out decimal_result);
                                            fpSpread1.Sheets[this.activeindex].Cells[i + 4, 9].Value = decimal_result;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (dt_glzzxx != null)
                    {
                        // Only the first financing/cost-sharing row is used. An existing but empty
                        // table makes Rows[0] throw.
                        DataRow glzzrow = dt_glzzxx.Rows[0];

                        if (glzzrow["glzqtzje"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["glzqtzje"].ToString(), out decimal_result);
                            // Row 22 holds three figures in columns 0, 4 and 8: glzqtzje, qytzje
                            // and zzbl. Each is parsed the same way as the line amounts, so text
                            // that does not parse shows as 0.
                            fpSpread1.Sheets[this.activeindex].Cells[22, 0].Value = decimal_result;
                        }
                        if (glzzrow["qytzje"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["qytzje"].ToString(), out decimal_result);
                            fpSpread1.Sheets[this.activeindex].Cells[22, 4].Value = decimal_result;
                        }
                        if (glzzrow["zzbl"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["zzbl"].ToString(), out decimal_result);
                            fpSpread1.Sheets[this.activeindex].Cells[22, 8].Value = decimal_result;
                        }
                        // A stored 1 becomes 是 and a stored 0 becomes 否. Any other value leaves
                        // the cell untouched.
                        if (glzzrow["sfqdcbftxy"].ToString() == "1")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[25, 0].Value = "是";
                        }
                        else if (glzzrow["sfqdcbftxy"].ToString() == "0")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[25, 0].Value = "否";
                            // For 否, Text is set as well as Value.
                            fpSpread1.Sheets[this.activeindex].Cells[25, 0].Text = "否";
                        }

                        // After the 是/否 answer in column 0, row 25 continues with three more
                        // parsed figures: sjftcbje in column 2, bnjrzfje in column 5 and bntcbcje
                        // in column 7.
                        if (glzzrow["sjftcbje"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["sjftcbje"].ToString(), out decimal_result);
                            fpSpread1.Sheets[this.activeindex].Cells[25, 2].Value = decimal_result;
                        }
                        if (glzzrow["bnjrzfje"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["bnjrzfje"].ToString(), out decimal_result);
                            fpSpread1.Sheets[this.activeindex].Cells[25, 5].Value = decimal_result;
                        }
                        if (glzzrow["bntcbcje"] != null)
                        {
                            decimal decimal_result;
                            decimal_result = default(decimal);
                            var result = decimal.TryParse(glzzrow["bntcbcje"].ToString(), out decimal_result);
                            fpSpread1.Sheets[this.activeindex].Cells[25, 7].Value = decimal_result;
                        }
                        //关联交易同期资料准备
                        if (glzzrow["gljyndtqzllxDm"].ToString() == "1")
                        {
                            // The documentation type goes to row 26, column 4. It uses the same
                            // code 1 to 4 mapping that the basic-information area applies to
                            // gljyndtqzllxDm.
                            fpSpread1.Sheets[this.activeindex].Cells[26, 4].Value = "主题文档";
                        }
                        else if (glzzrow["gljyndtqzllxDm"].ToString() == "2")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[26, 4].Value = "本地文档";
                        }
                        else if (glzzrow["gljyndtqzllxDm"].ToString() == "3")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[26, 4].Value = "特殊事项文档";
                        }
                        else if (glzzrow["gljyndtqzllxDm"].ToString() == "4")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[26, 4].Value = "无";
                        }
                    }
                    #endregion

                }
                #endregion

                #region G101000报表                
                if (this.sheetname == "G101000")
                {
                    if (isfirst_G101000)
                    {
                        // The table has the sheet's own name and is read without a null test, so a
                        // filing opened on this sheet must contain it.
                        DataTable dt = dataSet.Tables["G101000"];
                        
                        // Related parties start at sheet row 4, one per data row.
                        int i = 4;//起始行
                        foreach (DataRow row in dt.Rows)
                        {
                            // A DBNull name passes this test and is written as an empty string,
                            // because the text of DBNull is empty.
                            if (row["glfmc"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 1].Value = row["glfmc"].ToString();
                            }
                            if (row["gdglflxDm"] != null)
                            {
                                if (row["gdglflxDm"].ToString() == "1")
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = "法人";
                                }
                                else if (row["gdglflxDm"].ToString() == "2")
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = "自然人";
                                }
                                else if (row["gdglflxDm"].ToString() == "3")
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = "其他组织机构";
                                }
                            }
                            if (row["gjhdqszDm"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                                // Here Tag gets the code as a string. Most other sheets store the
                                // row's object in Tag instead.
                                fpSpread1.Sheets[this.activeindex].Cells[i, 3].Tag = row["gjhdqszDm"].ToString();
                            }
                            if (row["sfzjlxDm"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = dm_sfzjlx.Dm_sfzjlxname(row["sfzjlxDm"].ToString());
                                fpSpread1.Sheets[this.activeindex].Cells[i, 4].Tag = row["sfzjlxDm"].ToString();
                            }
                            // nsrsbh, qsrq and jzrq are written as text, so these cells show
                            // exactly the characters stored, with no date or number conversion.
                            if (row["nsrsbh"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = row["nsrsbh"].ToString();
                            }
                            if (row["glgxlxDm"] != null)
                            {
                                // The relation type comes from its own code table, and its code is
                                // kept as text in Tag.
                                fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = dm_glgxlx.Dm_glgxlxname(row["glgxlxDm"].ToString());
                                fpSpread1.Sheets[this.activeindex].Cells[i, 6].Tag = row["glgxlxDm"].ToString();
                            }
                            if (row["qsrq"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 7].Value = row["qsrq"].ToString();
                            }
                            if (row["jzrq"] != null)
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[i, 8].Value = row["jzrq"].ToString();
                            }
                            i++;

                            // The template holds rows 4 to 34. From the 31st party on, a row is
                            // added at the next position before it is filled. For example, with 32
                            // parties, rows are added at rows 35 and 36.
                            if (i > 34)
                            {
                                // The row is added after the index moves on, so the new row is
                                // ready for the next party. With exactly 31 parties, the 31st
                                // fills row 34 and AddRow(35) still runs once.
                                AddRow(i);
                            }
                        }
                        this.isfirst_G101000 = false;
                    }
                }
                #endregion

                #region G102000 G103000 G104000 G105000 G106000 G108000报表
                // These six sheets share one layout, so one block fills whichever is active. Each
                // one is still filled only on its first visit.
                if (this.sheetname == "G102000" && this.isfirst_G102000 ||
                    this.sheetname == "G103000" && this.isfirst_G103000 ||
                    this.sheetname == "G104000" && this.isfirst_G104000 ||
                     this.sheetname == "G105000" && this.isfirst_G105000 ||
                    this.sheetname == "G106000" && this.isfirst_G106000 ||
                    this.sheetname == "G108000" && this.isfirst_G108000)
                {
                    // The data table has the same name as the sheet. A filing without it leaves
                    // the sheet blank but still clears the flag below.
                    DataTable dtble = dataSet.Tables[this.sheetname];

                    if (dtble != null)
                    {
                        // i is both the next sheet row and, as i - 4, the line number expected
                        // next. Row 5 expects ewbhxh 1, row 6 expects 2, and so on.
                        int i = 5;//起始行
                        foreach (DataRow row in dtble.Rows)
                        {
                            //一次填充6条数据（界面有6行）
                            if (Convert.ToInt32(row["ewbhxh"] )== i-4) 
                            {
                                // The related-party name glfmc is copied as stored into column 3
                                // of the line's row.
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = row["glfmc"];
                                // Tag keeps the raw transaction-content code, and the cell shows
                                // its name.
                                fpSpread1.Sheets[this.activeindex].Cells[i, 4].Tag = row["gljynr"];
                                if (!(i == 10 && i == 17 && i == 25) || i != 32)
                                {
                                    this.fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = dm_gljynr.Dm_gljynrname(row["gljynr"].ToString());
                                }

                                // jyje and bl are parsed to decimal for columns 5 and 6. Text that
                                // does not parse shows as 0, and DBNull shows as 0 for the same
                                // reason.
                                if (row["jyje"] != null)
                                {
                                    decimal decimal_result;
                                    decimal_result = default(decimal);
                                    var result = decimal.TryParse(row["jyje"].ToString(), out decimal_result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = decimal_result;
                                }

                                if (row["bl"] != null)
                                {
                                    decimal decimal_result;
                                    decimal_result = default(decimal);
                                    var result = decimal.TryParse(row["bl"].ToString(), out decimal_result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = decimal_result;
                                }

                                // The row index advances only after a matching line, so the
                                // written sheet rows stay next to each other.
                                i++;
                            }
                        }
                    }                    

                    // Only the flag of the sheet that was just filled is cleared.
                    if (this.sheetname == "G102000")
                    {
                        this.isfirst_G102000 = false;
                    }
                    if (this.sheetname == "G103000")
                    {
                        this.isfirst_G103000 = false;
                    }
                    if (this.sheetname == "G104000")
                    {
                        this.isfirst_G104000 = false;
                    }
                    if (this.sheetname == "G105000")
                    {
                        this.isfirst_G105000 = false;
                    }
                    if (this.sheetname == "G106000")
                    {
                        this.isfirst_G106000 = false;
                    }
                    if (this.sheetname == "G108000")
                    {
                        this.isfirst_G108000 = false;
                    }
                }
                #endregion

                #region G107000报表
                if (this.sheetname == "G107000")
                {
                    if (isfirst_G107000)
                    {
                        // Both tables are read without null tests, so a filing opened on this
                        // sheet must contain glrrzj and glrczj, even if they are empty.
                        DataTable rzj_dt = dataSet.Tables["glrrzj"];
                        DataTable czj_dt = dataSet.Tables["glrczj"];

                        // Financing rows start at row 6 and the template has fixed rows up to 15.
                        // add_count records how many rows were added so far, so the cost-service
                        // section can be found after the sheet grows.
                        int j = 6;//起始行
                        int add_count = 0;//重复添加行次
                        //添加融资及金融交易数据
                        if (rzj_dt.Rows.Count > 0)
                        {
                            foreach (DataRow rzj_row in rzj_dt.Rows)
                            {
                                //固定行次，超过此行日期需重新添加行
                                if (j >= 16)
                                {
                                    // Worked case: the eleventh financing row finds j at 16, so
                                    // AddRow(16) runs, add_count becomes 1 and the row is written
                                    // at 16. A twelfth row does the same at 17.
                                    AddRow(j);
                                    add_count++;
                                }
                                // Each financing row writes columns 3 to 8. Column 3 gets the
                                // name, column 4 the content name with its code in Tag, and
                                // columns 5 to 8 get jdje, bnsjzyts, jwgljyjelx and jngljyjelx,
                                // copied without parsing.
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 3].Value = rzj_row["glfmc"];
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Value = dm_gljynr.Dm_gljynrname(rzj_row["gljynr"].ToString());
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Tag = rzj_row["gljynr"];
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 5].Value = rzj_row["jdje"];
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 6].Value = rzj_row["bnsjzyts"];
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 7].Value = rzj_row["jwgljyjelx"];
                                this.fpSpread1.Sheets[this.activeindex].Cells[j, 8].Value = rzj_row["jngljyjelx"];
                                j++;
                            }
                        }

                        //添加成本性劳务数据
                        if (j < 18 + add_count)
                        {
                            // Worked cases: 4 financing rows leave j at 10 and add_count at 0, so
                            // cost-service rows start at 18. Twelve financing rows leave j at 18
                            // and add_count at 2, so they start at 20, the section's first row
                            // after the two added rows.
                            j = 18 + add_count;
                        }
                        else
                        {
                            j++;
                        }
                        // Before any growth, the cost-service section covers sheet rows 18 +
                        // add_count to 28 + add_count. The first branch below handles rows past
                        // that range.
                        if (czj_dt.Rows.Count > 0)
                        {
                            foreach (DataRow czj_row in czj_dt.Rows)
                            {
                                //超过固定行次时需要重新添加一行
                                if (j > 28 + add_count)
                                {
                                    // Worked case with no financing overflow: the twelfth
                                    // cost-service row finds j at 29, so AddRow(28) runs,
                                    // add_count becomes 1 and the row goes to 29. The thirteenth
                                    // then finds j at 30, adds a row at 29 and is written at 30.
                                    AddRow(28 + add_count);
                                    add_count++;

                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 3].Value = czj_row["glfmc"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Value = dm_gljynr.Dm_gljynrname(czj_row["gljynr"].ToString());
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Tag = czj_row["gljynr"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 5].Value = czj_row["jdje"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 6].Value = czj_row["bnsjzyts"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 7].Value = czj_row["jwgljyjelx"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 8].Value = czj_row["jngljyjelx"];
                                    j++;
                                }
                                else if (j >= 18 + add_count && j < 30 + add_count)
                                {
                                    // Rows inside the section's range are written in place without
                                    // adding rows. The first eleven cost-service rows take slots
                                    // 18 + add_count to 28 + add_count.
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 3].Value = czj_row["glfmc"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Value = dm_gljynr.Dm_gljynrname(czj_row["gljynr"].ToString());
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 4].Tag = czj_row["gljynr"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 5].Value = czj_row["jdje"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 6].Value = czj_row["bnsjzyts"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 7].Value = czj_row["jwgljyjelx"];
                                    this.fpSpread1.Sheets[this.activeindex].Cells[j, 8].Value = czj_row["jngljyjelx"];
                                    j++;
                                }
                            }
                        }
                        // The flag is cleared only after both financing and cost-service rows are
                        // placed.
                        this.isfirst_G107000 = false;
                    }
                }
                #endregion

                #region G109000报表
                // Unlike the nested checks used for most other sheets, the sheet name and the
                // first-visit flag are tested in one condition here.
                if (this.sheetname == "G109000" && this.isfirst_G109000)
                {
                    // qyxtz, glhlfp and qwwgd are all read without null tests, so each of them
                    // must exist in a filing opened on this sheet.
                    DataTable dtqyxtz = dataSet.Tables["qyxtz"];//所有数据
                    DataTable glhlfp_dt = dataSet.Tables["glhlfp"];
                    DataTable qwwgd_dt = dataSet.Tables["qwwgd"];

                    int s = 6;//起始行
                    
                    // Rows of qyxtz go to sheet rows from 6 on, one per data row, in table order.
                    foreach (DataRow qyxtzrow in dtqyxtz.Rows)
                    {
                        // On sheet row 18 only the average-equity column (7) is written. The three
                        // amount columns are left as they are for that row.
                        if (s != 18)
                        {
                            this.fpSpread1.Sheets[this.activeindex].Cells[s, 2].Value = qyxtzrow["syzqyje"];
                            this.fpSpread1.Sheets[this.activeindex].Cells[s, 4].Value = qyxtzrow["sszbje"];
                            this.fpSpread1.Sheets[this.activeindex].Cells[s, 6].Value = qyxtzrow["zbgjje"];
                        }
                        
                        // pjqytzje is written for every qyxtz row, including the one that lands on
                        // row 18.
                        this.fpSpread1.Sheets[this.activeindex].Cells[s, 7].Value = qyxtzrow["pjqytzje"];
                        s++;
                    }

                    // Only the first profit-distribution row is used. The table must have at least
                    // one row.
                    DataRow row = glhlfp_dt.Rows[0];
                    // Row 23 takes five values as stored: gxhlje in column 0, then jwglfgd,
                    // jwfglfgd, jnglfgd and jnfglfgd in columns 3, 5, 7 and 9.
                    fpSpread1.Sheets[this.activeindex].Cells[23, 0].Value = row["gxhlje"];
                    fpSpread1.Sheets[this.activeindex].Cells[23, 3].Value = row["jwglfgd"];
                    fpSpread1.Sheets[this.activeindex].Cells[23, 5].Value = row["jwfglfgd"];
                    fpSpread1.Sheets[this.activeindex].Cells[23, 7].Value = row["jnglfgd"];
                    fpSpread1.Sheets[this.activeindex].Cells[23, 9].Value = row["jnfglfgd"];

                    // Overseas shareholders start at row 26. From the fourth one on, a row is
                    // added at the next position each time, because the template ends before row
                    // 30.
                    int h = 26;
                    foreach (DataRow qwwgdrow in qwwgd_dt.Rows)
                    {
                        // gdmc is copied as stored. Unlike the G000000 shareholder section, rows
                        // with an empty name still take a sheet row here.
                        fpSpread1.Sheets[this.activeindex].Cells[h, 1].Value = qwwgdrow["gdmc"];
                        if (qwwgdrow["gdglflxDm"]!=null)
                        {
                            if (qwwgdrow["gdglflxDm"].ToString() == "1")
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[h, 4].Value = "法人";
                            }
                            else if (qwwgdrow["gdglflxDm"].ToString() == "2")
                            {
                                fpSpread1.Sheets[this.activeindex].Cells[h, 4].Value = "自然人";
                            }
                            else if (qwwgdrow["gdglflxDm"].ToString() == "3")
                            {
                                // Here code 3 is shown as 组织机构, not as the 其他组织机构 used on the
                                // other sheets.
                                fpSpread1.Sheets[this.activeindex].Cells[h, 4].Value = "组织机构";
                            }
                        }                        
                        // The country code is read without a test, so gjhdqszDm must be a column
                        // of qwwgd.
                        fpSpread1.Sheets[this.activeindex].Cells[h, 5].Value = dm_gjhdq.Dm_gjhdqname(qwwgdrow["gjhdqszDm"].ToString());
                        fpSpread1.Sheets[this.activeindex].Cells[h, 5].Tag = qwwgdrow["gjhdqszDm"];
                        // gxhlje is written as text here, not as a parsed number, unlike most
                        // amount cells in this method.
                        fpSpread1.Sheets[this.activeindex].Cells[h, 6].Value = qwwgdrow["gxhlje"].ToString();
                        h++;
                        if (h >= 30)
                        {
                            // Worked case: the fourth shareholder fills row 29, h becomes 30 and
                            // AddRow(30) runs, so row 30 exists before a fifth one arrives. Each
                            // later shareholder adds one more row in the same way.
                            AddRow(h);
                        }
                    }

                    this.isfirst_G109000 = false;
                }
                #endregion

                #region G110000报表
                if (this.sheetname == "G110000")
                {
                    // G110000_num picks which cost-sharing agreement is shown. Its tables are
                    // stored with the number as a suffix, for example jbxx0 and cyfxx0. This sheet
                    // has no isfirst_ check, so it is refilled every time it is active.
                    DataTable jbxx_DataTable = dataSet.Tables["jbxx" + G110000_num];
                    // The numeric suffix lets one DataSet hold several agreements side by side.
                    // With G110000_num at 2, the tables read are jbxx2, cyfxx2 and qtxx2.
                    DataTable cyfxx_DataTable = dataSet.Tables["cyfxx" + G110000_num];
                    DataTable qt_DataTable = dataSet.Tables["qtxx" + G110000_num];
                    // x and y are the start rows of the non-participant section and the
                    // participant section.
                    int x, y;
                    
                    //企业是否存在成本分摊协议基本信息        判断是否存在成本分摊协议
                    if (jbxx_DataTable != null && jbxx_DataTable.Rows.Count > 0)
                    {
                        // Only the first row describes the agreement. When the table is missing or
                        // empty, the cells of row 5 stay as they were, apart from the ordinal
                        // written at the end.
                        DataRow jbxx_dr = jbxx_DataTable.Rows[0];
                        //成本分摊协议名称
                        fpSpread1.Sheets[this.activeindex].Cells[5, 1].Value = jbxx_dr["cbftxymc"];
                        //成本分摊协议涉及内容类型
                        if (jbxx_dr["cbftxysjnrlxDm"].ToString() == "01")
                        {
                            // Content-type codes are compared as two-character text, so "1" does
                            // not match "01". Codes other than 01, 02, 03 and 90 leave column 2
                            // unchanged.
                            fpSpread1.Sheets[this.activeindex].Cells[5, 2].Value = "无形资产";
                        }
                        else if (jbxx_dr["cbftxysjnrlxDm"].ToString() == "02")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[5, 2].Value = "集团采购";
                        }
                        else if (jbxx_dr["cbftxysjnrlxDm"].ToString() == "03")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[5, 2].Value = "集团营销策略";
                        }
                        else if (jbxx_dr["cbftxysjnrlxDm"].ToString() == "90")
                        {
                            fpSpread1.Sheets[this.activeindex].Cells[5, 2].Value = "其他";
                        }
                        //签订日期
                        fpSpread1.Sheets[this.activeindex].Cells[5, 3].Value = jbxx_dr["qdrq1"];
                        //协议期限开始日期
                        fpSpread1.Sheets[this.activeindex].Cells[5, 4].Value = jbxx_dr["xyqxq"];
                        //协议期限止日期
                        fpSpread1.Sheets[this.activeindex].Cells[5, 5].Value = jbxx_dr["xyqxz"];
                        //本年度是否存在调整情况
                        fpSpread1.Sheets[this.activeindex].Cells[5, 6].Value = dm_hb.Dm_hbname(jbxx_dr["bndyqsybz"].ToString());
                        fpSpread1.Sheets[this.activeindex].Cells[5, 6].Tag = jbxx_dr["bndyqsybz"];
                        //本年度调整情况金额
                        fpSpread1.Sheets[this.activeindex].Cells[5, 7].Value = jbxx_dr["bndyqsyje"];
                        //本年度参与方分摊成本变更情况
                        fpSpread1.Sheets[this.activeindex].Cells[5, 9].Value = dm_hb.Dm_hbname(jbxx_dr["bndsjfscbbz"].ToString());
                        fpSpread1.Sheets[this.activeindex].Cells[5, 9].Tag = jbxx_dr["bndsjfscbbz"];
                        //本年度参与方分摊成本变更情况金额
                        fpSpread1.Sheets[this.activeindex].Cells[5, 10].Value = jbxx_dr["bndsjfscbje"];
                        //本年度参与方分摊成本收益情况
                        fpSpread1.Sheets[this.activeindex].Cells[5, 12].Value = dm_hb.Dm_hbname(jbxx_dr["bndsjsybz"].ToString());
                        fpSpread1.Sheets[this.activeindex].Cells[5, 12].Tag = jbxx_dr["bndsjsybz"];
                        //本年度参与方分摊成本收益情况金额
                        fpSpread1.Sheets[this.activeindex].Cells[5, 13].Value = jbxx_dr["bndsjsyje"];
                    }

                    //企业成本分摊协议参与方信息
                    y = 10;
                    if (cyfxx_DataTable != null)
                    {
                        foreach (DataRow row in cyfxx_DataTable.Rows)
                        {
                            // The template has participant rows 10 to 17. The ninth participant
                            // finds y at 18, so AddRow(18) runs before it is written, and each
                            // later participant adds a row at its own index.
                            if (y >= 18)
                            {
                                AddRow(y);
                            }
                            fpSpread1.Sheets[this.activeindex].Cells[y, 1].Value = row["xygcyfmc"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 2].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                            fpSpread1.Sheets[this.activeindex].Cells[y, 2].Tag = row["gjhdqszDm"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 3].Value = dm_glgxlx.Dm_glgxlxname(row["glgxlxDm"].ToString());
                            fpSpread1.Sheets[this.activeindex].Cells[y, 3].Tag = row["glgxlxDm"];
                            //协议执行期限开始日期
                            fpSpread1.Sheets[this.activeindex].Cells[y, 4].Value = row["xyzxrqq"];
                            //协议执行期限止日期
                            fpSpread1.Sheets[this.activeindex].Cells[y, 5].Value = row["xyzxrqz"];
                            // Columns 6 to 14 form three groups of currency, amount and a second
                            // amount. ftcbbz, ftcbje and ftcbrmb go in columns 6 to 8, jrzfbz,
                            // jrzfje and jrzfrmb in 9 to 11, and tcbcbz, tcbcje and tcbcrmb in 12
                            // to 14. Each currency cell shows the name with the code in Tag.
                            fpSpread1.Sheets[this.activeindex].Cells[y, 6].Value = dm_hb.Dm_hbname(row["ftcbbz"].ToString());
                            fpSpread1.Sheets[this.activeindex].Cells[y, 6].Tag = row["ftcbbz"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 7].Value = row["ftcbje"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 8].Value = row["ftcbrmb"];
                            fpSpread1.Sheets[this.activeindex].Cells[y,11].Value = row["jrzfrmb"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 14].Value = row["tcbcrmb"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 9].Value = dm_hb.Dm_hbname(row["jrzfbz"].ToString());
                            fpSpread1.Sheets[this.activeindex].Cells[y, 9].Tag = row["jrzfbz"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 10].Value = row["jrzfje"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 12].Value = dm_hb.Dm_hbname(row["tcbcbz"].ToString());
                            fpSpread1.Sheets[this.activeindex].Cells[y, 12].Tag = row["tcbcbz"];
                            fpSpread1.Sheets[this.activeindex].Cells[y, 13].Value = row["tcbcje"];
                            // y advances once per participant, so after the loop it points one
                            // past the last written row.
                            y++;
                        }
                    }


                    //企业涉及非协议参与方使用协议成果情况基本信息                    
                    x = 20;
                    // The row of the non-participant section is found by the exact label text in
                    // column 0, and data goes on the row below it. If the label is missing, 20 is
                    // used. If it appears more than once, the last one wins.
                    for (int i = 0; i < fpSpread1.ActiveSheet.Rows.Count; i++)
                    {
                        // The search reads fpSpread1.ActiveSheet, while the writes go to
                        // Sheets[activeindex]. x matches the written sheet only when those two are
                        // the same sheet.
                        if (fpSpread1.ActiveSheet.Cells[i,0].Value!=null&&
                            fpSpread1.ActiveSheet.Cells[i, 0].Value.ToString()== "300本年度存在非协议参与方使用协议成果情况")
                        {
                            // The search runs after the participant rows are placed, so the label
                            // is found wherever row insertion has moved it.
                            x = i+1;
                        }
                    }
                    // The section is written only when qtxx for this agreement exists and has a
                    // row. Otherwise row x keeps its template content.
                    if (qt_DataTable != null && qt_DataTable.Rows.Count > 0)
                    {
                        DataRow qt_dr = qt_DataTable.Rows[0];
                        //本年度是否存在非协议参与方使用协议成果情况
                        string content = qt_dr["sfczfxycyf"].ToString() == "1" ? "是" : "否";
                        // Any sfczfxycyf other than 1, including an empty value, is shown as 否.
                        // Yes/no fields elsewhere instead leave the cell alone for an unknown
                        // value.
                        fpSpread1.Sheets[this.activeindex].Cells[x,0].Value = content;
                        //非协议参与方名称
                        fpSpread1.Sheets[this.activeindex].Cells[x, 2].Value = qt_dr["fxycyfsm"];
                        //该非协议参与方使用协议（部分或完全）成果无偿提供/受让的，成果名称
                        fpSpread1.Sheets[this.activeindex].Cells[x, 9].Value = qt_dr["bgzzsm"];                        
                        // Codes 1, 2 and 0 are change, termination, and neither. Other codes leave
                        // the cell unchanged.
                        if(qt_dr["bgzzqk"].ToString()=="1")
                            fpSpread1.Sheets[this.activeindex].Cells[x, 6].Value = "变更";
                        else if (qt_dr["bgzzqk"].ToString() == "2")
                            fpSpread1.Sheets[this.activeindex].Cells[x, 6].Value = "终止";
                        else if (qt_dr["bgzzqk"].ToString() == "0")
                            fpSpread1.Sheets[this.activeindex].Cells[x, 6].Value = "无变更终止";

                    }
                    // Shows the agreement's ordinal, counting from 1, in the sheet's first data
                    // cell.
                    fpSpread1.Sheets[this.activeindex].Cells[5, 0].Value = (G110000_num+1);
                    this.isfirst_G110000 = false;
                }
                #endregion

                #region G111000表             
                if (this.sheetname == "G111000" && this.isfirst_G111000)
                {
                    DataTable dt_G111000 = dataSet.Tables["G111000"];//所有数据

                    // An empty table leaves the sheet blank. A missing table throws, because Rows
                    // is read without a null check.
                    if (dt_G111000.Rows.Count > 0)
                    {
                        // Payment rows go to sheet rows from 5 on, in table order, with no row
                        // insertion. The row count is bounded by the template.
                        int i = 5;
                        // Each payment row fills one sheet row: bndxjwzfje in column 2 and
                        // bndxjwglfzfje in column 3, both parsed as decimal, with 0 for text that
                        // does not parse.
                        foreach (DataRow row in dt_G111000.Rows)
                        {
                            if (row["bndxjwzfje"] != null)
                            {
                                decimal result;
                                result = default(decimal);
                                var success = decimal.TryParse(row["bndxjwzfje"].ToString(), out result);
                                fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = result;
                            }
                            if (row["bndxjwglfzfje"] != null)
                            {
                                decimal result;
                                result = default(decimal);
                                var success = decimal.TryParse(row["bndxjwglfzfje"].ToString(), out result);
                                fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = result;
                            }

                            i++;
                        }
                    }
                    // The flag is cleared even when the table was empty, so an empty table is not
                    // read again for this sheet.
                    this.isfirst_G111000 = false;
                }

                #endregion

                #region G112000报表                
                if (this.sheetname == "G112000")
                {
                    if (isfirst_G112000)
                    {
                        // Each entity takes a block of 10 sheet rows starting at row 3: nine data
                        // rows and one spacer row.
                        int i = 3;//起始行
                        

                        // The entity table must exist, because dtble.Rows is read in the loop
                        // condition without a null test.
                        DataTable dtble = dataSet.Tables["G112000"];
                        // k counts entities in table order. It picks the data row for each block
                        // and the serial shown for every block after the first.
                        for (int k = 0; k < dtble.Rows.Count; k++)
                        {
                            DataRow row;
                            // Blocks after the first are made by inserting 10 rows and copying the
                            // previous block into them. G112000_number is set to 1 once a block
                            // has been copied.
                            if (i != 3)
                            {
                                //复制添加行
                                fpSpread1.Sheets[activeindex].Rows.Add(i-1, 10);
                                // CopyRange copies the block that ends just above the insertion
                                // point, rows i-11 to i-2, into the 10 new rows.
                                fpSpread1.Sheets[activeindex].CopyRange(i - 11, 0, i - 1, 0, 10, fpSpread1.Sheets[activeindex].ColumnCount, false);//复制到选中的第一行下边

                                //添加按钮
                                ButtonCellType newButtonCellType = new ButtonCellType();
                                // The buttons show only an image. Their Text is empty, so the role
                                // of each button cell is carried by its Tag, 新增 or 删除.
                                newButtonCellType.Text = "";
                                // The button images are read from the image folder under the
                                // application base directory. A missing file makes Image.FromFile
                                // throw.
                                newButtonCellType.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_新增.png");
                                // The new block's buttons go on row i + 8. For the second entity,
                                // i is 13, so they sit on row 21 in columns 0 and 1.
                                fpSpread1.Sheets[activeindex].Cells[i +8, 0].CellType = newButtonCellType;
                                fpSpread1.Sheets[activeindex].Cells[i + 8, 0].Tag = "新增";
                                ButtonCellType deleteButtonCellType = new ButtonCellType();
                                deleteButtonCellType.Text = "";
                                deleteButtonCellType.Picture = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/g_删除.png");
                                fpSpread1.Sheets[activeindex].Cells[i + 8, 1].CellType = deleteButtonCellType;
                                fpSpread1.Sheets[activeindex].Cells[i + 8, 1].Tag = "删除";

                                //添加下拉
                                ComboBoxCellType YNComboBoxCellType = new ComboBoxCellType();
                                // The empty first item lets a cell stay blank rather than having
                                // to hold 是 or 否.
                                YNComboBoxCellType.Items = new string[] {
                                    "", 
                                    "是",
                                    "否"
                                };
                                YNComboBoxCellType.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                                // MaxDrop 4 lets the drop-down list show all three entries at
                                // once.
                                YNComboBoxCellType.MaxDrop = 4;
                                // One cell-type instance is shared by the block's four yes/no
                                // cells: row i + 6 in columns 3, 14 and 20, and row i + 7 in
                                // column 3.
                                fpSpread1.Sheets[activeindex].Cells[i + 6, 3].CellType = YNComboBoxCellType;
                                fpSpread1.Sheets[activeindex].Cells[i + 6, 14].CellType = YNComboBoxCellType;
                                fpSpread1.Sheets[activeindex].Cells[i + 6, 20].CellType = YNComboBoxCellType;
                                fpSpread1.Sheets[activeindex].Cells[i + 7, 3].CellType = YNComboBoxCellType;

                                ComboBoxCellType ComboBoxCellType = new ComboBoxCellType();
                                // This list goes to row i + 7, column 14. Its entries are the same
                                // strings that the ssjysmc branch below writes, and MaxDrop 6
                                // shows six of the ten entries at a time.
                                ComboBoxCellType.Items = new string[] {
                                    "", 
                                    "0|非上市公司",
                                    "1|上海证券交易所",
                                    "2|深圳证券交易所",
                                    "3|香港证券交易所",
                                    "4|纳斯达克上市公司",
                                    "5|美国证券交易所",
                                    "6|纽约证券交易所",
                                    "7|伦敦证券交易所",
                                    "8|新加坡证券交易所"
                                };
                                ComboBoxCellType.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
                                ComboBoxCellType.MaxDrop = 6;
                                fpSpread1.Sheets[activeindex].Cells[i + 7, 14].CellType = ComboBoxCellType;

                                //添加序号
                                if (k < 9)
                                {
                                    // Serials 2 to 9 are written as zero-padded text, so k = 1
                                    // shows "02". From k = 9 on, the number itself is written, so
                                    // the tenth entity shows 10 as an int.
                                    fpSpread1.Sheets[activeindex].Cells[i - 1, 1].Value = "0" + (k + 1);
                                }
                                else
                                {
                                    fpSpread1.Sheets[activeindex].Cells[i - 1, 1].Value = (k + 1);
                                }
                                //复制选中区域格式，但不复制值
                                for (int f = i; f < i + 10; f++)
                                {
                                    // After the copy, every noted cell in rows i to i + 9 is
                                    // emptied. The new block keeps the cells without notes, such
                                    // as labels, but none of the previous entity's field values.
                                    for (int c = 0; c < fpSpread1.Sheets[activeindex].ColumnCount; c++)
                                    {
                                        var cellnote = fpSpread1.Sheets[activeindex].Cells[f, c].Note;
                                        if (!string.IsNullOrEmpty(cellnote))
                                        {//清除被复制行的值
                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = null;
                                        }
                                    }
                                }

                                // G112000_number becomes 1 once any block after the first has been
                                // built.
                                G112000_number = 1;
                            }

                            // The data row is taken by index, so block k shows the k-th entity in
                            // table order.
                            row = dtble.Rows[k];
                            
                            if (row != null)
                            {
                                //xml配置文件中填充数据，10空格为第一条数据的结束                        
                                for (int f = i; f < i + 9; f++)
                                {
                                    // Nine rows, i to i + 8, carry data. The tenth row of the
                                    // block is not visited by this loop.
                                    for (int c = 0; c < fpSpread1.Sheets[activeindex].Columns.Count; c++)
                                    {
                                        //取单元格Note，读取对应数据表字段名
                                        var cellnote = fpSpread1.Sheets[activeindex].Cells[f, c].Note;
                                        if (cellnote != null)
                                        {
                                            if (!string.IsNullOrEmpty(cellnote))
                                            {
                                                //隐藏保存值              
                                                fpSpread1.Sheets[activeindex].Cells[f, c].NoteIndicatorColor = Color.White;
                                                if (row[cellnote.ToString()] != null)
                                                {
                                                    // This sheet has its own set of yes/no fields,
                                                    // including sfbzgbcwbb, with the same 0/1 coding as
                                                    // the basic-information sheet.
                                                    if (cellnote.ToString() == "sfdlfr" || cellnote.ToString() == "sfdlhs" || cellnote.ToString() == "sfyss" || cellnote.ToString() == "sfbzgbcwbb")
                                                    {
                                                        if (row[cellnote.ToString()].ToString() == "1")//0否1是
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "是";
                                                        else if (row[cellnote.ToString()].ToString() == "0")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "否";
                                                    }
                                                    else if (cellnote.ToString() == "zcdgj" || cellnote.ToString() == "jydgj")
                                                    {
                                                        // Only zcdgj and jydgj go through the country table
                                                        // in these blocks. The basic-information area also
                                                        // sends zzkgqyszgj through it.
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Value = dm_gjhdq.Dm_gjhdqname(row[cellnote.ToString()].ToString());
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Tag = row[cellnote.ToString()];
                                                    }
                                                    else if (cellnote.ToString() == "zczbbz" || cellnote.ToString() == "tzzebz" || cellnote.ToString() == "jzbwb")
                                                    {
                                                        // The three currency fields use the same notes as in
                                                        // the basic-information area, so one branch shape
                                                        // serves both sheets.
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Value = dm_hb.Dm_hbname(row[cellnote.ToString()].ToString());
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Tag = row[cellnote.ToString()];
                                                    }
                                                    else if (cellnote.ToString() == "hyDm")
                                                    {
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Value = dm_hy.Dm_hyname(row[cellnote.ToString()].ToString());
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Tag = row[cellnote.ToString()];
                                                    }
                                                    else if (cellnote.ToString() == "ssjysmc")
                                                    {
                                                        // ssjysmc is mapped to the same "code|name" strings
                                                        // as the exchange drop-down built for copied blocks,
                                                        // so loaded values match a list entry.
                                                        if (row[cellnote.ToString()].ToString() == "0")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "0|非上市公司";
                                                        else if (row[cellnote.ToString()].ToString() == "1")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "1|上海证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "2")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "2|深圳证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "3")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "3|香港证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "4")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "4|纳斯达克上市公司";
                                                        else if (row[cellnote.ToString()].ToString() == "5")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "5|美国证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "6")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "6|纽约证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "7")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "7|伦敦证券交易所";
                                                        else if (row[cellnote.ToString()].ToString() == "8")
                                                            fpSpread1.Sheets[activeindex].Cells[f, c].Value = "8|新加坡证券交易所";
                                                    }
                                                    else if (dtble.Columns.Contains(cellnote.ToString()))
                                                    {
                                                        // Other noted cells are copied only when the table
                                                        // has a column by that name.
                                                        fpSpread1.Sheets[activeindex].Cells[f, c].Value = row[cellnote.ToString()];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // A 否 in the block's eighth row, column 3, locks and greys the
                                    // two dependent cells of that row. The check sits inside the
                                    // row loop, so it runs again for every row filled.
                                    if (this.fpSpread1.Sheets[this.activeindex].Cells[i +7, 3].Value !=null
                                    && this.fpSpread1.Sheets[this.activeindex].Cells[i + 7, 3].Value.ToString() == "否")
                                    {
                                        // Worked case for the second entity: i is 13, so the
                                        // answer is read from row 20, column 3, and the locked
                                        // cells are row 20, columns 10 and 14.
                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + 7, 10].Locked = true;
                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + 7, 10].BackColor = Color.LightGray;

                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + 7, 14].Locked = true;
                                        this.fpSpread1.Sheets[this.activeindex].Cells[i + 7, 14].BackColor = Color.LightGray;
                                    }
                                }
                            }
                                     
                            // Moves on to the next 10-row block, whether or not the data row was
                            // usable.
                            i += 10;            
                        }

                        // The flag is cleared after all blocks are built, so the row insertion and
                        // copying above happen once per form.
                        this.isfirst_G112000 = false;
                    }
                }
                #endregion

                #region G113010报表                                
                if (this.sheetname == "G113010")
                {

                    if (this.isfirst_G113010)
                    {
                        // A missing G113010 table throws when its Rows are read, so the filing
                        // must contain it even when it is empty.
                        DataTable g113010_1 = dataSet.Tables["G113010"];
                        // Amount rows start at row 5, in table order. Parse failures show as 0.
                        if (g113010_1.Rows.Count > 0)
                        {
                            int i = 5;//起始行

                            // Each row fills columns 2 to 6 with jwgljyje, jwfgljyje, jngljyje,
                            // jnfgljyje and hj, each parsed as decimal.
                            foreach (DataRow row in g113010_1.Rows)
                            {
                                if (row["jwgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jwgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = result;
                                }
                                if (row["jwfgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jwfgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = result;
                                }
                                if (row["jngljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jngljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = result;
                                }
                                if (row["jnfgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jnfgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = result;
                                }
                                if (row["hj"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["hj"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = result;
                                }
                                i++;
                            }


                        }

                        // The tax-period start and end go in row 2, and the remark in row 25. bz
                        // must exist in the filing, because its Rows are read without a null
                        // check.
                        DataTable dt_bz = dataSet.Tables["bz"];

                        if (dt_bz.Rows.Count > 0)
                        {
                            DataRow bz_dr = dt_bz.Rows[0];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 3].Value = bz_dr["skssqq"];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 6].Value = bz_dr["skssqz"];
                            fpSpread1.Sheets[this.activeindex].Cells[25, 1].Value = bz_dr["bz"];
                        }
                        // The flag is cleared only after both the amount rows and the bz header
                        // have been written.
                        this.isfirst_G113010 = false;

                    }


                }
                #endregion

                #region G113020报表               
                if (this.sheetname == "G113020")
                {

                    if (this.isfirst_G113020)
                    {
                        // The table named G113020 must exist, as must bz below, because both are
                        // read without null tests.
                        DataTable g113020_1 = dataSet.Tables["G113020"];
                        // Same layout and rules as G113010: rows from 5, with the period and
                        // remark taken from bz.
                        if (g113020_1.Rows.Count > 0)
                        {
                            int i = 5;//起始行

                            foreach (DataRow row in g113020_1.Rows)
                            {
                                if (row["jwgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jwgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = result;
                                }
                                if (row["jwfgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jwfgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = result;
                                }
                                if (row["jngljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jngljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = result;
                                }
                                if (row["jnfgljyje"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["jnfgljyje"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = result;
                                }
                                if (row["hj"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["hj"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = result;
                                }
                                i++;
                            }


                        }

                        DataTable dt_bz = dataSet.Tables["bz"];

                        if (dt_bz.Rows.Count > 0)
                        {
                            DataRow bz_dr = dt_bz.Rows[0];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 3].Value = bz_dr["skssqq"];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 6].Value = bz_dr["skssqz"];
                            fpSpread1.Sheets[this.activeindex].Cells[25, 1].Value = bz_dr["bz"];
                        }
                        this.isfirst_G113020 = false;
                    }

                }
                #endregion

                #region G114010报表第一行第一列        
                if (this.sheetname == "G114010")
                {
                    if (this.isfirst_G114010)
                    {
                        //从XML中读取补充登记表数据
                        DataTable dt = dataSet.Tables["G114010"];
                        // Country rows start at row 7. From the eleventh country on, a row is
                        // added first, because the template ends at row 16.
                        int i = 7;
                        // An empty table leaves the country rows blank, but the header below is
                        // still read and written.
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {

                                // Worked case: the eleventh country finds i at 17, so AddRow(17)
                                // runs before its values are written there.
                                if (i > 16)
                                {
                                    AddRow(i);
                                }
                                // The country is shown by name with its code in Tag. gjhdqszDm
                                // must exist in every row.
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Tag = row["gjhdqszDm"];
                                // Ten figures fill columns 1 to 10: fglfsr, glfsr, zjsr, sqlr,
                                // yjnqysds, bnjtdsqysds, zczb, lcsy, gyrs and yxzc. Each is parsed
                                // as decimal, with 0 for text that does not parse.
                                if (row["fglfsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["fglfsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 1].Value = result;
                                }

                                if (row["glfsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["glfsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = result;
                                }

                                if (row["zjsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["zjsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = result;

                                }

                                if (row["sqlr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["sqlr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = result;
                                }

                                if (row["yjnqysds"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["yjnqysds"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = result;
                                }
                                if (row["bnjtdsqysds"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["bnjtdsqysds"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = result;
                                }
                                if (row["zczb"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["zczb"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 7].Value = result;
                                }
                                if (row["lcsy"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["lcsy"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 8].Value = result;
                                }
                                if (row["gyrs"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["gyrs"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].Value = result;
                                }
                                if (row["yxzc"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["yxzc"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 10].Value = result;
                                }

                                i++;
                            }
                        }

                        //企业所得税汇总申报情况表基础信息
                        DataTable g114010_1DataTable = dataSet.Tables["G114010_1"];
                        // Group name and tax period come from the first row of G114010_1. A
                        // missing table throws.
                        if (g114010_1DataTable.Rows.Count > 0)
                        {
                            // Row 2, column 5 gets kgqyjtmc. Row 3 gets skssqq in column 5 and
                            // skssqz in column 8.
                            DataRow row = g114010_1DataTable.Rows[0];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 5].Value = row["kgqyjtmc"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 5].Value = row["skssqq"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 8].Value = row["skssqz"];
                        }
                        // The flag is cleared even with no country rows, unlike G114021, which
                        // keeps its flag set in that case.
                        this.isfirst_G114010 = false;
                    }

                }
                #endregion

                #region G114011报表第一行第一列
                if (this.sheetname == "G114011")
                {
                    if (this.isfirst_G114011)
                    {
                        //从XML中读取补充登记表数据
                        DataTable dt = dataSet.Tables["G114011"];
                        // Same row rules as G114010: from row 7, adding rows after row 16.
                        int i = 7;
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                if (i > 16)
                                {
                                    AddRow(i);
                                }
                                
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Tag = row["gjhdqszDm"];

                                // The same ten figures as on G114010 fill columns 1 to 10, in the
                                // same order and with the same parsing.
                                if (row["fglfsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["fglfsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 1].Value = result;
                                }
                                if (row["glfsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["glfsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = result;
                                }

                                if (row["zjsr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["zjsr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 3].Value = result;
                                }

                                if (row["sqlr"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["sqlr"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 4].Value = result;
                                }

                                if (row["yjnqysds"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["yjnqysds"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 5].Value = result;
                                }
                                if (row["bnjtdsqysds"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["bnjtdsqysds"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 6].Value = result;
                                }
                                if (row["zczb"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["zczb"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 7].Value = result;
                                }
                                if (row["lcsy"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["lcsy"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 8].Value = result;
                                }
                                if (row["gyrs"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["gyrs"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 9].Value = result;
                                }
                                if (row["yxzc"] != null)
                                {
                                    decimal result;
                                    result = default(decimal);
                                    var success = decimal.TryParse(row["yxzc"].ToString(), out result);
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 10].Value = result;
                                }

                                i++;
                            }
                        }

                        //企业所得税汇总申报情况表基础信息
                        DataTable g114011_1DataTable = dataSet.Tables["G114011_2"];
                        // This variant takes the header from G114011_2 and shows a tax year
                        // instead of a period range.
                        if (g114011_1DataTable.Rows.Count > 0)
                        {
                            // Row 2, column 5 gets kgqyjtmc, and row 3, column 5 gets the tax year
                            // ssnd. No end date is written on this variant.
                            DataRow row = g114011_1DataTable.Rows[0];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 5].Value = row["kgqyjtmc"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 5].Value = row["ssnd"];
                        }
                        this.isfirst_G114011 = false;
                    }

                }
                #endregion

                #region G114020报表第一行第一列
                //非国家限制
                if (this.sheetname == "G114020")
                {
                    if (this.isfirst_G114020)
                    {
                        //从XML中读取 企业基础信息
                        DataTable dt = dataSet.Tables["G114020"];
                        // Country rows start at row 7, and rows are added after row 16.
                        int i = 7;
                        // As on G114010, an empty table skips the country rows but not the header.
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {

                                // Worked case: the eleventh country finds i at 17 and adds a row
                                // there before it is written.
                                if (i > 16)
                                {
                                    AddRow(i);
                                }
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Tag = row["gjhdqszDm"];
                                // cystmc and zcszd are written as text to columns 1 and 2, so a
                                // DBNull value becomes an empty string.
                                if (row["cystmc"] != null)
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 1].Value = row["cystmc"].ToString();
                                }
                                if (row["zcszd"] != null)
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = row["zcszd"].ToString();
                                }

                                // Each cost column from 3 to 15 is filled by ReadDropFr from the
                                // named field of the current row.
                                ReadDropFr(i, row, "yffy", 3); //费用（单位：万元）（1）研发费用

                                ReadDropFr(i, row, "wxzcje", 4); //费用（单位：万元）（2）外显资产购置费

                                ReadDropFr(i, row, "wpcgfje", 5); //费用（单位：万元）（3）外部采购费用（不含关联方）

                                ReadDropFr(i, row, "sccb1", 6); //费用（单位：万元）（4）生产成本/直接成本

                                ReadDropFr(i, row, "xsfyje", 7); //费用（单位：万元）（5）销售费用

                                ReadDropFr(i, row, "glfyje", 8); //费用（单位：万元）（6）管理费用

                                ReadDropFr(i, row, "tglwcbje", 9); //费用（单位：万元）（7）通过劳务交易实现的成本

                                ReadDropFr(i, row, "rzje", 10); //费用（单位：万元）（8）融资费用

                                ReadDropFr(i, row, "jrfw", 11); //费用（单位：万元）（9）金融服务

                                ReadDropFr(i, row, "bxfje", 12); //费用（单位：万元）（10）保险费

                                ReadDropFr(i, row, "cygf", 13); //费用（单位：万元）（11）场地使用费

                                ReadDropFr(i, row, "fyyqy", 14); //费用（单位：万元）（12）费用化企业改制重组过渡期相关成本支出

                                ReadDropFr(i, row, "qt", 15); //费用（单位：万元）（13）其他

                                // i moves on only after all thirteen cost columns of the country
                                // have been written.
                                i++;

                            }
                        }

                        //企业所得税汇总申报情况表基础信息
                        DataTable g114020_1DataTable = dataSet.Tables["G114020_1"];
                        // Header from the first row of G114020_1. Here the group name and period
                        // sit in column 3.
                        if (g114020_1DataTable.Rows.Count > 0)
                        {
                            DataRow row = g114020_1DataTable.Rows[0];
                            // The header sits in column 3 here rather than column 5, while the end
                            // date stays in column 8.
                            fpSpread1.Sheets[this.activeindex].Cells[2, 3].Value = row["kgqyjtmc"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 3].Value = row["skssqq"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 8].Value = row["skssqz"];
                        }
                        this.isfirst_G114020 = false;
                    }
                }
                //国家限制
                if (this.sheetname == "G114021")
                {
                    if (this.isfirst_G114021)
                    {
                        //从XML中读取补充登记表数据
                        DataTable dt = dataSet.Tables["G114021"];
                        // The header for this sheet comes from G114020_2. It is read even when the
                        // country table is empty, so it must exist.
                        DataTable g114020_2DataTable = dataSet.Tables["G114020_2"];

                        // This sheet's country rows start one row higher, at row 6, but rows are
                        // still added only after row 16.
                        int i = 6;
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {

                                // Starting at row 6 gives this sheet eleven rows, 6 to 16, before
                                // growth. The twelfth country finds i at 17 and adds a row.
                                if (i > 16)
                                {
                                    AddRow(i);
                                }
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Value = dm_gjhdq.Dm_gjhdqname(row["gjhdqszDm"].ToString());
                                this.fpSpread1.Sheets[this.activeindex].Cells[i, 0].Tag = row["gjhdqszDm"];
                                if (row["cystmc"] != null)
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 1].Value = row["cystmc"].ToString();
                                }
                                if (row["zcszd"] != null)
                                {
                                    fpSpread1.Sheets[this.activeindex].Cells[i, 2].Value = row["zcszd"].ToString();
                                }

                                ReadDropFr(i, row, "yffy", 3); //费用（单位：万元）（1）研发费用

                                ReadDropFr(i, row, "wxzcje", 4); //费用（单位：万元）（2）外显资产购置费

                                ReadDropFr(i, row, "wpcgfje", 5); //费用（单位：万元）（3）外部采购费用（不含关联方）

                                ReadDropFr(i, row, "sccb1", 6); //费用（单位：万元）（4）生产成本/直接成本

                                ReadDropFr(i, row, "xsfyje", 7); //费用（单位：万元）（5）销售费用

                                ReadDropFr(i, row, "glfyje", 8); //费用（单位：万元）（6）管理费用

                                ReadDropFr(i, row, "tglwcbje", 9); //费用（单位：万元）（7）通过劳务交易实现的成本

                                ReadDropFr(i, row, "rzje", 10); //费用（单位：万元）（8）融资费用

                                ReadDropFr(i, row, "jrfw", 11); //费用（单位：万元）（9）金融服务

                                ReadDropFr(i, row, "bxfje", 12); //费用（单位：万元）（10）保险费

                                ReadDropFr(i, row, "cygf", 13); //费用（单位：万元）（11）场地使用费

                                ReadDropFr(i, row, "fyyqy", 14); //费用（单位：万元）（12）费用化企业改制重组过渡期相关成本支出

                                ReadDropFr(i, row, "qt", 15); //费用（单位：万元）（13）其他

                                i++;
                            }
                            // The flag is cleared only when country rows exist, so a filing with
                            // none is read again on every visit.
                            this.isfirst_G114021 = false;
                        }

                        //企业所得税汇总申报情况表基础信息
                        if (g114020_2DataTable.Rows.Count > 0)
                        {
                            // Only kgqyjtmc and the tax year ssnd are shown. While the flag stays
                            // set, each visit writes this header again.
                            DataRow row = g114020_2DataTable.Rows[0];
                            fpSpread1.Sheets[this.activeindex].Cells[2, 3].Value = row["kgqyjtmc"];
                            fpSpread1.Sheets[this.activeindex].Cells[3, 3].Value = row["ssnd"];
                        }
                    }
                }
                #endregion

                #region G114030报表左上角
                if (this.sheetname == "G114030")
                {
                    if (this.isfirst_G114030)
                    {
                        //从XML中读取补充登记表数据
                        DataTable dt = dataSet.Tables["G114030"];
                        // With an empty G114030 table no cell is written, but the flag is still
                        // cleared.
                        if (dt.Rows.Count > 0)
                        {
                            // Only the first row is used: group name, period, and the bz flag,
                            // where 0 is normal and 1 is a special permit.
                            DataRow row = dt.Rows[0];
                            // Row 2, column 1 shows kgqyjtmc. Row 3 shows the period start and end
                            // in columns 1 and 2, and row 4, column 0 shows the bz flag as stored.
                            fpSpread1.Sheets[activeindex].Cells[2, 1].Value = row["kgqyjtmc"];
                            fpSpread1.Sheets[activeindex].Cells[3, 1].Value = row["skssqq"];
                            fpSpread1.Sheets[activeindex].Cells[3, 2].Value = row["skssqz"];
                            //Bz权限参数标志0：正常1：特别特许
                            fpSpread1.Sheets[activeindex].Cells[4, 0].Value = row["bz"];
                        }

                        this.isfirst_G114030 = false;

                    }

                }
                #endregion

                #region G114031报表左上角
                if (this.sheetname == "G114031")
                {
                    if (this.isfirst_G114031)
                    {
                        //从XML中读取补充登记表数据
                        DataTable dt = dataSet.Tables["G114031"];
                        if (dt.Rows.Count > 0)
                        {
                            // Same as G114030, but shows a tax year, and the flag goes one row
                            // lower, in row 5.
                            DataRow row = dt.Rows[0];
                            fpSpread1.Sheets[activeindex].Cells[2, 1].Value = row["kgqyjtmc"];
                            // ssnd is written as text, while the other two values keep their
                            // stored type.
                            fpSpread1.Sheets[activeindex].Cells[3, 1].Value = row["ssnd"].ToString();
                            //Bz权限参数标志0：正常1：特别特许
                            fpSpread1.Sheets[activeindex].Cells[5, 0].Value = row["bz"];
                        }

                        this.isfirst_G114031 = false;
                    }
                }
                #endregion
            }
           

            #region 加载第一张表
            // The cover page is filled on every call while the first sheet is active. This happens
            // even when the saved filing at loadpath is missing. Its data comes from a separate
            // file, HISDATA\G000000.fr under the application base directory, and it replaces the
            // DataSet read above.
            if (activeindex == 0)
            {
                // The path is built from the application base directory, so the cover page depends
                // neither on loadpath nor on the current working directory.
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G000000.fr");
                // Replacing dataSet here means the report tables loaded above are no longer
                // reachable through it. Everything below reads the cover-page file.
                dataSet = Compresser.DecompressFileToDataSet(path);

                // nsrxx and slxx are each optional, and a missing one leaves its cover cells as
                // they were.
                DataTable dt_nsrxx = dataSet.Tables["nsrxx"];
                DataTable dt_slxx = dataSet.Tables["slxx"];

                if (dt_nsrxx != null)
                {
                    // Only the first taxpayer row is used. The table must have at least one row,
                    // or Rows[0] throws.
                    DataRow nsrxw = dt_nsrxx.Rows[0];
                    // Row 5 gets the period start and end in columns 3 and 7, and rows 8 and 10
                    // get nsrsbh and nsrmc in column 3. Row 22 then takes fddbr in column 3 and
                    // sbrq1 in column 7.
                    fpSpread1.Sheets[activeindex].Cells[5, 3].Value = nsrxw["skssqq"];
                    fpSpread1.Sheets[activeindex].Cells[5, 7].Value = nsrxw["skssqz"];
                    fpSpread1.Sheets[activeindex].Cells[8, 3].Value = nsrxw["nsrsbh"];
                    fpSpread1.Sheets[activeindex].Cells[10, 3].Value = nsrxw["nsrmc"];
                    fpSpread1.Sheets[activeindex].Cells[22, 3].Value = nsrxw["fddbr"];

                    //创建时默认为填表日期
                    fpSpread1.Sheets[activeindex].Cells[22, 7].Value = nsrxw["sbrq1"];

                    // kjzgmc and tbrq go down column 1, at rows 29 and 31.
                    fpSpread1.Sheets[activeindex].Cells[29, 1].Value = nsrxw["kjzgmc"];
                    fpSpread1.Sheets[activeindex].Cells[31, 1].Value = nsrxw["tbrq"];
                }

                if (dt_slxx != null)
                {
                    // Only the first acceptance row is used. As above, an empty slxx table throws.
                    DataRow slxw = dt_slxx.Rows[0];
                    // dljbr, dljbrzyzjhm and dlsbrq step down rows 29 to 31 in columns 4 and 5.
                    // slr and slrq sit at row 29, column 9 and row 31, column 8.
                    fpSpread1.Sheets[activeindex].Cells[29, 4].Value = slxw["dljbr"];
                    fpSpread1.Sheets[activeindex].Cells[30, 5].Value = slxw["dljbrzyzjhm"];
                    fpSpread1.Sheets[activeindex].Cells[31, 5].Value = slxw["dlsbrq"];
                    fpSpread1.Sheets[activeindex].Cells[29, 9].Value = slxw["slr"];
                    fpSpread1.Sheets[activeindex].Cells[31, 8].Value = slxw["slrq"];
                }

            }
            #endregion
        }

        #endregion
    }
}
