/*
 * Shows a code table as a flat list of tree nodes and returns the chosen code; it also looks codes
 * and names up without showing the form. Each subclass passes a title, a table name and its code
 * and name columns to the base constructor, and may change how node text is built. The table is
 * read once per instance and cached. The list is filled on Load, so strwhere must be set before
 * the form is shown, and the caller reads code and nodename after it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AppUI.Gx
{
    /// <summary>
    /// 代码选择窗体（关联业务往来报表的代码表选择）：列出代码表 table 中满足 strwhere 的代码，
    /// 双击或“确定”后 code 为所选代码、nodename 为所选节点文字，然后关闭窗体
    /// </summary>
    public class CodePicker : Form
    {
        /// <summary>
        /// 所选代码
        /// </summary>
        public string code = "";
        /// <summary>
        /// 所选节点文字
        /// </summary>
        public string nodename = "";
        /// <summary>
        /// 代码表的筛选条件（DataTable.Select 语法）
        /// </summary>
        public string strwhere = "";

        /// <summary>
        /// The table and column names come from the subclass constructor and stay fixed for the
        /// instance.
        /// </summary>
        private readonly string table;
        private readonly string codeColumn;
        private readonly string nameColumn;
        /// <summary>
        /// Cache behind Codes; it stays null until the first read.
        /// </summary>
        private DataTable codes;
        private TreeView tree;

        protected CodePicker(string title, string table, string codeColumn, string nameColumn)
        {
            this.table = table;
            this.codeColumn = codeColumn;
            this.nameColumn = nameColumn;
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            tree.Font = new Font("宋体", 10.5F);
            tree.NodeMouseDoubleClick += (s, e) => Choose(e.Node);
            Button ok = new Button();
            ok.Text = "确定";
            ok.Dock = DockStyle.Bottom;
            ok.Height = 30;
            ok.Click += (s, e) => Choose(tree.SelectedNode);
            // The button is added after the tree, so it docks first along the bottom and the tree
            // fills the rest.
            Controls.Add(tree);
            Controls.Add(ok);
            Text = title;
            ClientSize = new Size(360, 460);
            // Filling waits for Load, so a strwhere set after construction still applies.
            Load += (s, e) => Fill();
        }

        /// <summary>
        /// 节点文字：默认为“代码 名称”
        /// </summary>
        protected virtual string NodeText(string dm, string mc)
        {
            // Example: code "11" and name "X" give "11 X".
            return dm + " " + mc;
        }

        /// <summary>
        /// 代码表（程序库中的表 table）
        /// </summary>
        protected DataTable Codes
        {
            get
            {
                // The query runs only on the first read. Later reads, including those by NameOf
                // and CodeOf, reuse the same table, so database changes made afterwards are not
                // seen.
                if (codes == null)
                {
                    codes = Utility.SqlHelper.Query("select * from " + table).Tables[0];
                }
                return codes;
            }
        }

        private void Fill()
        {
            tree.BeginUpdate();
            // With the default empty filter, Select returns every row. Otherwise it returns only
            // the rows that match the expression.
            foreach (DataRow row in Codes.Select(strwhere))
            {
                TreeNode node = new TreeNode(NodeText(row[codeColumn].ToString(), row[nameColumn].ToString()));
                // The tag keeps the bare code, because NodeText overrides can reformat the node
                // text so that it no longer holds the code.
                node.Tag = row[codeColumn].ToString();
                tree.Nodes.Add(node);
            }
            tree.EndUpdate();
        }

        private void Choose(TreeNode node)
        {
            // Clicking OK with nothing selected does nothing, and the form stays open.
            if (node == null)
            {
                return;
            }
            // code comes from the tag and nodename from the displayed text. nodename therefore
            // follows NodeText, for example "X；" for relation types.
            code = node.Tag.ToString();
            nodename = node.Text;
            Close();
        }

        /// <summary>
        /// 代码对应的名称，没有时为空串
        /// </summary>
        protected string NameOf(string dm)
        {
            foreach (DataRow row in Codes.Rows)
            {
                // Both sides are trimmed, and a null argument counts as empty. The first matching
                // row wins, and its name is returned as stored.
                if (row[codeColumn].ToString().Trim() == (dm ?? "").Trim())
                {
                    return row[nameColumn].ToString();
                }
            }
            // No match, or an empty table, gives an empty string.
            return "";
        }

        /// <summary>
        /// 名称对应的代码（名称或 otherNameColumn 列相同），没有时为空串
        /// </summary>
        protected string CodeOf(string mc, string otherNameColumn = null)
        {
            foreach (DataRow row in Codes.Rows)
            {
                // A row matches when its name, or the extra column when one is given, equals the
                // trimmed argument. The code is returned untrimmed.
                if (row[nameColumn].ToString().Trim() == (mc ?? "").Trim()
                    || (otherNameColumn != null && row[otherNameColumn].ToString().Trim() == (mc ?? "").Trim()))
                {
                    return row[codeColumn].ToString();
                }
            }
            return "";
        }
    }

    /// <summary>
    /// 登记注册类型
    /// </summary>
    public class RegistrationTypeCode : CodePicker
    {
        public RegistrationTypeCode() : base("登记注册类型", "DM_DJ_DJZCLX", "DJZCLX_DM", "DJZCLXMC") { }
        public string Dm_djzclxname(string dm) { return NameOf(dm); }
        public string Dm_djzclxDm(string mc) { return CodeOf(mc); }
    }

    /// <summary>
    /// 国家或地区
    /// </summary>
    public class CountryRegionCode : CodePicker
    {
        /// <summary>
        /// Dm_gjhdqDmJW also matches the GJHDQJC column, not just the full name.
        /// </summary>
        public CountryRegionCode() : base("国家或地区", "DM_GY_GJHDQ", "GJHDQSZ_DM", "GJHDQMC") { }
        public string Dm_gjhdqname(string dm) { return NameOf(dm); }
        public string Dm_gjhdqDm(string mc) { return CodeOf(mc); }
        /// <summary>
        /// 境外所得的国家名称（全称或简称）对应的代码
        /// </summary>
        public string Dm_gjhdqDmJW(string mc) { return CodeOf(mc, "GJHDQJC"); }
    }

    /// <summary>
    /// 行政区划
    /// </summary>
    public class AdministrativeDivisionCode : CodePicker
    {
        public AdministrativeDivisionCode() : base("行政区划", "DM_GY_XZQH", "XZQHSZ_DM", "XZQHMC") { }
        /// <summary>
        /// Nodes show only the name, so nodename carries no code.
        /// </summary>
        protected override string NodeText(string dm, string mc) { return mc; }
        public string Dm_xzqhname(string dm) { return NameOf(dm); }
    }

    /// <summary>
    /// 币种
    /// </summary>
    public class CurrencyCode : CodePicker
    {
        public CurrencyCode() : base("币种", "DM_GY_HB", "HBSZ_DM", "HBMC") { }
        public string Dm_hbname(string dm) { return NameOf(dm); }
    }

    /// <summary>
    /// 行业
    /// </summary>
    public class IndustryCode : CodePicker
    {
        public IndustryCode() : base("行业", "DM_GY_HY", "HY_DM", "HYMC") { }
        public string Dm_hyname(string dm) { return NameOf(dm); }
    }

    /// <summary>
    /// 身份证件类型
    /// </summary>
    public class IdentityDocumentTypeCode : CodePicker
    {
        public IdentityDocumentTypeCode() : base("身份证件类型", "DM_GY_SFZJLX", "SFZJLX_DM", "SFZJLXMC") { }
        public string Dm_sfzjlxname(string dm) { return NameOf(dm); }
        public string Dm_sfzjlxDm(string mc) { return CodeOf(mc); }
    }

    /// <summary>
    /// 关联关系类型（节点文字为名称加一个分隔符）
    /// </summary>
    public class RelationTypeCode : CodePicker
    {
        public RelationTypeCode() : base("关联关系类型", "DM_GY_GLGXLX", "GLGXLX_DM", "GLGXLXMC") { }
        /// <summary>
        /// Because of the trailing "；", the chosen nodename ends in that separator.
        /// </summary>
        protected override string NodeText(string dm, string mc) { return mc + "；"; }
        public string Dm_glgxlxname(string dm) { return NameOf(dm); }
    }

    /// <summary>
    /// 关联交易内容（节点文字为名称加一个分隔符）
    /// </summary>
    public class RelatedBusinessContentCode : CodePicker
    {
        public RelatedBusinessContentCode() : base("关联交易内容", "DM_GY_GLJYNR", "GLJYNR_DM", "GLJYNRMC") { }
        protected override string NodeText(string dm, string mc) { return mc + "；"; }
        public string Dm_gljynrname(string dm) { return NameOf(dm); }
    }

    /// <summary>
    /// 日期选择：name 为所选日期（yyyy-MM-dd）
    /// </summary>
    public class CustomDateType : Form
    {
        public string name;

        public CustomDateType()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            // Only one day can be selected, so e.Start is the chosen date. Choosing it stores the
            // date and closes the form at once; closing the form any other way leaves name null.
            calendar.DateSelected += (s, e) => { name = e.Start.ToString("yyyy-MM-dd"); Close(); };
            Controls.Add(calendar);
            Text = "选择日期";
            ClientSize = calendar.Size;
        }
    }
}
