/*
 * Loads and saves company information by reflection, pairing each public property of
 * Entity.CompanyInformation with the table column of the same name. GetModel copies the lowest-ID
 * row into a new entity. Update reads the column set from an empty query and builds one positional
 * parameter per matching property. It then inserts or updates depending on the row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Utility;

namespace DAL
{
    /// <summary>
    /// 数据访问类:CompanyInformation（企业基础信息，表中只有一行）
    /// 属性与表 CompanyInformation 的同名列一一对应。
    /// </summary>
    public class CompanyInformation
    {
        public CompanyInformation()
        { }

        /// <summary>
        /// 得到企业信息实体，表中无记录时返回 null
        /// </summary>
        public Entity.CompanyInformation GetModel()
        {
            DataTable dt = SqlHelper.Query("select * from CompanyInformation order by ID").Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Entity.CompanyInformation model = new Entity.CompanyInformation();
            DataRow row = dt.Rows[0];
            foreach (PropertyInfo pi in typeof(Entity.CompanyInformation).GetProperties())
            {
                if (!pi.CanWrite || !dt.Columns.Contains(pi.Name))
                {
                    continue;
                }
                // 空的文本列读作 ""（与其他 DAL 的 row["X"].ToString() 相同），其他类型的空列保持默认值
                if (row[pi.Name] == DBNull.Value)
                {
                    if (pi.PropertyType == typeof(string))
                    {
                        pi.SetValue(model, "", null);
                    }
                    continue;
                }
                // Nullable properties are converted to their underlying type. For example, an
                // Int32 value 5 bound to a decimal? property becomes ChangeType(5, decimal) = 5m,
                // which then boxes into the nullable.
                Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                pi.SetValue(model, Convert.ChangeType(row[pi.Name], t), null);
            }
            return model;
        }

        /// <summary>
        /// 更新企业信息（表中无记录时新增一行）
        /// </summary>
        public void Update(Entity.CompanyInformation model)
        {
            // where 1=0 returns no rows but still carries the column schema used to filter
            // properties.
            DataTable dt = SqlHelper.Query("select * from CompanyInformation where 1=0").Tables[0];
            List<string> cols = new List<string>();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            foreach (PropertyInfo pi in typeof(Entity.CompanyInformation).GetProperties())
            {
                // ID is skipped, so it is never written. A null property value is sent as DBNull.
                if (!pi.CanRead || string.Equals(pi.Name, "ID", StringComparison.OrdinalIgnoreCase) || !dt.Columns.Contains(pi.Name))
                {
                    continue;
                }
                cols.Add(pi.Name);
                parameters.Add(new OleDbParameter("@" + pi.Name, pi.GetValue(model, null) ?? DBNull.Value));
            }
            object count = SqlHelper.ExecuteScalar("select count(*) from CompanyInformation");
            string sql;
            if (Convert.ToInt32(count) == 0)
            {
                // Placeholders are bare ? and follow the order of cols, which is also the order of
                // parameters. With cols A and B this gives insert into CompanyInformation
                // ([A],[B]) values (?,?).
                sql = "insert into CompanyInformation ([" + string.Join("],[", cols.ToArray()) + "]) values (" + string.Join(",", cols.ConvertAll(c => "?").ToArray()) + ")";
            }
            else
            {
                // There is no where clause, so every existing row is set. With cols A and B this
                // reads update CompanyInformation set [A]=?,[B]=?.
                sql = "update CompanyInformation set [" + string.Join("]=?,[", cols.ToArray()) + "]=?";
            }
            SqlHelper.ExecuteNonQuery(sql, parameters.ToArray());
        }

        /// <summary>
        /// 由会计准则代码（v201）取企业类型（TaxItem/TaxItemhd 的 Freedom2）
        /// </summary>
        public string GetAssytemtype(string asstype)
        {
            Entity.CompanyType model = new CompanyType().GetModel(asstype);
            // When GetModel finds nothing, the result is an empty string rather than null.
            return model == null ? "" : model.Code;
        }
    }
}
