/*
 * Wraps DAL.Yjjsxfzc for lookup, insert, upsert, delete and listing, and pushes column totals into
 * tax items. TaxItemUpdate reads the caller-filled Records DataSet and sums each column named by
 * this table's ColumnRule rows. It writes each total to its TaxItem target between an open and a
 * close connection call.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Entity;
namespace BLL
{
	/// <summary>
	/// PayableTaxService
	/// </summary>
	public class PayableTaxService
	{
		private readonly DAL.Yjjsxfzc dal=new DAL.Yjjsxfzc();
        /// <summary>
        /// The caller fills this before calling TaxItemUpdate, which reads only its first table, so
        /// an empty DataSet makes Tables[0] throw.
        /// </summary>
        public DataSet Records = new DataSet();
		public PayableTaxService()
		{}
		#region  Method

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(Entity.Yjjsxfzc model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(Entity.Yjjsxfzc model)
		{
            // Rejects a record without zclb before touching the database, then updates it when the
            // ID exists and inserts it otherwise.
            if (model.zclb == null)
            {
                throw new ArgumentNullException();
            }

            if (dal.Exists(model.ID))
            {
                dal.Update(model);
            }
            else
            {
                dal.Add(model); 
            }
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			dal.Delete(ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty filter string asks GetList for all rows.
			return GetList("");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.Yjjsxfzc> GetListArray()
		{
			return dal.GetListArray();
		}

        /// <summary>
        /// 生成指标值到tax
        /// </summary>
        public void TaxItemUpdate()
        {

            DAL.ColumnRuleDal ysgxc = new DAL.ColumnRuleDal();
            // Selects the rules for this table; each rule pairs a source column name zdmc with a
            // target item zbxmh.
            string sql = "ssb='Yjjsxfzc'";
            List<ColumnRule> li_ysgxb = ysgxc.GetListArray(sql);
            
            new TaxItem().OpenConnection();
            foreach (ColumnRule y in li_ysgxb)
            {
                // Sums the named column over every row; with no rows or only nulls the result is
                // DBNull, which takes the else branch and writes 0.
                object jeObj = Records.Tables[0].Compute("sum(" + y.zdmc + ")", "");
                if (jeObj != DBNull.Value && jeObj != null)
                {
                    decimal je = Convert.ToDecimal(jeObj);
                    new TaxItem().Update(y.zbxmh, je.ToString());
                }
                else
                {
                    new TaxItem().Update(y.zbxmh, "0");
                }

            }
            new TaxItem().CloseConnection();
        }


		#endregion
	}
}
