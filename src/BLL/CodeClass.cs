/*
 * Wraps the data-access CodeClass for category and menu lookups, and builds the navigation
 * TreeView from the level-0 categories and their children. CreateTree reads the company record
 * once through CompanyInformation.GetModel and uses its settings to hide one top-level node and
 * two kinds of child node. Yhcount runs its own count query, and the other methods pass their
 * arguments straight to the data layer.
 */
namespace BLL
{
    using DAL;
    using Entity;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using Utility;

    public class CodeClass
    {
        /// <summary>
        /// The data-access object used by the pass-through methods. CreateTree does not use it and
        /// creates its own instance instead.
        /// </summary>
        private readonly DAL.CodeClass dal = new DAL.CodeClass();

        public CodeClass()
        {
        }

        /// <summary>
        /// Builds a two-level menu from the level-0 categories and their children with xsflag "1",
        /// filtered by company settings.
        /// </summary>
        public void CreateTree(TreeView treeView)
        {
            DAL.CodeClass codeClassll = new DAL.CodeClass();
            List<Entity.CodeClass> list = codeClassll.GetListArrByLevel("0");
            // GetModel returns null when no company record exists, so the v106 and Rjjcdl filters
            // never apply then. With no record, comtype is null and 特殊行业准备金 is still hidden,
            // because null is not "2".
            Entity.CompanyInformation model = new CompanyInformation().GetModel();
            // model.v201 is read only when a company record exists.
            string comtype = (model != null) ? new CompanyInformation().GetComType(model.v201.ToString()) : null;
            foreach (Entity.CodeClass model2 in list)
            {
                // Top-level code 1005 is hidden when v106 is 0.
                if ((model != null) && ((model.v106 == 0) && (model2.Code == "1005")))
                {
                    continue;
                }
                TreeNode node = new TreeNode();
                node.ImageKey = "closestate.png";
                node.SelectedImageKey = "open.png";
                node.Text = model2.Name;
                node.Tag = model2.Code;
                // Children are queried once per top-level category, with xsflag "1" and bbyh
                // false.
                List<Entity.CodeClass> list2 = codeClassll.GetListArrByParent(model2.Code, "1", false);
                foreach (Entity.CodeClass model3 in list2)
                {
                    // The child node is built before the filters run, so a filtered child is
                    // simply discarded.
                    TreeNode node2 = new TreeNode();
                    node2.Text = model3.Name;
                    node2.ImageKey = "pageclose.png";
                    node2.SelectedImageKey = "page.png";
                    node2.Tag = model3.Code;
                    // 特殊行业准备金 is shown only when the company type is "2".
                    if ((model3.Name == "特殊行业准备金") && (comtype != "2"))
                    {
                    }
                    else
                    {
                        // When Rjjcdl is "2", 软件、集成电路企业 is left out.
                        if ((model != null) && (model.Rjjcdl == "2") && (model3.Name == "软件、集成电路企业"))
                        {
                            // continue skips only this child. The remaining children are still
                            // checked, and the parent node is still added.
                            continue;
                        }
                        node.Nodes.Add(node2);
                    }
                }
                // A top-level node is added even when it has no children or all of them were
                // filtered out.
                treeView.Nodes.Add(node);
            }
        }

        public List<Entity.CodeClass> GetListArrByLevel(string level)
        {
            return this.dal.GetListArrByLevel(level);
        }

        public int Yhcount()
        {
            // Counts children of 1002 or 1003 with xsflag 0 that have a tax item whose gjgx is
            // still null.
            string safeSql = " select count(1)  FROM CodeClass a,taxitem b  where (Parent='1002' or Parent='1003')   and  a.xsflag=0 and a.Code=b.SmClassCode and gjgx is null";
            // The query has no placeholders, so it is passed an empty parameter array.
            object count = Utility.SqlHelper.ExecuteScalar(safeSql, new OleDbParameter[0]);
            // A null or DBNull scalar counts as 0. Otherwise the provider's numeric result is
            // converted to int.
            return (count == DBNull.Value || count == null) ? 0 : Convert.ToInt32(count);
        }

        public List<Entity.CodeClass> GetListArrByParent(string parent, string xsflag, bool bbyh)
        {
            return this.dal.GetListArrByParent(parent, xsflag, bbyh);
        }

        public List<Entity.CodeClass> GetListLimitArrByParent(string parent, string xsflag, bool bbyh)
        {
            return this.dal.GetListLimitArrByParent(parent, xsflag, bbyh);
        }

        /// <summary>
        /// The dictionary comes back unchanged from the data layer's GetmenuInfo.
        /// </summary>
        public Dictionary<string, int> GetMenuInfo(string xsflag, bool bbyh)
        {
            return this.dal.GetmenuInfo(xsflag, bbyh);
        }

        public void Update(Entity.CodeClass model)
        {
            this.dal.Update(model);
        }
    }
}
