/*
 * Business-layer wrapper over DAL.KuiSunHBFL that updates records, lists them as a DataSet or
 * entity list, and pushes totals into the taxitem table. TaxItemUpdate loads the ColumnRule
 * entries for 'KuiSunHBFL' and the whole KuiSunHBFL table, zeroes the taxitem range those rules
 * cover, then sums each rule's column in memory and builds update statements only for nonzero
 * totals, which are run together through SqlHelper.ExecuteSqlTran after the TaxItem connection is
 * closed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Utility;
using DAL;
using Entity;

namespace BLL
{
	/// <summary>
	/// KuiSunHBFL
	/// </summary>
	public class KuiSunHBFL
	{
		private readonly DAL.KuiSunHBFL dal=new DAL.KuiSunHBFL();
		public KuiSunHBFL()
		{}

		#region  BasicMethod

		#region  Method

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.KuiSunHBFL model)
		{
			return dal.Update(model);
		}
       /// <summary>
       /// 更新损益类科目到TaxItem表
       /// </summary>
        public void TaxItemUpdate()
        {
            ColumnRuleDal ruleDal = new ColumnRuleDal();
            string strWhere = "ssb='KuiSunHBFL'";
            List<ColumnRule> ysgxblist = ruleDal.GetListArray(strWhere);
            // All rows are loaded once and filtered in memory with DataTable.Compute for each rule
            // instead of querying the database per rule.
            DataTable dt = new KuiSunHBFL().GetList("").Tables[0];
            List<string> list = new List<string>();
            new TaxItem().OpenConnection();

            //1.先清损益表
            string clearSql = "update taxitem set valueitem=0 where xmcode <= DMax(\'[zbxmh]\',\'ysgxb\',\'[ssb] = ''KuiSunHBFL''\') and  xmcode >= DMin(\'[zbxmh]\',\'ysgxb\',\'[ssb] = ''KuiSunHBFL''\')";
            SqlHelper.ExecuteNonQueryOpenOnce(clearSql);

            foreach (ColumnRule ent in ysgxblist)
            {
                // Branch order matters: a flag longer than four characters is an exact EquClCode
                // match, "%" sums all rows, and a four-character flag is a prefix match; flags of
                // one to three characters other than "%" add no statement.
                if (ent.flag.Length > 4)         //报表项目编码和会计科目是一对一的情况
                {
                    object obj = dt.Compute(" sum(" + ent.zdmc + ")", "EquClCode='" + ent.flag + "' ");
                    if (obj != DBNull.Value && obj != null && Convert.ToDecimal(obj) != 0)
                    {
                        string sql = dal.CreateUpdateSql(ent, obj);
                        list.Add(sql);
                    }

                }
                else if (ent.flag == "%")
                {
                    object obj = dt.Compute("sum(" + ent.zdmc + ")", "");
                    if (obj != DBNull.Value && obj != null && Convert.ToDecimal(obj) != 0)
                    {
                        string sql = dal.CreateUpdateSql(ent, obj);
                        list.Add(sql);
                    }
                }
                else if (ent.flag.Length == 4)    //报表项目编码和会计编码一对多，且会计科目的编码长度是4
                {
                    // For example flag "5101" matches EquClCode "5101" and "510101" alike.
                    object obj = dt.Compute("sum(" + ent.zdmc + ")", "EquClCode like '" + ent.flag + "%'");
                    if (obj != DBNull.Value && obj != null && Convert.ToDecimal(obj) != 0)
                    {
                        string sql = dal.CreateUpdateSql(ent, obj);
                        list.Add(sql);
                    }
                }
            }
            new TaxItem().CloseConnection();
            SqlHelper.ExecuteSqlTran(list);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.KuiSunHBFL> GetListArray(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.KuiSunHBFL> DataTableToList(DataTable dt)
		{
			List<Entity.KuiSunHBFL> modelList = new List<Entity.KuiSunHBFL>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Entity.KuiSunHBFL model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that the DAL maps to null are skipped, so the list can be shorter than
					// the table.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}
		#endregion  Method
		#endregion  BasicMethod
       
    }
}
