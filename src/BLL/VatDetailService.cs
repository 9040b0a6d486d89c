/*
 * Wraps DAL.VatDetailDal for QyczNstzmxb rows and copies selected column values into tax items.
 * chgAddSave writes edited table rows back one by one, while TaxItemUpdate reads each ColumnRule
 * mapping for this table, fetches one value with a parameterised query and stores it in TaxItem at
 * once rather than in a batch.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类VatDetailService 的摘要说明。
    /// </summary>
    public class QyczNstzmxb
	{
		private readonly DAL.VatDetailDal dal=new DAL.VatDetailDal();
        public QyczNstzmxb()
		{}


        ///   /// 增加一条数据
        ///   
        public void Add(Entity.QyczNstzmxb model)
        {
            dal.Add(model);
        }
        ///   /// 更新一条数据
        ///   
        public void Update(Entity.QyczNstzmxb model)
        {
            dal.Update(model);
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
            return GetList("");
        }

        public List<Entity.QyczNstzmxb> GetListArray()
        {
            return dal.GetListArray();
        }



        public void chgAddSave(DataTable dt)
        {
            Entity.QyczNstzmxb model = new Entity.QyczNstzmxb();
            List<Entity.QyczNstzmxb> lst = new List<Entity.QyczNstzmxb>();
            QyczNstzmxb bll = new QyczNstzmxb();
            // One model object is refilled from each row and passed to Update before the next row
            // overwrites it; an empty or DBNull cell gives an empty string, so Convert.ToDecimal
            // throws a FormatException and the remaining rows are not saved.
            foreach (DataRow dr in dt.Rows)
            {
                model.ID = Convert.ToInt32(dr["ID"]);
                model.ybZzje = Convert.ToDecimal(dr["ybZzje"].ToString());
                model.ybSsje = Convert.ToDecimal(dr["ybSsje"].ToString());
                model.ybNstzje = Convert.ToDecimal(dr["ybNstzje"].ToString());
                model.tsZzje = Convert.ToDecimal(dr["tsZzje"].ToString());
                model.tsSsje = Convert.ToDecimal(dr["tsSsje"].ToString());
                model.tsNstzje = Convert.ToDecimal(dr["tsNstzje"].ToString());
                model.nstzje = Convert.ToDecimal(dr["nstzje"].ToString());
                bll.Update(model);
            }
        }

        public void TaxItemUpdate()
        {
            // This local dal hides the class's VatDetailDal field within the method.
            DAL.ColumnRuleDal dal = new DAL.ColumnRuleDal();
            string strwhera = " ssb='QyczNstzmxb'";
            List<Entity.ColumnRule> yslst = dal.GetListArray(strwhera);
            new TaxItem().OpenConnection();
            foreach (Entity.ColumnRule model in yslst)
            {
                // The OleDb ? placeholder is bound by position, so the parameter's name plays no
                // part; a null flag is sent as an empty string.
                string sql = "select " + model.zdmc + " from " + model.ssb + " where ClassCode=?";
                object obj = Utility.SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { new OleDbParameter("@ClassCode", model.flag ?? string.Empty) });
                if (obj != DBNull.Value && obj != null)
                {
                    decimal result = Convert.ToDecimal(obj);
                    // A zbxmh of * marks a rule whose value is read but not stored.
                    if (model.zbxmh != "*")
                    {
                        new TaxItem().Update(model.zbxmh, result.ToString());
                    }

                }
            }
            new TaxItem().CloseConnection();
        }
    }
}
