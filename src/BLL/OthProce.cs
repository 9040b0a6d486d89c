/*
 * Business-layer logic for OthProce records: saves edits from a bound DataTable, offers DAL
 * pass-throughs for add, update, delete and listing, and implements ItaxItemUpdate.
 * Update(DataTable) checks each row's RowState, sending modified rows to dal.Update, deleted rows
 * to dal.Delete by id, and added non-blank rows to dal.Add with a newly generated ProCode, then
 * accepts all changes on the table. TaxItemUpdate sums each ColumnRule column for this table,
 * filtered by ProName or ProClass depending on the rule's target item, and runs the resulting
 * statements together through SqlHelper.ExecuteSqlTran.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Utility;
using DAL;
using Entity;
using BLL.Interfaces;
using System.Data.OleDb;
namespace BLL
{
	/// <summary>
	/// OthProce
	/// </summary>
	public class OthProce:ItaxItemUpdate
	{
        private readonly DAL.OthProce dal = new DAL.OthProce();
		public OthProce()
		{}

        /// <summary>
        /// 表格后台更新保存
        /// </summary>
        /// <param name="dt"></param>
        public void Update(DataTable dt)
        {
            // Rows are visited by index and RowState picks the branch; Unchanged rows match none
            // of the three checks and are left alone.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Modified)
                {
                    object p;
                    Entity.OthProce item = new Entity.OthProce();
                    item.ProCode = dr["ProCode"].ToString();
                    item.ProName = dr["ProName"].ToString();
                    item.ProClass = dr["ProClass"].ToString();

                    // -1 marks a row without an id; such rows are still converted but never sent
                    // to dal.Update.
                    item.id = -1;
                    p = dr["id"];
                    if (p != null && p != DBNull.Value)
                        item.id = (int)p;
                    p = dr["ProAccVal"];
                    // Numeric cells are converted to int, so fractional values are rounded to the
                    // nearest whole number (halves to even), and null cells leave the entity default.
                    if (p != null && p != DBNull.Value)
                        item.ProAccVal = Convert.ToInt32(p);
                    p = dr["ProTaxVal"];
                    if (p != null && p != DBNull.Value)
                        item.ProTaxVal = Convert.ToInt32(p);
                    p = dr["ProAdd"];
                    if (p != null && p != DBNull.Value)
                        item.ProAdd = Convert.ToInt32(p);
                    p = dr["ProDec"];
                    if (p != null && p != DBNull.Value)
                        item.ProDec = Convert.ToInt32(p);
                    if (item.id != -1)
                        dal.Update(item);
                }
                if (dr.RowState == DataRowState.Deleted)
                {
                    // A view filtered to Deleted rows exposes their original values, which is why
                    // id can still be read after the row was deleted.
                    DataView rows = new DataView(dt, "", "", DataViewRowState.Deleted);
                    int ID = 0;
                    foreach (DataRowView rv in rows)
                    {
                        // Deleted rows whose id is null are not sent to the DAL.
                        if (rv["id"] != DBNull.Value)
                        {
                            ID = Convert.ToInt32(rv["ID"].ToString());
                            dal.Delete(ID);
                        }
                    }

                }
                if (dr.RowState == DataRowState.Added)
                {
                    DataView rowsadd = new DataView(dt, "", "", DataViewRowState.Added);
                    foreach (DataRowView rv in rowsadd)
                    {
                        Entity.OthProce item = new Entity.OthProce();
                        object p;
                        // The new code is derived from what dal.GetProCode returns plus one; any
                        // ProCode typed into the grid for an added row is ignored.
                        item.ProCode = Convert.ToString(dal.GetProCode() + 1);
                        item.ProName =rv["ProName"].ToString() ;
                        item.ProClass = rv["ProClass"].ToString();
                        p = rv["ProAccVal"];
                        if (p != null && p != DBNull.Value)
                            item.ProAccVal = Convert.ToInt32(p);
                        p = rv["ProTaxVal"];
                        if (p != null && p != DBNull.Value)
                            item.ProTaxVal = Convert.ToInt32(p);
                        p = rv["ProAdd"];
                        if (p != null && p != DBNull.Value)
                            item.ProAdd = Convert.ToInt32(p);
                        p = rv["ProDec"];
                        if (p != null && p != DBNull.Value)
                            item.ProDec = Convert.ToInt32(p);
                        // A row is inserted when either ProClass or ProName has non-whitespace
                        // text; rows with both blank are skipped and never stored.
                        if (item.ProClass.Trim() != "" || item.ProName.Trim() != "")
                        {
                            dal.Add(item);
                            dt.AcceptChanges();
                        }
                    }
                }

            }
            // Marks every row Unchanged and removes Deleted rows from the table, so the grid no
            // longer reports them as pending once the save has run.
            dt.AcceptChanges();

        }

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.OthProce model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.OthProce model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			dal.Delete(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Entity.OthProce> GetListArray()
        {
            return dal.GetListArray();
        }
       /// <summary>
        /// 获得数据列表
        /// </summary>
		public DataSet GetList(string strwhere)
        {
            return dal.GetList(strwhere);
        }

		#endregion  BasicMethod

        /// <summary>
        /// 将损益类年初余额和本期余额传入TaxItem表
        /// </summary>
        public void TaxItemUpdate()
        {
            ColumnRuleDal ruleDal = new ColumnRuleDal();
            string strWhere = "ssb='OthProce'";
            List<ColumnRule> ysgxblist = ruleDal.GetListArray(strWhere);

            List<string> list = new List<string>();
            foreach (ColumnRule ent in ysgxblist)
            {
                // zbxmh is tested with string Contains against this '#'-separated list, which is a
                // substring test; matching items filter by ProName, all others by ProClass.
                string item = "12630#13210#13410#13420#13450#12600#"; //这里的项目只要check项目名称
                string SQL=string.Empty;
                if (item.Contains(ent.zbxmh))
                {
                    SQL = "select   sum(" + ent.zdmc + ") from " + ent.ssb + " where ProName=? ";
                }
                else
                {
                    SQL = "select   sum(" + ent.zdmc + ") from " + ent.ssb + " where ProClass=? ";
                }
                // OleDb binds the ? placeholder by position, so the parameter name plays no part;
                // a null flag is sent as an empty string.
                object o = SqlHelper.ExecuteScalar(SQL, new OleDbParameter("@flag", ent.flag ?? string.Empty));
                if (o != DBNull.Value && o != null)
                {
                    // dal.CreateUpdateSql builds the statement from the rule and the sum, and a
                    // null sum is written as "0", so every rule yields exactly one statement,
                    // unlike KuiSunHBFL, which skips zero totals.
                    string sql = dal.CreateUpdateSql(ent, o);
                    list.Add(sql);
                }
                else {
                    string sql = dal.CreateUpdateSql(ent,"0");
                    list.Add(sql);
                }
            }
            // Statements are only handed over after the loop, so no taxitem value changes until
            // every rule's sum has been read.
            SqlHelper.ExecuteSqlTran(list);
        }
	}
}
