// Stand-in for DevExpress WinForms XtraTreeList (commercial, not available): TreeList over a
// TreeView. Nodes added with AppendNode show their first value; each gets the next Id (0, 1, ...);
// CalcHitInfo finds the node under a point. Written from the callers; only the members they use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(int id, object[] values, TreeNode view) { Id = id; Values = values; View = view; }
        public int Id { get; private set; }
        internal object[] Values { get; private set; }
        internal TreeNode View { get; private set; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style but NoBorder gives a single-line border here, whereas DevExpress draws
            // each of these styles its own way.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles borderStyle;

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        /// <summary>Adds a node showing its first value, under the node with parentNodeId (-1: at the top).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            object[] values = nodeData as object[] ?? new[] { nodeData };
            // Only the first value is shown, as the node's text, and the Columns are never drawn;
            // DevExpress TreeList shows a cell for each visible column.
            TreeNode view = new TreeNode(values.Length > 0 && values[0] != null ? values[0].ToString() : "");
            TreeListNode node = new TreeListNode(nodes.Count, values, view);
            view.Tag = node;
            if (parentNodeId >= 0 && parentNodeId < nodes.Count) nodes[parentNodeId].View.Nodes.Add(view);
            else Nodes.Add(view);
            nodes.Add(node);
            return node;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeNode view = GetNodeAt(pt);
            return new TreeListHitInfo(view == null ? null : view.Tag as TreeListNode);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
