/*
 * Business-layer pass-through to DAL.JzzcNstzmxb for existence checks, insert, update, delete and
 * list queries, plus TaxItemUpdate, which copies column totals into TaxItem. TaxItemUpdate reads
 * the ColumnRule entries selected by ssb 'JzzcNstzmxb', sums each rule's column over rows with
 * ClassCode '1001', and writes one TaxItem value per rule between an OpenConnection call and a
 * CloseConnection call.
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
	/// JzzcNstzmxb
	/// </summary>
	public class JzzcNstzmxb
	{
        private readonly DAL.JzzcNstzmxb dal = new DAL.JzzcNstzmxb();
		public JzzcNstzmxb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string classcode)
		{
			return dal.Exists(classcode);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.JzzcNstzmxb model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.JzzcNstzmxb model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			dal.Delete(ID);
		}
		/// <summary>
		/// 获得数据表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.JzzcNstzmxb> GetListArray()
		{
            return dal.GetListArray();
		}
        
        public void TaxItemUpdate()
        {
            ColumnRuleDal ruleDal = new ColumnRuleDal();
            string strWhere = "ssb='JzzcNstzmxb'";
            List<ColumnRule> ysgxblist = ruleDal.GetListArray(strWhere);           

            //1.打开连接
            new TaxItem().OpenConnection();
            foreach (ColumnRule ent in ysgxblist)
            {
                // The rule supplies both the summed column (zdmc) and the table (ssb), while the
                // ClassCode filter is fixed at '1001' for every rule.
                string SQL = "select  sum(" + ent.zdmc + ") from " + ent.ssb + " where ClassCode ='1001'";

                object o = SqlHelper.ExecuteScalar(SQL);
                // SUM over no matching rows comes back as DBNull, which takes the else branch and
                // sets the target item to "0" instead of skipping it.
                if (o != DBNull.Value && o != null)
                {
                    // The sum is converted to decimal and passed to TaxItem.Update as text
                    // produced by ToString under the current culture.
                    decimal value = Convert.ToDecimal(o);                    
                    new TaxItem().Update(ent.zbxmh, value.ToString());
                }
                else
                {
                    new TaxItem().Update(ent.zbxmh, "0");
                }
            }
            new TaxItem().CloseConnection();
        }
		#endregion  BasicMethod
	}
}
