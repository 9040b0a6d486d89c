/*
 * Keeps the Sedmyhmxb rows stored through DAL.SecondReliefDetailDal, spreads amounts across them
 * and copies their totals into tax items. TaxItemUpdateSecond first runs sedyjs, which loads all
 * rows, recomputes their allocation columns in memory and writes each row back, then runs
 * TaxItemUpdate, which reads the rows again and turns the ColumnRule mappings into update
 * statements sent as one batch. TaxItemUpdate also takes three values straight from the company
 * information record and uses Eval to turn year expressions in rule flags into numbers.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类SecondReliefDetailService 的摘要说明。
    /// </summary>
    public class SecondReliefDetailService
    {
        private readonly DAL.SecondReliefDetailDal dal = new DAL.SecondReliefDetailDal();
        public SecondReliefDetailService()
        { }

        #region  BasicMethod

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.Sedmyhmxb model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.Sedmyhmxb model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            return dal.Delete();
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
        public List<Entity.Sedmyhmxb> GetListArray(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 转换物品数据列表
        /// </summary>
        public List<Entity.Sedmyhmxb> DataTableToList(DataTable dt)
        {
            List<Entity.Sedmyhmxb> lst = new List<Entity.Sedmyhmxb>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Entity.Sedmyhmxb cm;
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

        #region  自定义函数
        /// <summary>
        /// 表间取数优惠税额回显
        /// </summary>
        public void TaxItemUpdate()
        {
            Entity.CompanyInformation companyinfo = new CompanyInformation().GetModel();
            // v403 is the year text substituted for MaxYear in the rule flags below.
            string MaxYear = companyinfo.v403;
            DAL.ColumnRuleDal mydal = new DAL.ColumnRuleDal();
            string sql = "ssb='Sedmyhmxb'";
            List<Entity.ColumnRule> yslst = mydal.GetListArray(sql);
            DataTable dtDataTable = GetList("").Tables[0];
            List<string> SqlLst = new List<string>();
            
            foreach (Entity.ColumnRule model in yslst)
            {
                // Rules flagged CompanyInformation copy a company field instead of summing table
                // data; only the three zdmc values tested here produce a statement.
                if (model.flag == "CompanyInformation")
                {
                    if (model.zdmc == "VA107050R9")
                    {
                        string Update = new TaxItem().CreateUpdateSql(companyinfo.VA107050R9, model.zbxmh);
                        SqlLst.Add(Update);
                    }
                    else if (model.zdmc == "VA107050R10")
                    {
                        string Update = new TaxItem().CreateUpdateSql(companyinfo.VA107050R10, model.zbxmh);
                        SqlLst.Add(Update);

                    }
                    else if (model.zdmc == "VA107050R11")
                    {
                        string Update = new TaxItem().CreateUpdateSql(companyinfo.VA107050R11, model.zbxmh);
                        SqlLst.Add(Update);
                    }
                }
                else
                {
                    // Once MaxYear is replaced, the flag is evaluated as a JScript expression, so
                    // a flag like MaxYear-1 yields the year one less than v403 and selects rows
                    // whose kyear equals it.
                    string evalstr = Eval(model.flag.Replace("MaxYear", MaxYear)).ToString();
                    object obj = dtDataTable.Compute("sum(" + model.zdmc + ")", "kyear=" + evalstr + "");
                    // Compute returns DBNull when no row matches the year, and that case writes 0,
                    // so every table-data rule yields a statement.
                    if (obj != DBNull.Value && obj != null)
                    {
                        decimal rs = Convert.ToDecimal(obj);

                        string Update = new TaxItem().CreateUpdateSql(rs, model.zbxmh);
                        SqlLst.Add(Update);
                    }
                    else
                    {
                        // 不存在的取值等于0
                        decimal rs = 0;
                        string Update = new TaxItem().CreateUpdateSql(rs, model.zbxmh);
                        SqlLst.Add(Update);
                    }



                }
            }

            // All collected statements go to ExecuteSqlTran together after the loop.
            Utility.SqlHelper.ExecuteSqlTran(SqlLst);

        }
        /// <summary>
        /// 高新2次计算更新
        /// </summary>
        public void TaxItemUpdateSecond()
        {
            // The order matters: sedyjs saves recomputed rows first, so TaxItemUpdate, which
            // rereads the table, copies the new totals.
            sedyjs();
            TaxItemUpdate();
        }

        private void sedyjs()
        {
            // koujfe is the value jsClass.result returns for this expression; it is stored in the
            // last row's BndYnse2 and later spent on any uncovered remainder in Bnse11.
            decimal koujfe = Convert.ToDecimal(new jsClass().result("10250-10260"));
            DataTable dt = new SecondReliefDetailService().GetAllList().Tables[0];
            dt.Rows[dt.Rows.Count - 1]["BndYnse2"] = koujfe.ToString("0.00");


            // mjs holds the BndYnse2 amounts of every row except the last, one slot per row, so
            // the table may have at most six rows.
            decimal[] mjs = new decimal[5];
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                mjs[i] = Convert.ToDecimal(dt.Rows[i]["BndYnse2"].ToString());
            }
            for (int m = 0; m < dt.Rows.Count; m++)
            {
                decimal rs4 = Convert.ToDecimal(dt.Rows[m]["BnyxTze4"].ToString());
                // Row m draws only from slots m to 4, taking each slot in turn until its BnyxTze4
                // is covered, writing each amount taken into column ordinal 4+j and reducing the
                // slot; once covered, the remaining columns get 0. Example: slots 100 and 50 with
                // BnyxTze4 120 write 100 and 20 and leave 30 in the second slot.
                for (int j = m; j < mjs.Length; j++)
                {
                    decimal js = mjs[j];
                    if (js >= rs4)
                    {
                        dt.Rows[m][4 + j] = rs4.ToString("0.00");
                        mjs[j] = js - rs4;
                        rs4 = 0;
                    }
                    else
                    {
                        dt.Rows[m][4 + j] = js.ToString("0.00");
                        mjs[j] = 0;
                        rs4 = rs4 - js;
                    }
                }
                // Any part still uncovered is taken from koujfe, which carries over between rows,
                // so earlier rows use it first; a fully covered row gets a Bnse11 of 0.
                if (rs4 > 0 && koujfe > 0)
                {
                    if ((koujfe - rs4) >= 0)
                    {
                        dt.Rows[m]["Bnse11"] = rs4.ToString("0.00");
                        koujfe = koujfe - rs4;
                        rs4 = 0;
                    }
                    else
                    {
                        dt.Rows[m]["Bnse11"] = koujfe;
                        rs4 = rs4 - koujfe;
                        koujfe = 0;
                    }

                }
                else
                {
                    dt.Rows[m]["Bnse11"] = 0;
                }

                // Cells written above as formatted text are read back through ToString and
                // Convert.ToDecimal, so each summed cell must hold numeric text; Kjzse12 is then
                // what remains of BnyxTze4 after jg10 and Bnse11.
                dt.Rows[m]["jg10"] = Convert.ToDecimal(dt.Rows[m]["jg5"].ToString()) +
                                    Convert.ToDecimal(dt.Rows[m]["jg6"].ToString()) +
                                    Convert.ToDecimal(dt.Rows[m]["jg7"].ToString()) +
                                     Convert.ToDecimal(dt.Rows[m]["jg8"].ToString()) +
                                      Convert.ToDecimal(dt.Rows[m]["jg9"].ToString());

                dt.Rows[m]["Kjzse12"] = Convert.ToDecimal(dt.Rows[m]["BnyxTze4"].ToString()) -
                                        Convert.ToDecimal(dt.Rows[m]["jg10"].ToString()) -
                                        Convert.ToDecimal(dt.Rows[m]["Bnse11"].ToString());
            }
            var models = DataTableToList(dt);
            // The row updates are bracketed by TaxItem's OpenConnection and CloseConnection calls.
            new TaxItem().OpenConnection();

            foreach (Entity.Sedmyhmxb model in models)
            {
                Update(model);
            }
            new TaxItem().CloseConnection();
        }

        public object Eval(string s)
        {
            // A new JScript engine is set up on each call and JScriptEvaluate runs s as script,
            // returning its result object; for example "7-1" gives 6.
            Microsoft.JScript.Vsa.VsaEngine ve = new Microsoft.JScript.Vsa.VsaEngine();
            ve.InitVsaEngine("", new Microsoft.JScript.Vsa.BaseVsaSite());
            return Microsoft.JScript.Eval.JScriptEvaluate(s, ve);
        }
        #endregion

        #endregion  BasicMethod


        #endregion  BasicMethod
    }
}
