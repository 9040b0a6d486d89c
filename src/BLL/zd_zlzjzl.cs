/*
 * Business wrapper over DAL.zd_zlzjzl that also builds a TreeView from a flat list, linking each
 * item to the item whose Code equals its Pid.
 */
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using Entity;
using DAL;
using Utility;
using System.Windows.Forms;

namespace BLL
{
    public class zd_zlzjzl
    {
        private readonly DAL.zd_zlzjzl dal = new DAL.zd_zlzjzl();
        public zd_zlzjzl()
        { }
        #region  BasicMethod

        public void Add(Entity.zd_zlzjzl model)
        {
            dal.Add(model);
        }

        public Entity.zd_zlzjzl GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// The tree is cleared first. Each item with an empty Pid becomes a root node tagged with
        /// its Code, and tradeNode adds its descendants.
        /// </summary>
        public TreeView tradeTree(List<Entity.zd_zlzjzl> lr, TreeView treeView)
        {
            treeView.Nodes.Clear();
            foreach (var t in lr)
            {
                if (string.IsNullOrEmpty(t.Pid))
                {
                    TreeNode topNode = new TreeNode();
                    topNode.Text = t.Name;
                    topNode.Tag = t.Code;
                    treeView.Nodes.Add(topNode);
                    tradeNode(t.Code ?? "", lr, topNode);
                }
            }
            return treeView;
        }
        /// <summary>
        /// Each call scans the whole list, so the Pid links must form no cycle longer than one
        /// item, or the recursion never ends.
        /// </summary>
        public void tradeNode(string pid, List<Entity.zd_zlzjzl> lr, TreeNode pNode)
        {
            foreach (var t in lr)
            {
                TreeNode nextNode = new TreeNode();
                nextNode.ImageKey = "icon_excel.png";
                //判断当前节点是否为父节点的子节点,如果是,将其添加至父节点,并且递归调用
                if ((t.Pid ?? "") == pid && t.Code != t.Pid)
                {
                    pNode.ImageKey = "icon_wenjian.png";
                    nextNode.Text = t.Name;
                    nextNode.Tag = t.Code;
                    pNode.Nodes.Add(nextNode);
                    tradeNode(t.Code ?? "", lr, nextNode);
                }
            }
        }

        public void Delete(int ID)
        {
            dal.Delete(ID);
        }
        public List<Entity.zd_zlzjzl> GetListArray(string strWhere)
        {
            return dal.GetListArray(strWhere);

        }
        public List<Entity.zd_zlzjzl> GetListArray()
        {
            return dal.GetListArray();
        }
        public List<Entity.zd_zlzjzl> GetListArray_old()
        {
            return dal.GetListArray_old();
        }
        #endregion  BasicMethod
    }
}
