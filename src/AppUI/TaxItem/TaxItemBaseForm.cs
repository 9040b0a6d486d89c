/*
 * Provides the shared frame for detail-table forms: a fixed 66-pixel button strip on top, a grid
 * area in the middle and a one-line hint strip at the bottom. The five buttons only dispatch to
 * protected virtual hooks that are empty here, so a subclass supplies all data behaviour by
 * overriding them. A save click runs Save before Write_TaxItem, so the totals written back come
 * from the freshly saved detail. The whole layout is built once, in the constructor, through
 * InitializeBase.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.TaxItem
{
    /// <summary>
    /// 明细表的基类：上面是按钮条（保存、取消、返回、增加、删除），下面是明细表格（子类放入 splitContainerB.Panel1，并设为 dgv）。
    /// 保存时先保存明细（Save），再把合计写回报表项目（Write_TaxItem）。
    /// </summary>
    public class TaxItemBaseForm : Form
    {
        /// <summary>
        /// This class never creates or reads it; it stays null until a subclass assigns its own
        /// grid.
        /// </summary>
        protected DataGridView dgv;
        /// <summary>
        /// Outer split: Panel1 holds the buttons and Panel2 holds splitContainerB.
        /// </summary>
        protected SplitContainer splitContainerA;
        /// <summary>
        /// Inner split: Panel1 is left empty for the subclass grid and Panel2 holds the hint label.
        /// </summary>
        protected SplitContainer splitContainerB;
        protected Button btn_Save;
        protected Button btn_Cancel;
        protected Button btn_Back;
        protected Button btn_Ad;
        protected Button btn_Delete;
        protected Label itemInfo1;

        public TaxItemBaseForm()
        {
            InitializeBase();
        }

        /// <summary>
        /// These hooks do nothing by default, so a button whose hook is not overridden has no
        /// effect.
        /// </summary>
        protected virtual void AddData()
        {
        }

        protected virtual void Save()
        {
        }

        protected virtual void DeleteData()
        {
        }

        protected virtual void DgvCancel()
        {
        }

        /// <summary>
        /// Called right after Save on every save click; override it to push the detail totals into
        /// the report items.
        /// </summary>
        protected virtual void Write_TaxItem()
        {
        }

        /// <summary>
        /// 把取来的数值写入当前格
        /// </summary>
        protected virtual void sjcj_panel1_updatecell(object value)
        {
        }

        /// <summary>
        /// Save and Write_TaxItem run in this order, and the success message follows once both have
        /// returned; an exception in either stops the steps after it.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            Save();
            Write_TaxItem();
            MessageBox.Show("保存成功！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DgvCancel();
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            // Back only closes the form, so nothing is saved unless the user pressed Save first.
            Close();
        }

        private void btn_Ad_Click(object sender, EventArgs e)
        {
            AddData();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// Builds and wires all the base controls. Layout is suspended first so that the many size
        /// and position changes apply in one pass at the ResumeLayout calls at the end.
        /// </summary>
        private void InitializeBase()
        {
            this.splitContainerA = new System.Windows.Forms.SplitContainer();
            this.splitContainerB = new System.Windows.Forms.SplitContainer();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Back = new System.Windows.Forms.Button();
            this.btn_Ad = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.itemInfo1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerA)).BeginInit();
            this.splitContainerA.Panel1.SuspendLayout();
            this.splitContainerA.Panel2.SuspendLayout();
            this.splitContainerA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerB)).BeginInit();
            this.splitContainerB.Panel2.SuspendLayout();
            this.splitContainerB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(11, 16);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 30);
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(113, 16);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 30);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Back
            // 
            this.btn_Back.Location = new System.Drawing.Point(223, 16);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(75, 30);
            this.btn_Back.Text = "返回";
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Ad
            // 
            this.btn_Ad.Location = new System.Drawing.Point(516, 16);
            // Add and Delete sit at x 516 and 614, set apart from Save, Cancel and Back on the
            // left.
            this.btn_Ad.Name = "btn_Ad";
            this.btn_Ad.Size = new System.Drawing.Size(75, 30);
            this.btn_Ad.Text = "增加";
            this.btn_Ad.Click += new System.EventHandler(this.btn_Ad_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(614, 16);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 30);
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // itemInfo1
            // 
            this.itemInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemInfo1.Name = "itemInfo1";
            this.itemInfo1.Size = new System.Drawing.Size(874, 25);
            this.itemInfo1.Text = "保存后，明细表的合计写入对应的报表项目";
            this.itemInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainerB
            // 
            this.splitContainerB.Dock = System.Windows.Forms.DockStyle.Fill;
            // Fixing Panel2 keeps the hint strip at its height when the form resizes, so the grid
            // area takes the whole change.
            this.splitContainerB.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerB.Name = "splitContainerB";
            this.splitContainerB.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerB.Panel2.Controls.Add(this.itemInfo1);
            this.splitContainerB.Size = new System.Drawing.Size(874, 563);
            // The total of 563, minus 534 and the default 4-pixel splitter, leaves 25 pixels,
            // which matches the label height.
            this.splitContainerB.SplitterDistance = 534;
            // 
            // splitContainerA
            // 
            this.splitContainerA.Dock = System.Windows.Forms.DockStyle.Fill;
            // Fixing Panel1 keeps the button strip at 66 pixels while the grid area grows or
            // shrinks.
            this.splitContainerA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerA.Name = "splitContainerA";
            this.splitContainerA.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerA.Panel1.Controls.Add(this.btn_Save);
            this.splitContainerA.Panel1.Controls.Add(this.btn_Cancel);
            this.splitContainerA.Panel1.Controls.Add(this.btn_Back);
            this.splitContainerA.Panel1.Controls.Add(this.btn_Ad);
            this.splitContainerA.Panel1.Controls.Add(this.btn_Delete);
            this.splitContainerA.Panel2.Controls.Add(this.splitContainerB);
            this.splitContainerA.Size = new System.Drawing.Size(876, 635);
            this.splitContainerA.SplitterDistance = 66;
            // 
            // TaxItemBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(876, 635);
            this.Controls.Add(this.splitContainerA);
            this.Font = new System.Drawing.Font("宋体", 9F);
            // CenterParent centres the form over its owner when it is shown as a dialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Layout resumes in reverse nesting order, passing false so that no extra layout runs
            // until the form lays out as a whole.
            this.splitContainerA.Panel1.ResumeLayout(false);
            this.splitContainerA.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerA)).EndInit();
            this.splitContainerA.ResumeLayout(false);
            this.splitContainerB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerB)).EndInit();
            this.splitContainerB.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
