/*
 * Builds a code-picker form in three steps. Subclasses supply flat rows through GetRows, and the
 * Load handler links those rows into a TreeView by parent code. A double-click or the OK button
 * then accepts only a leaf node: it copies the node's Tag into code and closes the form. The base
 * GetRows yields nothing, so a plain CodeTree shows an empty tree. Rows are read only when the
 * form loads, and code stays null if the form closes without a pick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.CompanyInformation
{
    /// <summary>
    /// 代码选择窗口：按上级代码把代码表列成树，双击或点“确定”选中一个末级项目后关闭，选中的值在 code 中
    /// </summary>
    public class CodeTree : Form
    {
        /// <summary>
        /// 选中的值；未选就关闭时为 null
        /// </summary>
        public string code;
        protected TreeView treeView1;
        private Button btnOk;

        public CodeTree()
        {
            this.treeView1 = new TreeView();
            this.btnOk = new Button();
            this.treeView1.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted after focus moves to the OK button, so the user
            // still sees what will be picked.
            this.treeView1.HideSelection = false;
            this.treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Height = 30;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.ClientSize = new Size(360, 420);
            // Add order matters for docking: the button, added later, docks first at the bottom,
            // and the Fill tree takes the remaining space.
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnOk);
            this.Font = new Font("宋体", 9F);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Rows are read on Load rather than in the constructor, so a caller can set fields
            // such as listtrade after construction and before showing the form.
            this.Load += new EventHandler(this.CodeTree_Load);
        }

        /// <summary>
        /// 取代码表的行：{ 代码, 显示文字, 上级代码, 返回值 }
        /// </summary>
        protected virtual IEnumerable<string[]> GetRows()
        {
            // Every row must have at least four elements, because Load indexes elements 0 to 3.
            return new string[0][];
        }

        private void CodeTree_Load(object sender, EventArgs e)
        {
            // There are two passes. The first creates every node keyed by its code, so a child
            // listed before its parent can still be attached in the second pass.
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            // The rows are materialized once because they are walked twice and the subclass
            // iterators run a query each time they are enumerated.
            List<string[]> rows = new List<string[]>(GetRows());
            foreach (string[] row in rows)
            {
                TreeNode node = new TreeNode(row[1]);
                // The tree shows element 1, but Pick returns element 3, which can differ from the
                // code key in element 0.
                node.Tag = row[3];
                nodes[row[0]] = node;
            }
            foreach (string[] row in rows)
            {
                TreeNode parent;
                // A row whose parent code is empty or not among the rows becomes a root. CRTree
                // passes "" as the parent, so every country is a root and the tree is a flat list.
                if (!string.IsNullOrEmpty(row[2]) && nodes.TryGetValue(row[2], out parent))
                {
                    parent.Nodes.Add(nodes[row[0]]);
                }
                else
                {
                    treeView1.Nodes.Add(nodes[row[0]]);
                }
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Pick(e.Node);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Pick(treeView1.SelectedNode);
        }

        private void Pick(TreeNode node)
        {
            // Only leaves can be picked. A null selection or a node with children leaves the form
            // open and code unchanged.
            if (node == null || node.Nodes.Count > 0)
            {
                return;
            }
            code = node.Tag.ToString();
            Close();
        }
    }

    /// <summary>
    /// 行业选择（CompanyTrade），返回行业代码；listtrade 为空时列出全部行业
    /// </summary>
    public class TREE : CodeTree
    {
        /// <summary>
        /// When this is set before the form is shown, these trades replace the database list.
        /// </summary>
        public List<Entity.CompanyTrade> listtrade;

        public TREE()
        {
            this.Text = "所属行业";
        }

        protected override IEnumerable<string[]> GetRows()
        {
            // A null listtrade loads all trades through BLL with an empty filter, while an empty
            // non-null list gives an empty tree. A trade with Code "A" and Name "X" displays as "A
            // X" and returns "A".
            foreach (Entity.CompanyTrade item in listtrade ?? new BLL.CompanyTrade().GetListArray(""))
            {
                yield return new string[] { item.Code, item.Code + " " + item.Name, item.Pid, item.Code };
            }
        }
    }

    /// <summary>
    /// 经济性质选择（登记注册类型 DM_DJ_DJZCLX），返回名称
    /// </summary>
    public class CTTree : CodeTree
    {
        public CTTree()
        {
            this.Text = "经济性质";
        }

        protected override IEnumerable<string[]> GetRows()
        {
            // Each row is keyed by DJZCLX_DM and nested under SJDJZCLX_DM, and the pick returns
            // the name DJZCLXMC rather than the code.
            foreach (DataRow dr in Utility.SqlHelper.Query("select * from DM_DJ_DJZCLX order by DJZCLX_DM").Tables[0].Rows)
            {
                yield return new string[] { dr["DJZCLX_DM"].ToString(), dr["DJZCLXMC"].ToString(), dr["SJDJZCLX_DM"].ToString(), dr["DJZCLXMC"].ToString() };
            }
        }
    }

    /// <summary>
    /// 国籍（注册地址）选择（CountryRegion），返回中文名称
    /// </summary>
    public class CRTree : CodeTree
    {
        public CRTree()
        {
            this.Text = "国籍（注册地址）";
        }

        protected override IEnumerable<string[]> GetRows()
        {
            foreach (DataRow dr in Utility.SqlHelper.Query("select * from CountryRegion order by BeginLetter, code").Tables[0].Rows)
            {
                // The parent is always "", so all countries appear as flat roots ordered by
                // BeginLetter then code, and the pick returns ChineseName.
                yield return new string[] { dr["code"].ToString(), dr["ChineseName"].ToString(), "", dr["ChineseName"].ToString() };
            }
        }
    }

    /// <summary>
    /// 证件种类选择（SfzzlTable），返回证件种类名称
    /// </summary>
    public class SfzTree : CodeTree
    {
        public SfzTree()
        {
            this.Text = "证件种类";
        }

        protected override IEnumerable<string[]> GetRows()
        {
            // Document types nest under SfzPid, and the pick returns the name SfzMc, not the code
            // SfzDm.
            foreach (Entity.SfzzlTable item in new BLL.SfzzlTable().GetListArray(""))
            {
                yield return new string[] { item.SfzDm, item.SfzMc, item.SfzPid, item.SfzMc };
            }
        }
    }

    /// <summary>
    /// 可多选的代码树（CompanyInformationG1 只创建它，不打开它）
    /// </summary>
    public class CheckTree : CodeTree
    {
        public CheckTree()
        {
            // Checkboxes are shown, but Pick still reads the single selected or double-clicked
            // leaf, not the checked nodes.
            this.treeView1.CheckBoxes = true;
        }
    }
}
