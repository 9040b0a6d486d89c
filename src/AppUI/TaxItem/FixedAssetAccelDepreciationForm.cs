/*
 * Edits a fixed-asset accelerated depreciation table held as two row sets loaded through
 * BLL.GdzcJszj: rows with orders below 15 (equBook) and rows with orders of 15 or more (qt). Only
 * one set is bound to the merged-header grid at a time, chosen by index. Clicking the first or
 * second tree node switches index and the bound list. SetEdit then locks subtotal rows and
 * inapplicable cells by fixed row position, and GetResultValue recomputes row totals and subtotal
 * rows after each committed edit or imported value. Both the styling and the arithmetic assume a
 * fixed row layout: at least 14 rows for the first set and 13 for the second. Save adds every item
 * with id 0 in both lists, updates the rest, then reloads from storage; cancel goes through the
 * same DgvBind and SetEdit pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Utility;
using DALROTIA.Common.DataTransformer;
using Entity;
using SE;
using DevExpress.XtraTreeList.Nodes;
using FarPoint.Win.Spread;
using DevExpress.XtraTreeList;
namespace AppUI.TaxItem
{
    public partial class FixedAssetAccelDepreciationForm : TaxItemBaseForm, AppUI.Interface.IResult
    {
        /// <summary>
        /// Trade picker dialog opened from a hy cell; it is kept in a field so treetrade_FormClosed
        /// can read its code after the dialog closes.
        /// </summary>
        AppUI.CompanyInformation.TREE treetrade;

        public FixedAssetAccelDepreciationForm()
        {
            InitializeComponent();
            // Only the designer's columns are shown; without this the grid would also add a column
            // for every public property of the bound entity.
            dgvZiChanZheJiu.AutoGenerateColumns = false;
            this.splitContainer1.Panel2.Controls.Add(dgvZiChanZheJiu);//资产折旧表加入
            dgvZiChanZheJiu.Dock = DockStyle.Fill;

            this.splitContainerB.SplitterDistance = 394;
             
            this.Name = "GdzcJszj";
            this.Text = "固定资产加速折旧、扣除明细表";
            // The header height is fixed at 140 pixels and cannot auto-resize, so the spanning
            // captions added below share a header whose height does not change with caption
            // length.
            dgvZiChanZheJiu.ColumnHeadersHeight = 140;
            dgvZiChanZheJiu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column1");
            // Each start/count pair follows the designer column order: 5–6 are FwjzYz/FwjzBqzj,
            // 7–8 Fjhc, 9–10 Yscj, 11–12 Yw, 13–14 Dzsb and 15–16 Qtyz11/Qtsszj12. Start 17 with
            // count 6 covers Hjyz through Jszjyhtje18, so reordering the designer columns shifts
            // these groups.
            dgvZiChanZheJiu.AddSpanHeader(5, 2, "房屋、建筑物");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column2");
            dgvZiChanZheJiu.AddSpanHeader(7, 2, "飞机、火车、轮船、机器、机械和其他生产设备");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column3");
            dgvZiChanZheJiu.AddSpanHeader(9, 2, "与生产经营活动有关的器具、工具、家具");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column4");
            dgvZiChanZheJiu.AddSpanHeader(11, 2, "飞机、火车、轮船以外的运输工具");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column5");
            dgvZiChanZheJiu.AddSpanHeader(13, 2, "电子设备");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column6");
            dgvZiChanZheJiu.AddSpanHeader(15, 2, "其他");
            this.dgvZiChanZheJiu.MergeColumnNames.Add("Column7");
            dgvZiChanZheJiu.AddSpanHeader(17, 6, "税收折旧（扣除）额合计");

            bangdiCombox();

            // Loads both row sets and binds equBook, because index starts at 0.
            iniapp();
            // Attached only after bangdiCombox has set the DataSource, so the selection change
            // raised by that binding does not reach this handler.
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);

            // Hosting the combo inside the grid makes its Top/Left relative to the grid, the same
            // frame GetCellDisplayRectangle uses, so dgvZiChanZheJiu_CurrentCellChanged can place
            // it directly over a cell.
            dgvZiChanZheJiu.Controls.Add(comboBox1);
            dgvZiChanZheJiu.CurrentCellChanged += new EventHandler(dgvZiChanZheJiu_CurrentCellChanged);
            // Every committed cell edit triggers the full recalculation and restyle in
            // dgvZiChanZheJiu_CellEndEdit.
            dgvZiChanZheJiu.CellEndEdit += new DataGridViewCellEventHandler(dgvZiChanZheJiu_CellEndEdit);
            // Hands this grid to the inherited dgv member used by the base form.
            dgv = dgvZiChanZheJiu;
        }
        /// <summary>
        /// Selects the row set shown: 0 for equBook, 1 for qt. It is set only by
        /// treeList1_MouseClick and read by DgvBind, DeleteData, GetResultValue and SetEdit to
        /// choose the list, the row layout and the formulas.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Rows whose orders value is below 15; AddData appends here.
        /// </summary>
        BindingList<Entity.GdzcJszj> equBook = null;
        /// <summary>
        /// Rows whose orders value is 15 or more.
        /// </summary>
        BindingList<Entity.GdzcJszj> qt = null;
        /// <summary>
        /// 初始化
        /// </summary>
        void iniapp()
        {
            // On the first call equBook is still null, so the clear is skipped.
            if (equBook != null)
            {
                equBook.Clear();//先要清理之前末存的 
            }
       
            DgvBind();
        }
        void DgvBind()
        {
            // Both lists are re-read from storage on every call, so unsaved edits, added rows or
            // removals in either list are discarded. The two filter strings split the records at
            // orders 15.
            equBook = new BindingList<Entity.GdzcJszj>(new BLL.GdzcJszj().GetListArray(" where orders<15"));
            qt = new BindingList<Entity.GdzcJszj>(new BLL.GdzcJszj().GetListArray(" where orders>=15 "));
            // The grid is rebound to the list that matches index, so a reload keeps the current
            // view.
            if (index == 0)
            {
                dgvZiChanZheJiu.DataSource = equBook;
            }
            else
            {
                dgvZiChanZheJiu.DataSource = qt;
            }
        }
        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 绑定固定资产类别币对
        /// </summary>
        void bangdiCombox()
        {
            // Category codes for the combo, with EquClName shown and EquClCode as the value.
            // DisplayMember and ValueMember are set before DataSource so the binding uses them at
            // once.
            List<Entity.GdzcJszjCode> dt = new BLL.GdzcJszjCode().GetListArray();
            comboBox1.DisplayMember = "EquClName";
            comboBox1.ValueMember = "EquClCode";
            comboBox1.DataSource = dt;

        }
        protected override void AddData()
        {
            Entity.GdzcJszj gdzcZuChanZheJiu = new Entity.GdzcJszj();
            // The new item goes into equBook whatever index is, so it appears in the grid only
            // when the first row set is shown. It reaches storage only through Save.
            equBook.Insert(equBook.Count, gdzcZuChanZheJiu);//会及结果登记表没有预留空间，所以统一添加到最后
        }
        /// <summary>
        /// 保存
        /// </summary>
        protected override void Save()
        {
            // Clearing the current cell ends any open edit and commits its value to the bound
            // entity before the lists are written.
            dgvZiChanZheJiu.CurrentCell = null;
            try
            {
                // The per-item Add and Update calls below run between this OpenConnection and the
                // CloseConnection after both loops.
                new BLL.TaxItem().OpenConnection();

                // An item with id 0 is treated as not yet stored and is added; any other id is
                // updated. Rows removed by DeleteData are no longer in the list and were already
                // deleted there.
                foreach (Entity.GdzcJszj item in equBook)
                {
                    if (item.id != 0)
                    {
                        new BLL.GdzcJszj().Update(item);
                    }
                    else
                    {
                        new BLL.GdzcJszj().Add(item);
                    }
                }
                // The second row set is saved too, whichever one is shown, so edits made in both
                // views go out in one save.
                foreach (Entity.GdzcJszj item in qt)
                {
                    if (item.id != 0)
                    {
                        new BLL.GdzcJszj().Update(item);
                    }
                    else
                    {
                        new BLL.GdzcJszj().Add(item);
                    }
                }
                new BLL.TaxItem().CloseConnection();
                // Reloads both lists so the grid shows what storage now holds, then reapplies
                // locks and colours to the regenerated rows.
                DgvBind();
                SetEdit();
            }

            catch (Exception ex)
            {
                MessageBox.Show("保存失败！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the error message, the exception is rethrown to the caller.
                throw ex;
            }


        }
        /// <summary>
        /// 重写删除方法
        /// </summary>
        protected override void DeleteData()
        {
            // With no rows the method does nothing.
            if (dgvZiChanZheJiu.Rows.Count != 0)
            {
                if (DialogResult.Yes == MessageBox.Show("确定要删除资产名称：" + dgvZiChanZheJiu.CurrentRow.Cells["EquName"].Value + "  记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        // The storage delete uses the row's id. The row is then removed from the
                        // list that index selects, at the grid row's position, which relies on the
                        // grid showing the list in its own order.
                        if (dgvZiChanZheJiu.CurrentRow.Cells["id"].Value != null)
                        {
                            new BLL.GdzcJszj().Delete(Convert.ToInt32(dgvZiChanZheJiu.CurrentRow.Cells["id"].Value));
                        }
                        (index == 0 ? equBook : qt).RemoveAt(dgvZiChanZheJiu.CurrentRow.Index);
                        // The category combo may sit over a row that no longer exists, so it is
                        // hidden.
                        comboBox1.Visible = false;
                    }
                    catch
                    {
                        // Either step failing ends here with only a message; a record already
                        // deleted in storage is not restored.
                        MessageBox.Show("数据删除失败！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


        }
        /// <summary>
        /// 取消按钮动作
        /// </summary>
        protected override void DgvCancel()
        {
            // Both lists are emptied and reloaded from storage, dropping every unsaved change in
            // either row set, then the per-row styling is reapplied.
            equBook.Clear();
            qt.Clear();
            comboBox1.Visible = false;
            DgvBind();
            SetEdit();
        }
        private void dgvZiChanZheJiu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates before restyling. SetEdit then overwrites the gray cells with 0.00 or
            // an empty string, and Refresh repaints values that were written directly into cells.
            if (dgvZiChanZheJiu.CurrentCell != null)
            {
                GetResultValue();
                SetEdit();
                dgvZiChanZheJiu.Refresh();
            }
        }
        private void dgvZiChanZheJiu_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Reached when a value cannot be converted to its column type. The edit is cancelled
            // so the cell reverts, and SetEdit restores the locked cells.
            MessageBox.Show("输入数据有误！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.dgvZiChanZheJiu.CancelEdit();
            SetEdit();
        }
        protected override void Write_TaxItem()
        {
            // Override reached through the base form; the work is done in
            // BLL.GdzcJszj.TaxItemUpdate.
            new BLL.GdzcJszj().TaxItemUpdate();
        }
        public void GetResultValue()
        {
            try
            {
                // Two passes: first per row, then per subtotal row, column by column.
                // Convert.ToDecimal reads an empty (null) cell as 0. A missing row, a DBNull or
                // non-numeric value, or a null Order cell throws and is caught below, leaving
                // whatever was already written and showing one message.
                for (int i = 0; i < dgvZiChanZheJiu.Rows.Count; i++)
                {
                    // Index 0 layout: rows 0, 3, 6, 7, 10 and 13 are subtotal rows filled in the
                    // second pass, so they get no row totals here; row 14 is skipped as well.
                    if (index == 0)
                    {
                        // Row totals across the six asset categories: Hjyz sums the six original
                        // values and Sszje16 sums the six current-period tax depreciation values.
                        // For example, FwjzYz 100 and FjhcYz 50 with the rest empty give Hjyz 150.
                        if (!(i == 0 || i == 3 || i == 6||i==7 || i == 10 || i == 13 ||  i == 14))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Hjyz"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FwjzYz"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FjhcYz"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YscjYz"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YwYz"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["DzsbYz"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Qtyz11"].Value);


                            dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FwjzBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FjhcBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YscjBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YwBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["DzsbBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Qtsszj12"].Value);

                        }
                        // Nsjse17 = Sszje16 − Kjzje14, computed only on rows 2, 5, 9, 12 and 15
                        // onward; SetEdit locks Kjzje14 and Nsjse17 at 0.00 on rows 1, 4, 8 and
                        // 11. For example, Sszje16 300 and Kjzje14 120 give 180.
                        if (!(i == 0 || i == 1 || i == 3 || i == 6 || i == 7 || i == 10 || i == 13 || i == 14 || i==4 || i == 8 || i==11))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Nsjse17"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value) - Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Kjzje14"].Value);
                        }
                        // Jszjyhtje18 = Sszje16 − Hjbqzjzczj, computed on rows 1, 4, 8, 11, 14 and
                        // 15 onward; SetEdit locks Hjbqzjzczj and Jszjyhtje18 on rows 2, 5, 9 and
                        // 12.
                        if (!(i == 0 || i == 2 || i == 3 || i == 5 || i == 6 || i == 7 || i == 9 || i == 10 || i == 12 || i == 13))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Jszjyhtje18"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value) - Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Hjbqzjzczj"].Value);
                        }
                    }
                    else if (index == 1)
                    {
                        // Index 1 layout has subtotal rows 0, 3, 6, 9 and 12; every other row gets
                        // the same two category totals.
                        if (!(i == 0 || i == 3 || i == 6 || i == 9  || i == 12))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Hjyz"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FwjzYz"].Value)
                            + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FjhcYz"].Value)
                            + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YscjYz"].Value)
                            + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YwYz"].Value)
                            + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["DzsbYz"].Value)
                            + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Qtyz11"].Value);


                            dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FwjzBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["FjhcBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YscjBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["YwBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["DzsbBqzj"].Value)
                        + Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Qtsszj12"].Value);

                        }
                        // Nsjse17 is computed here on rows 2, 5, 8, 11 and 13 onward, and
                        // Jszjyhtje18 below on rows 1, 4, 7, 10 and 13 onward. These match the
                        // cells SetEdit leaves open in this layout.
                        if (!(i == 0 || i == 1 || i == 3 || i == 4 || i == 6 || i == 7 || i == 9 || i == 10 || i == 12))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Nsjse17"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value) - Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Kjzje14"].Value);
                        }
                        if (!(i == 0 || i == 2 || i == 3 || i == 5 || i == 6 || i == 8 || i == 9 || i == 11 || i == 12))
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["Jszjyhtje18"].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Sszje16"].Value) - Convert.ToDecimal(dgvZiChanZheJiu.Rows[i].Cells["Hjbqzjzczj"].Value);
                        }
                    
                    }
                    if (index == 0)
                    {
                        // For rows whose Order is 9, 10, 12 or 13, each category's current-period
                        // value is copied from its original value; SetJScell locks the Bqzj cells
                        // of rows 8, 9, 11 and 12 as computed. Sszje16 for the row was summed
                        // earlier in this same iteration, so it reflects the copied values only on
                        // the next call.
                        if (dgvZiChanZheJiu.Rows[i].Cells["Order"].Value.ToString() == "9" || dgvZiChanZheJiu.Rows[i].Cells["Order"].Value.ToString() == "10" || dgvZiChanZheJiu.Rows[i].Cells["Order"].Value.ToString() == "12" || dgvZiChanZheJiu.Rows[i].Cells["Order"].Value.ToString() == "13")
                        {
                            dgvZiChanZheJiu.Rows[i].Cells["FwjzBqzj"].Value = dgvZiChanZheJiu.Rows[i].Cells["FwjzYz"].Value;
                            dgvZiChanZheJiu.Rows[i].Cells["FjhcBqzj"].Value =dgvZiChanZheJiu.Rows[i].Cells["FjhcYz"].Value;
                            dgvZiChanZheJiu.Rows[i].Cells["YscjBqzj"].Value = dgvZiChanZheJiu.Rows[i].Cells["YscjYz"].Value;
                            dgvZiChanZheJiu.Rows[i].Cells["YwBqzj"].Value = dgvZiChanZheJiu.Rows[i].Cells["YwYz"].Value;
                            dgvZiChanZheJiu.Rows[i].Cells["DzsbBqzj"].Value = dgvZiChanZheJiu.Rows[i].Cells["DzsbYz"].Value;
                            dgvZiChanZheJiu.Rows[i].Cells["Qtsszj12"].Value = dgvZiChanZheJiu.Rows[i].Cells["Qtyz11"].Value;
                        }
                     
                    }
                }
                // Second pass: for every numeric column, the subtotal rows are rebuilt from their
                // detail rows; text and key columns are excluded by name.
                foreach (DataGridViewColumn col in dgvZiChanZheJiu.Columns)
                {
                    if (col.Name != "id" && col.Name != "EquName" && col.Name != "EquClCode" && col.Name != "EquClName" && col.Name != "Order" && col.Name != "hy")
                    {
                        if (index == 0)
                        {
                            // Index 0: 0 = 1+2, 3 = 4+5, 7 = 8+9, 10 = 11+12, then 6 = 7+10, and
                            // 13 = 0+3+6 last. Row 6 must follow rows 7 and 10, and row 13 must
                            // follow row 6, or they would add stale subtotals. For example, rows
                            // 8, 9, 11 and 12 at 10, 20, 30 and 40 give 7 = 30, 10 = 70 and 6 =
                            // 100.
                            dgvZiChanZheJiu.Rows[0].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[1].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[2].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[3].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[4].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[5].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[7].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[8].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[9].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[10].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[11].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[12].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[6].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[7].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[10].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[13].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[0].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[3].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[6].Cells[col.Name].Value);
                        }
                        else
                        { 
                              // Index 1: 0 = 1+2, 3 = 4+5, 6 = 7+8, 9 = 10+11, and row 12,
                              // computed last, is the total of rows 0, 3, 6 and 9.
                              dgvZiChanZheJiu.Rows[0].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[1].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[2].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[3].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[4].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[5].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[6].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[7].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[8].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[9].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[10].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[11].Cells[col.Name].Value);
                            dgvZiChanZheJiu.Rows[12].Cells[col.Name].Value = Convert.ToDecimal(dgvZiChanZheJiu.Rows[0].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[3].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[6].Cells[col.Name].Value) + Convert.ToDecimal(dgvZiChanZheJiu.Rows[9].Cells[col.Name].Value);
                        }
                            
                    }
                }

                // Values were written into cells directly, so the grid is repainted to show them.
                dgvZiChanZheJiu.Refresh();
            }
            catch
            {

                MessageBox.Show("计算有误，请检查！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void JsCellSet(int i, string colname)
        {
            // Marks one cell as computed: read-only and the same pale yellow the designer uses on
            // calculated columns, which label1 tells the user means auto-calculated.
            dgvZiChanZheJiu.Rows[i].Cells[colname].ReadOnly = true;
            this.dgvZiChanZheJiu.Rows[i].Cells[colname].Style.BackColor = Color.FromArgb(255, 254, 182);
        }

        private void dgvZiChanZheJiu_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only for a column named EquClName: the combo is sized and moved onto the current
            // cell's displayed rectangle and shown with the cell's text.
            if (dgvZiChanZheJiu.CurrentCell != null && dgvZiChanZheJiu.CurrentCell.OwningColumn.Name == "EquClName")
            {
                // The true flag returns only the visible part of the cell, so a partly
                // scrolled-off cell yields a clipped rectangle.
                Rectangle Reg = dgvZiChanZheJiu.GetCellDisplayRectangle(dgvZiChanZheJiu.CurrentCell.ColumnIndex, dgvZiChanZheJiu.CurrentCell.RowIndex, true);
                comboBox1.Text = Convert.ToString(dgvZiChanZheJiu.CurrentCell.Value);
                comboBox1.Size = new Size(Reg.Size.Width, Reg.Size.Height);
                comboBox1.Top = Reg.Top;
                comboBox1.Left = Reg.Left;
                comboBox1.Visible = true;
            }
        }
        protected override void sjcj_panel1_updatecell(object value)
        {
            if (dgvZiChanZheJiu.CurrentCell != null)
            {
                if (dgvZiChanZheJiu.CurrentRow.ReadOnly == false && dgvZiChanZheJiu.CurrentCell.OwningColumn.Name != "EquBNJs")
                {
                    // The value is written only after the user answers Yes; No leaves the cell
                    // untouched.
                    if (MessageBox.Show("确定要把当前数值：" + value + " 回写到汇缴项目中吗？", "数据导入提示提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    { return; }
                    // Convert.ToDecimal throws on a non-numeric value; there is no catch here, so
                    // GetResultValue is then not reached.
                    dgvZiChanZheJiu.CurrentCell.Value = Convert.ToDecimal(value);
                    GetResultValue();
                }
            }
        }
        private void dgvZiChanZheJiu_Scroll(object sender, ScrollEventArgs e)
        {
            // The combo was positioned for one cell in grid coordinates; after a scroll that cell
            // has moved, so the overlay is hidden rather than left over the wrong cell.
            comboBox1.Visible = false;
        }

        private void dgvZiChanZheJiu_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }
        private void butImport_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Calls the storage delete with 0, then reloads both lists through iniapp.
            new BLL.GdzcJszj().Delete(0);
            iniapp();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Calls the storage delete with -1, then reloads both lists through iniapp.
            new BLL.GdzcJszj().Delete(-1);
            iniapp();
        }

        private void dgvZiChanZheJiu_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click point; a click outside any node gives a null node, and then the
            // grid is only repainted.
            TreeListHitInfo hi = treeList1.CalcHitInfo(e.Location);
            TreeListNode parentNode = hi.Node;
            if (parentNode != null)
            {
                // The designer appends two root nodes in this order; Id 0 selects equBook and Id 1
                // selects qt. Switching only rebinds the list already in memory, so unsaved edits
                // in the other list are kept until Save or a reload.
                if (parentNode.Id == 0)
                {
                    index = 0;
                    dgvZiChanZheJiu.DataSource = equBook;
                }
                else if (parentNode.Id == 1)
                {
                    index = 1;
                    dgvZiChanZheJiu.DataSource = qt;
                }
                // Rebinding generates new grid rows, so the per-row locks and colours must be
                // applied again.
                SetEdit();
            }
            dgvZiChanZheJiu.Refresh();
        }
        /// <summary>
        /// 设置可编辑的单元格样式
        /// </summary>
        private void SetEdit()
        {
            // Index 0 layout: subtotal rows 0, 3, 6, 7, 10 and 13 become read-only yellow. In each
            // detail pair, the first row (1, 4, 8, 11) has Kjzje14/Nsjse17 locked and the second
            // (2, 5, 9, 12) has Hjbqzjzczj/Jszjyhtje18 locked, mirroring which difference
            // GetResultValue computes on each row.
            if (index == 0)
            {
                RowNoEdit(0);
                RowNoEdit(3);
                RowNoEdit(6);
                RowNoEdit(7);
                RowNoEdit(10);
                RowNoEdit(13);
                CellNoEdit(1, "Kjzje14");
                CellNoEdit(1, "Nsjse17");
                CellNoEdit(2, "Hjbqzjzczj");
                CellNoEdit(2, "Jszjyhtje18");
                CellNoEdit(4, "Kjzje14");
                CellNoEdit(4, "Nsjse17");
                CellNoEdit(5, "Hjbqzjzczj");
                CellNoEdit(5, "Jszjyhtje18");
                CellNoEdit(8, "Kjzje14");
                CellNoEdit(8, "Nsjse17");
                CellNoEdit(9, "Hjbqzjzczj");
                CellNoEdit(9, "Jszjyhtje18");
                CellNoEdit(11, "Kjzje14");
                CellNoEdit(11, "Nsjse17");
                CellNoEdit(12, "Hjbqzjzczj");
                CellNoEdit(12, "Jszjyhtje18");
                // The hy cell is cleared and locked on rows 2 to 9, 11 and 12, so in this layout
                // it stays editable only on row 1 and on rows from 14 on. A cell's own Style
                // colour wins over a read-only row's yellow default, so locked cells on subtotal
                // rows show gray.
                CellNoEdit(2, "hy");
                CellNoEdit(3, "hy");
                CellNoEdit(4, "hy");
                CellNoEdit(5, "hy");
                CellNoEdit(6, "hy");
                CellNoEdit(7, "hy");
                CellNoEdit(8, "hy");
                CellNoEdit(9, "hy");
                CellNoEdit(11, "hy");
                CellNoEdit(12, "hy");
                // Current-period depreciation cells on rows 8, 9, 11 and 12 are locked as
                // computed; GetResultValue copies original values into these columns for rows
                // whose Order is 9, 10, 12 or 13.
                SetJScell(8);
                SetJScell(9);
                SetJScell(11);
                SetJScell(12);

                // The trade column is shown only in this layout and hidden in the second one.
                dgvZiChanZheJiu.Columns["hy"].Visible = true;
                
            }
            else
            {
                // Index 1 layout: subtotal rows 0, 3, 6, 9 and 12, with detail pairs (1,2), (4,5),
                // (7,8) and (10,11) locked the same way as above; this layout has no trade codes
                // and no computed Bqzj cells.
                RowNoEdit(0);
                RowNoEdit(3);
                RowNoEdit(6);
                RowNoEdit(9);
                RowNoEdit(12);
                CellNoEdit(1, "Kjzje14");
                CellNoEdit(1, "Nsjse17");
                CellNoEdit(2, "Hjbqzjzczj");
                CellNoEdit(2, "Jszjyhtje18");
                CellNoEdit(4, "Kjzje14");
                CellNoEdit(4, "Nsjse17");
                CellNoEdit(5, "Hjbqzjzczj");
                CellNoEdit(5, "Jszjyhtje18");
                CellNoEdit(7, "Kjzje14");
                CellNoEdit(7, "Nsjse17");
                CellNoEdit(8, "Hjbqzjzczj");
                CellNoEdit(8, "Jszjyhtje18");
                CellNoEdit(10, "Kjzje14");
                CellNoEdit(10, "Nsjse17");
                CellNoEdit(11, "Hjbqzjzczj");
                CellNoEdit(11, "Jszjyhtje18");
                dgvZiChanZheJiu.Columns["hy"].Visible = false;
            }
        }

        private void SetJScell(int i)
        {
            // Applies JsCellSet to the six current-period tax depreciation columns of row i.
            JsCellSet(i, "FwjzBqzj");
            JsCellSet(i, "FjhcBqzj");
            JsCellSet(i, "YscjBqzj");
            JsCellSet(i, "YwBqzj");
            JsCellSet(i, "DzsbBqzj");
            JsCellSet(i, "Qtsszj12");
        }
        private void CellNoEdit(int row, string col)
        {
            // Locks an inapplicable cell: hy is emptied and any other column is set to 0.00,
            // overwriting whatever the entity held each time SetEdit runs. The cell is painted
            // gray to match the label's hint that gray needs no input.
            if (col == "hy")
            {
                dgvZiChanZheJiu.Rows[row].Cells[col].Value = "";
            }
            else
            {
                dgvZiChanZheJiu.Rows[row].Cells[col].Value = "0.00";
            }
            dgvZiChanZheJiu.Rows[row].Cells[col].Style.BackColor = Color.FromArgb(224, 224, 224);
            dgvZiChanZheJiu.Rows[row].Cells[col].ReadOnly = true;
        }
        private void RowNoEdit(int row)
        {
            // Row-level ReadOnly blocks editing of every cell in the row; the yellow default style
            // marks the row as computed.
            dgvZiChanZheJiu.Rows[row].ReadOnly = true;
            dgvZiChanZheJiu.Rows[row].DefaultCellStyle.BackColor = Color.FromArgb(255, 254, 182);
        }

        private void dgvZiChanZheJiu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            
        }

        private void GdzcJszj_Load(object sender, EventArgs e)
        {
            // Styling runs in Load, once the grid has created rows for the list bound in the
            // constructor; rows up to index 13 must exist by this point.
            SetEdit();
        }

        private void dgvZiChanZheJiu_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        { 
                
        }

        private void dgvZiChanZheJiu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (index −1), row 0 and column 0.
            if (e.RowIndex > 0 && e.ColumnIndex > 0)
            {
                // Only an editable hy cell opens the trade picker, which is filled from
                // BLL.CompanyTrade and shown modally.
                if (!dgvZiChanZheJiu.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly && dgvZiChanZheJiu.Columns[e.ColumnIndex].Name == "hy")
                {
                    treetrade = new AppUI.CompanyInformation.TREE();
                    treetrade.listtrade = new BLL.CompanyTrade().GetListArrayGdzc("");
                    
                    // A new dialog is created on every click, so each instance has the FormClosed
                    // handler attached exactly once.
                    treetrade.FormClosed += new FormClosedEventHandler(treetrade_FormClosed);
                    treetrade.ShowDialog();
                    
                }

            }
        }
        void treetrade_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The picked code goes into the current cell, which is still the clicked hy cell
            // because the dialog was modal. Clearing CurrentCell then commits the code to the
            // bound entity.
            String code = treetrade.code;
            dgvZiChanZheJiu.CurrentCell.Value = code;
            dgvZiChanZheJiu.CurrentCell = null;
        }
    }
}
