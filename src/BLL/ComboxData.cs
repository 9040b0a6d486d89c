/*
 * Reads ComboxData rows for a tag, ordered by selectindex, into a flat TreeView, into a DataTable
 * optionally narrowed by code, or as a single index lookup; GetListArray forwards a caller's where
 * clause to the DAL.
 */
namespace BLL
{
    using DAL;
    using Entity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using Utility;

    public class ComboxData
    {
        private DAL.ComboxData dal = new DAL.ComboxData();

        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public TreeView GetTree(string tag, TreeView tree)
        {
            // Existing nodes are cleared, so repeated calls replace rather than append; nodes are
            // added flat, with Name as text and Code as tag.
            tree.Nodes.Clear();
            // cint makes the sort numeric, so selectindex 10 follows 9 instead of preceding 2.
            string safeSql = "select * from ComboxData   where tag='" + Escape(tag) + "' order by cint(selectindex) asc ";
            DataTable dt = Utility.SqlHelper.Query(safeSql).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["Name"].ToString();
                node.Tag = dr["Code"].ToString();
                tree.Nodes.Add(node);
            }
            return tree;
        }

        public DataTable GetData(string tag, string code = null)
        {
            string safeSql = "select * from ComboxData where tag='" + Escape(tag) + "' ";
            // A null or empty code returns all rows for the tag.
            if (!string.IsNullOrEmpty(code))
            {
                safeSql = safeSql + " and code='" + Escape(code) + "' ";
            }
            safeSql = safeSql + " order by cint(selectindex) asc  ";
            return Utility.SqlHelper.Query(safeSql).Tables[0];
        }

        public int GetIndex(string tag, string code)
        {
            // OleDb binds ? placeholders by position, so the parameter array must keep tag before
            // code.
            string safeSql = "select SelectIndex from ComboxData where tag=? and code=? ";
            OleDbParameter[] parameters = new OleDbParameter[]
            {
                new OleDbParameter("@tag", tag ?? ""),
                new OleDbParameter("@code", code ?? "")
            };
            object value = Utility.SqlHelper.ExecuteScalar(safeSql, parameters);
            int index = 0;
            // A missing row or a null value gives 0, the same result as a stored index of 0.
            if (value != DBNull.Value && value != null)
            {
                index = Convert.ToInt32(value);
            }
            return index;
        }

        public List<Entity.ComboxData> GetListArray(string where)
        {
            return this.dal.GetListArray(where);
        }
    }
}
