/*
 * Wraps a DAL for one detail table, adds two dictionary lookups and copies values from that table
 * into tax return line items. Most methods simply forward to the DAL. TaxItemUpdate reads the
 * column rules whose ssb is Rjjcdlqyyhmxb and reads one value per rule by row number. It writes
 * that value to the rule's own item, then uses the company fields v30155, v30211 and v30212 to
 * pick at most one of thirteen codes. SetZero gives that code the amount and zeroes the other
 * twelve. When a rule's value is missing, the rule's item and all thirteen codes are zeroed
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using DAL;
using Utility;


namespace BLL
{
    /// <summary>
    /// 业务逻辑类RjjcDetailService 的摘要说明。
    /// </summary>
    public class Rjjcdlqyyhmxb
    {
        private readonly DAL.RjjcDetailDal dal = new DAL.RjjcDetailDal();
        public Rjjcdlqyyhmxb()
        { }
        #region  BasicMethod

        #region  ExtensionMethod

        //更新一条数据
        public void UpdateJbxx(string classcode, string xvalue)
        {
            dal.UpdateJbxx(classcode, xvalue);
        }
        /// <summary>
        /// Returns "" when the code is missing or its name is DBNull. A null code is sent as an
        /// empty string.
        /// </summary>
        public string GetYhlx(string code)
        {
            string str = string.Empty;
            // OleDb binds parameters by position, so the single "?" takes the first parameter and
            // the name "@code" plays no part in matching.
            string sql = "select name from zd_rjjc_yh_2018 where code=?";

            object obj = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { new OleDbParameter("@code", code ?? string.Empty) });
            if (obj != DBNull.Value && obj != null)
            {
                str = obj.ToString();
            }
            else
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Returns "" when no pcode is found. A null code is sent as an empty string.
        /// </summary>
        public string GetPcode(string code)
        {
            string str = string.Empty;
            // Same lookup pattern as GetYhlx but against a different dictionary table, returning
            // pcode instead of name.
            string sql = "select pcode from zd_rjjc_jc_2018 where code=?";

            object obj = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { new OleDbParameter("@code", code ?? string.Empty) });
            if (obj != DBNull.Value && obj != null)
            {
                str = obj.ToString();
            }
            else
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// 是否初始化标志
        /// </summary>
        public void UpdateXsFlag(string xvalue)
        {
            dal.UpdateXsFlag(xvalue);
        }

        public void Update(Entity.Rjjcdlqyyhmxb model)
        {
            dal.Update(model);
        }

        public void Delete(int ID)
        {
            dal.Delete(ID);
        }
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        //获取单元格
        public List<int> AllCells(string XsFlag)
        {
            return dal.AllCells(XsFlag);

        }
        public Entity.Rjjcdlqyyhmxb GetEntity()
        {
            return dal.GetEntity();

        }

        //实体封装
        public List<Entity.Rjjcdlqyyhmxb> GetListArray(string XsFlag)
        {
            return dal.GetListArray(XsFlag);
        }

        /// <summary>
        /// 优惠税额回显
        /// </summary>
        /// 
        public void TaxItemUpdate()
        {

            DAL.ColumnRuleDal mydal = new DAL.ColumnRuleDal();
            string strwhera = "ssb='Rjjcdlqyyhmxb'";
            Entity.Rjjcdlqyyhmxb myRjjcxb = GetEntity();
            List<Entity.ColumnRule> yslst = mydal.GetListArray(strwhera);
            // Company information is read once before the loop, so every rule is matched against
            // the same company fields.
            Entity.CompanyInformation companyinfo = new CompanyInformation().GetModel();
            string gslx = companyinfo.v30155;
            string jmzl = companyinfo.v30211;
            string jmzl2 = companyinfo.v30212;
            string jmlx = GetPcode(companyinfo.v30155);
            // Each iteration that reaches SetZero or the missing-value branch rewrites all
            // thirteen codes. With several rules, the last such rule decides their final values.
            foreach (Entity.ColumnRule model in yslst)
            {
                // flag is concatenated into the SQL text unquoted, so it must be a plain numeric
                // row number.
                string hxSql = "select " + model.zdmc + " from " + model.ssb + "  where hc=" + model.flag;
                // These thirteen codes are the only ones SetZero and the missing-value branch
                // touch. SetZero compares each entry to the chosen code by string equality.
                string[] arr = new string[] { "31160", "31171", "31172", "31181", "31182", "31190", "31200", "31210", "31220", "31201", "31202", "31261", "31262" };
                // The query has no placeholders, so an empty parameter array is passed.
                object obj = SqlHelper.ExecuteScalar(hxSql, new OleDbParameter[0]);
                if (obj != DBNull.Value && obj != null)
                {
                    string xmcode = string.Empty;
                    // Convert.ToDecimal throws if the stored value is not numeric, which aborts
                    // the remaining rules.
                    decimal result = Convert.ToDecimal(obj);
                    // The rule's own item gets the amount before, and regardless of, the code
                    // chosen below.
                    new TaxItem().Update(model.zbxmh, result.ToString());
                    // Order matters: the "400" checks for types 120 and 130 come before the
                    // 210/220 checks, so a company matching both gets 31172 or 31182. If v30155
                    // matches no branch, the codes in arr are left unchanged.
                    if (companyinfo.v30155 == "110")
                    {
                        xmcode = "31160";

                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "120" && (companyinfo.v30211 == "400" || companyinfo.v30212 == "400"))
                    {
                        xmcode = "31172";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "130" && (companyinfo.v30211 == "400" || companyinfo.v30212 == "400"))
                    {
                        xmcode = "31182";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "120" && (companyinfo.v30211 == "210" || companyinfo.v30211 == "220" || companyinfo.v30212 == "210" || companyinfo.v30212 == "220"))
                    {
                        // Example: v30155 "120" with v30211 "300" and v30212 "210" fails the "400"
                        // check above and lands here, so 31171 gets the amount.
                        xmcode = "31171";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "130" && (companyinfo.v30211 == "210" || companyinfo.v30211 == "220" || companyinfo.v30212 == "210" || companyinfo.v30212 == "220"))
                    {
                        xmcode = "31181";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "210")
                    {
                        xmcode = "31190";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "220" || companyinfo.v30155 == "2320")
                    {
                        // Both "220" and "2320" lead to 31200.
                        xmcode = "31200";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "311" || companyinfo.v30155 == "321")
                    {
                        xmcode = "31210";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "312" || companyinfo.v30155 == "313" ||
                        companyinfo.v30155 == "314" || companyinfo.v30155 == "322" || companyinfo.v30155 == "323" ||
                        companyinfo.v30155 == "324")
                    {
                        // Six different v30155 values all lead to 31220.
                        xmcode = "31220";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "400")
                    {
                        xmcode = "31201";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "500")
                    {
                        xmcode = "31202";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "140")
                    {
                        xmcode = "31261";
                        SetZero(arr, xmcode, result);
                    }
                    else if (companyinfo.v30155 == "150")
                    {
                        xmcode = "31262";
                        SetZero(arr, xmcode, result);
                    }

                }
                else
                {

                    // Zeroing here does not depend on v30155, so even a company that matches no
                    // branch above has all thirteen codes cleared.
                    new TaxItem().Update(model.zbxmh, "0");

                    foreach (string s in arr)
                    {
                        new TaxItem().Update(s, "0");

                    }
                }
            }
        }

        /// <summary>
        /// Writes result to xmcode and 0 to every other entry of array. Example: xmcode 31190 gets
        /// the amount, and the other twelve codes get 0.
        /// </summary>
        private static void SetZero(string[] array, string xmcode, decimal result)
        {
            // A new TaxItem is created for each write. Thirteen updates are issued in all: one
            // with the amount and twelve with zero.
            new TaxItem().Update(xmcode, result.ToString());

            foreach (string s in array)
            {
                if (s != xmcode)
                {
                    new TaxItem().Update(s, "0");
                }
            }
        }

        #endregion  ExtensionMethod

        #endregion  BasicMethod
    }
}
