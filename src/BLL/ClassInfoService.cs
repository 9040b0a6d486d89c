/*
 * Stores rows of a per-class value table through a data repository and writes values derived from
 * them into tax items. Most methods pass their arguments straight to DAL.ClassInfoRepository and
 * return its result. TaxItemUpdate reads the column rules whose table is RjjcdlYhmxb, opens the
 * TaxItem connection, takes the maxima of six row codes from this table, writes one two-decimal
 * value per rule, and then closes the connection. Rules 31190 and 31210 are filled from one
 * comparison of those maxima, and every other rule reads the column and table that the rule itself
 * names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using Utility;
using Entity;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类ClassInfoService 的摘要说明。
	/// </summary>
	public class RjjcdlYhmxb
	{
		/// <summary>
		/// Single repository instance that every forwarding method of this object uses.
		/// </summary>
		private readonly DAL.ClassInfoRepository dal=new DAL.ClassInfoRepository();
		public RjjcdlYhmxb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ClassInfo model)
		{
			dal.Add(model);
		}
        /// <summary>
        /// Passes the class code and value unchanged to the repository's UpdateJbxx.
        /// </summary>
        public void UpdateJbxx(string classcode,string xvalue)
        {
            dal.UpdateJbxx(classcode, xvalue);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.ClassInfo model)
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
		/// 查询数据列表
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
		#endregion  BasicMethod
        /// <summary>
        /// The flag goes unchanged to the repository, which builds the entity list.
        /// </summary>
        public List<Entity.ClassInfo> GetListArray(int XsFlag)
        {
            return dal.GetListArray(XsFlag);
        }

        public string GetStr(string classcode)
        {
            return dal.GetStr(classcode);
        }

        public void TaxItemUpdate()
        {
            try
            {
                DAL.ColumnRuleDal taxRelationRepository = new DAL.ColumnRuleDal();
                // Only rules whose ssb column names this table are processed.
                string sWhere = "ssb='RjjcdlYhmxb'";
                List<Entity.ColumnRule> taxRelationList = taxRelationRepository.GetListArray(sWhere);
                // The connection is opened before any TaxItem Update and closed after the loop.
                new TaxItem().OpenConnection();
                decimal xjms = 0;
                decimal zjs = 0;
                decimal bgfy = 0;
                decimal gjss = 0;
                decimal sndk = 0;
                decimal yhmxbsdse = 0;
                // Loads every row through a fresh instance, so the maxima below are taken over the
                // whole table.
                DataTable dt = new RjjcdlYhmxb().GetAllList().Tables[0];

                // Max(xvalue) over rows with hc '12'. With no matching row the result is DBNull
                // and zjs stays 0, and text that fails to parse also gives 0 because TryParse
                // writes 0 on failure.
                object obj = dt.Compute("Max(xvalue)", "hc='12'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out zjs);
                }
                obj = dt.Compute("Max(xvalue)", "hc='14'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out bgfy);
                }
                obj = dt.Compute("Max(xvalue)", "hc='18'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out gjss);
                }
                obj = dt.Compute("Max(xvalue)", "hc='20'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out xjms);
                }
                obj = dt.Compute("Max(xvalue)", "hc='35'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out sndk);
                }
                obj = dt.Compute("Max(xvalue)", "hc='41'");
                if (obj != null && obj != DBNull.Value && !string.IsNullOrEmpty(obj.ToString()))
                {
                    decimal.TryParse(obj.ToString(), out yhmxbsdse);
                }
                // Each rule leads to at most one Update call, keyed by its zbxmh.
                foreach (Entity.ColumnRule item in taxRelationList)
                {
                    // Example: zjs 100, bgfy 20, gjss 50, sndk 30 and xjms 10 give 120 >= 90, so
                    // 31190 receives yhmxbsdse and 31210 receives 0.00. The two conditions are
                    // exact opposites, so exactly one of the two items gets the value.
                    if (item.zbxmh == "31190")
                    {
                        if (zjs + bgfy >= gjss + sndk + xjms)
                        {
                            new TaxItem().Update(item.zbxmh, yhmxbsdse.ToString("0.00"));
                        }
                        else
                        {
                            new TaxItem().Update(item.zbxmh, "0.00");
                        }

                    }
                    else if (item.zbxmh == "31210")
                    {
                        if (zjs + bgfy < gjss + sndk + xjms)
                        {
                            new TaxItem().Update(item.zbxmh, yhmxbsdse.ToString("0.00"));
                        }
                        else
                        {
                            new TaxItem().Update(item.zbxmh, "0.00");
                        }
                    }
                    else
                    {
                        // The column name and table name come from the rule row and are
                        // concatenated into the SQL, while only the class code, taken from the
                        // rule's flag, is bound as a parameter.
                        string sql = "select  " + item.zdmc + "  from " + item.ssb + "  where ClassCode=? ";
                        // OleDb binds parameters by position to the single ?, so the parameter
                        // name plays no part in matching.
                        object ob = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { new OleDbParameter("@ClassCode", item.flag + string.Empty) });
                        // When the query returns no row or a null value, this rule's tax item is
                        // not written.
                        if (ob != null && ob != DBNull.Value)
                        {
                            decimal de = 0;
                            // A value that does not parse is written as 0.00.
                            decimal.TryParse(ob.ToString(), out de);
                            new TaxItem().Update(item.zbxmh, de.ToString("0.00"));
                        }
                    }

                }
                new TaxItem().CloseConnection();
            }
            catch (Exception)
            {

                // Rethrows the original exception unchanged, with its stack trace.
                throw;
            }

        }
    }
}
