/*
 * Fills a tree view with code categories: CreateTree reads the company record, picks a category
 * set from its hdfs value and adds each level-0 category as a top-level node carrying its name as
 * Text and its code as Tag. The other two methods pass level and parent queries straight to the
 * data layer.
 */
namespace BLL
{
    using DAL;
    using Entity;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using Utility;

    public class CodeClasshd
    {
        private readonly DAL.CodeClasshd dal = new DAL.CodeClasshd();

        public CodeClasshd()
        {
        }

        /// <summary>
        /// Lists only the level-0 categories as flat nodes.
        /// </summary>
        public void CreateTree(TreeView treeView)
        {
            // A null company model falls through to set "1", so the tree still fills without
            // company data.
            Entity.CompanyInformation model = new CompanyInformation().GetModel();
            DAL.CodeClasshd codeClass = new DAL.CodeClasshd();
            // Company hdfs "2" selects category set "0"; any other value selects "1".
            List<Entity.CodeClasshd> list = codeClass.GetListArrByLevel("0", (model != null && model.hdfs.ToString() == "2") ? "0" : "1");
            Entity.CompanyInformation information = new CompanyInformation().GetModel();
            foreach (Entity.CodeClasshd item in list)
            {
                TreeNode node = new TreeNode();
                node.Text = item.Name;
                node.Tag = item.Code;
                // Nodes are appended at the root without clearing existing ones or adding child
                // nodes.
                treeView.Nodes.Add(node);
            }
        }

        public List<Entity.CodeClasshd> GetListArrByLevel(string level, string hdfs)
        {
            return this.dal.GetListArrByLevel(level, hdfs);
        }

        public List<Entity.CodeClasshd> GetListArrByParent(string parent)
        {
            return this.dal.GetListArrByParent(parent);
        }
    }
}
