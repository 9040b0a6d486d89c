/*
 * Works with the single-row company table and the related report tables. Most methods hand off to
 * DAL.CompanyInformation or run one SqlHelper query. GetJmsfzcom maps an ID-type name to its code
 * in a data row. TaxItemUpdate copies numeric company values into tax items, following the column
 * rules whose ssb is CompanyInformation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace BLL
{
    /// <summary>
    /// 企业基础信息（表 CompanyInformation，一行）及与之相关的申报表状态、表间预警。
    /// </summary>
    public class CompanyInformation
    {
        private readonly DAL.CompanyInformation dal = new DAL.CompanyInformation();

        public CompanyInformation()
        { }

        /// <summary>
        /// 得到企业信息，未保存过企业信息时为 null
        /// </summary>
        public Entity.CompanyInformation GetModel()
        {
            return dal.GetModel();
        }

        /// <summary>
        /// 保存企业信息
        /// </summary>
        public void Update(Entity.CompanyInformation model)
        {
            if (model == null)
            {
                // Rejecting null here means the data layer never receives a missing model.
                throw new ArgumentNullException();
            }
            dal.Update(model);
        }

        /// <summary>
        /// 由会计准则代码取企业类型（TaxItem.Freedom2）
        /// </summary>
        public string GetComType(string asstype)
        {
            return dal.GetAssytemtype(asstype);
        }

        /// <summary>
        /// 把证件种类名称换成证件种类代码写入申报行的 col 列；名称未登记时照原样写入
        /// </summary>
        public void GetJmsfzcom(DataRow row, string col, string sfzjzl)
        {
            // The name is trimmed, and null becomes an empty string, so the bound parameter is
            // never null.
            object code = SqlHelper.ExecuteScalar("select SfzDm from SfzzlTable where SfzMc=?", new OleDbParameter("@SfzMc", (sfzjzl ?? "").Trim()));
            // When no code is registered, the trimmed name itself is stored. For example, " 其他 "
            // is written as "其他".
            row[col] = code == null || code == DBNull.Value ? (sfzjzl ?? "").Trim() : code.ToString();
        }

        /// <summary>
        /// 老版本企业信息升级。随程序发布的数据库即本版本的结构，没有需要升级的老版本记录。
        /// </summary>
        public void GetOldCom()
        {
        }

        /// <summary>
        /// 年度纳税申报表单及其填报状态（ndnssbb）
        /// </summary>
        public DataTable GetSbbd()
        {
            return SqlHelper.Query("select * from ndnssbb order by BbCode").Tables[0];
        }

        /// <summary>
        /// 表间预警规则（ClassCode, TSXM, TS, VALUE1, VALUE2, GX）
        /// </summary>
        public DataTable GetYJ()
        {
            return SqlHelper.Query("select * from Bjyj order by ID").Tables[0];
        }

        /// <summary>
        /// 保存申报表单的填报状态（一个事务）
        /// </summary>
        public void UpdateNdnssbbState(List<string> sqllist)
        {
            SqlHelper.ExecuteSqlTran(sqllist);
        }

        /// <summary>
        /// 按对应关系（ysgxb, ssb='CompanyInformation'）把企业信息中的金额写入报表项目
        /// </summary>
        public void TaxItemUpdate()
        {
            // Each rule pairs a CompanyInformation column (zdmc) with a tax item number (zbxmh).
            List<Entity.ColumnRule> yslst = new DAL.ColumnRuleDal().GetListArray(" ssb='CompanyInformation'");
            TaxItem taxitem = new TaxItem();
            foreach (Entity.ColumnRule model in yslst)
            {
                // zdmc is joined into the SQL as a column name, and the scalar is taken from the
                // first row returned.
                object obj = SqlHelper.ExecuteScalar("select " + model.zdmc + " from CompanyInformation");
                decimal result;
                // Null, DBNull and non-numeric values are skipped, and their tax item is left
                // unchanged. For example, "abc" is ignored, while "1200.50" is written.
                if (obj != null && obj != DBNull.Value && decimal.TryParse(obj.ToString(), out result))
                {
                    taxitem.Update(model.zbxmh, result.ToString());
                }
            }
        }
    }
}
