/*
 * Business layer for the reserve tax-adjustment detail table. Add, update, delete and read calls
 * are forwarded to DAL.TshyzbjNstzmxb. chgAddSave writes edited grid rows back one update at a
 * time. TaxItemUpdate copies cell values into tax items, using the ColumnRule rows registered for
 * this table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entity;
using Utility;
namespace BLL
{
	/// <summary>
	/// 金融企业准备金纳税调整明细表送表
	/// </summary>
	public class TshyzbjNstzmxb
	{
		/// <summary>
		/// The single data-access object shared by the forwarding methods.
		/// </summary>
		private readonly DAL.TshyzbjNstzmxb dal=new DAL.TshyzbjNstzmxb();
		public TshyzbjNstzmxb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 增加数据
		/// </summary>
		public void Add(Entity.TshyzbjNstzmxb model)
		{
            dal.Add(model);
		}

        /// <summary>
        /// 修改数据
        /// </summary>
        public  void Update(Entity.TshyzbjNstzmxb model)
        {
            dal.Update(model);
        }

        public   void Delete(int ID)
        {
            dal.Delete(ID);
        }

        public List<Entity.TshyzbjNstzmxb> GetListArray()
        {
            return dal.GetListArray();
        }

       /// <summary>
       /// One model object is reused. Each row overwrites its ID and three amounts before the
       /// update. A DBNull amount makes Convert.ToDecimal throw, which stops the remaining rows.
       /// </summary>
       public void chgAddSave(DataTable dt)
		{
			Entity.TshyzbjNstzmxb model = new Entity.TshyzbjNstzmxb();
			List<Entity.TshyzbjNstzmxb> list = new List<Entity.TshyzbjNstzmxb>();
			TshyzbjNstzmxb bll = new TshyzbjNstzmxb();

			foreach (DataRow r in dt.Rows)
			{
                model.ID = Convert.ToInt32(r["ID"]);
                model.zzje = Convert.ToDecimal(r["zzje"]);
                model.ssje = Convert.ToDecimal(r["ssje"]);
				model.nstzje = Convert.ToDecimal(r["nstzje"]);
				bll.Update(model);
			}
		}



       public void TaxItemUpdate()
       {

           DAL.ColumnRuleDal columnRuleDal = new DAL.ColumnRuleDal();
           // Only rules registered for this table are loaded.
           string where = " ssb='TshyzbjNstzmxb'";
           List<ColumnRule> list = columnRuleDal.GetListArray(where);

           // The connection is opened before the loop and closed after it, around all TaxItem
           // updates.
           new TaxItem().OpenConnection();
           foreach (ColumnRule mxb in list)
           {
               // Each rule names a column (zdmc), a table (ssb) and a row (ClassCode = flag).
               // ExecuteScalar returns the first cell.
               string sqls = "select " + mxb.zdmc + " from " + mxb.ssb + " where ClassCode='" + mxb.flag + "'";
               object cellValue = SqlHelper.ExecuteScalar(sqls);
               // An empty cell or a missing row leaves the target tax item unchanged.
               if (cellValue != System.DBNull.Value && cellValue != null)
               {
                   decimal xmje = Convert.ToDecimal(cellValue);
                   // A target of "*" means the rule has no tax item to update.
                   if (mxb.zbxmh != "*")
                   {
                       new TaxItem().Update(mxb.zbxmh, xmje.ToString());
                   }
               }
           }

           new TaxItem().CloseConnection();
       }
	#endregion  BasicMethod
	}
}
