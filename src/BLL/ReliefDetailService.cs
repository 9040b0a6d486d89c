/*
 * Manages Sdjmyhmxb entity rows through DAL.ReliefDetailDal and pushes their column totals into
 * the taxitem table. The CRUD and list methods forward to the DAL, with GetListArray and
 * DataTableToList mapping rows to entities. TaxItemUpdate reads the ColumnRule mappings for this
 * table, zeroes the target taxitem range, sums the mapped columns of all Sdjmyhmxb rows in memory
 * and sends one update statement per nonzero total as a batch through ExecuteSqlTran.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类ReliefDetailService 的摘要说明。
	/// </summary>
    public class Sdjmyhmxb
	{
		private readonly DAL.ReliefDetailDal dal=new DAL.ReliefDetailDal();
        public Sdjmyhmxb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.Sdjmyhmxb model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.Sdjmyhmxb model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {

            return dal.Delete(id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            // idlist is handed unchanged to the DAL, which decides its format.
            return dal.DeleteList(idlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.Sdjmyhmxb GetModel(int id)
		{
			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<Entity.Sdjmyhmxb> GetListArray(string strWhere)
		{
			DataSet ds=dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 转换物品数据列表
        /// </summary>
        public List<Entity.Sdjmyhmxb> DataTableToList(DataTable dt)
		{
            List<Entity.Sdjmyhmxb> lst = new List<Entity.Sdjmyhmxb>();
			int rowsCount=dt.Rows.Count; 
			if(rowsCount>0)
			{
				Entity.Sdjmyhmxb cm;
				for (int n = 0; n < rowsCount; n++)
				{
					cm = dal.DataRowToModel(dt.Rows[n]);
					if (cm != null)
					{
						lst.Add(cm);
					}
				}
			}
			return lst;
		}


		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
        public void TaxItemUpdate()
        {
            DAL.ColumnRuleDal mydal = new DAL.ColumnRuleDal();
            // Selects only the mapping rules whose ssb names this table.
            string sql = "ssb='Sdjmyhmxb'";
            List<Entity.ColumnRule> yslst = mydal.GetListArray(sql);
            DataTable dtDataTable = new Sdjmyhmxb().GetList("").Tables[0];
            List<string> SqlLst = new List<string>();
            //更新前清空
            new TaxItem().OpenConnection();
            // Resets valueitem to 0 for every xmcode between the smallest and largest zbxmh listed
            // in ysgxb for this table, using the Access DMin and DMax functions; totals that come
            // out zero are skipped below, so this reset is what leaves those items at 0 instead of
            // an older value.
            string sqlupdate = "update taxitem set valueitem=0 where xmcode <= DMax('[zbxmh]','ysgxb','[ssb] = ''Sdjmyhmxb''') and  xmcode >= DMin('[zbxmh]','ysgxb','[ssb] = ''Sdjmyhmxb''')";
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(sqlupdate);
            foreach (Entity.ColumnRule model in yslst)
            {
                if (model.flag.Length == 3)
                {
                    // A three-character flag is matched against EquClCode, so the total covers
                    // only rows of that class; zdmc names the column to sum.
                    object obj = dtDataTable.Compute(" sum(" + model.zdmc + ")", "EquClCode='" + model.flag + "' ");
                    if (obj != DBNull.Value && obj != null && Convert.ToDecimal(obj) != 0)
                    {
                        string Update = dal.CreateUpdateSql(model, obj);
                        SqlLst.Add(Update);
                    }
                }
                else if (model.flag == "%")
                {
                    // The flag % sums the column over every row with no filter.
                    object obj = dtDataTable.Compute("sum(" + model.zdmc + ")", "");
                    if (obj != DBNull.Value && obj != null && Convert.ToDecimal(obj) != 0)
                    {
                        string Update = dal.CreateUpdateSql(model, obj);
                        SqlLst.Add(Update);
                    }
                }
                else if (model.flag.Length == 4)
                {
                }
            }
            new TaxItem().CloseConnection();
            // The updates run only after the loop, as one batch, while the reset above was
            // executed on its own beforehand.
            Utility.SqlHelper.ExecuteSqlTran(SqlLst);
        }
	}
}
