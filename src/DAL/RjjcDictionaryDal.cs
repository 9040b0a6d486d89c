/*
 * Reads the zd_rjjc dictionary table through SqlHelper and maps its rows to Entity.Zd_Rjjc
 * objects, Entity.Zd_Rjjcbyxx objects or plain xmmc strings. Each query method builds its SQL
 * text, reads the whole result with a data reader and passes every row to the matching Reader*
 * mapper. The selected columns must therefore include whatever that mapper reads.
 */
using System;                       
using System.Data;                  
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;
namespace DAL
{
    /// <summary>
    /// 数据访问类:RjjcDictionaryDal
    /// </summary>
    public class RjjcDictionaryDal
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.Zd_Rjjc> GetListArray()
        {
            // Returns all rows with no filter and no ORDER BY, so the order is whatever the
            // database returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,code, xmmc,pcode ");
            strSql.Append(" FROM zd_rjjc ");
            List<Entity.Zd_Rjjc> list = new List<Entity.Zd_Rjjc>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
        }

        /// <summary>
        /// 获得整体减表员
        /// </summary>
        public List<Entity.Zd_Rjjcbyxx> GetListArray(string pcode, string rjtype)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select code, xmmc ,pcode");
            strSql.Append(" FROM zd_rjjc ");
            // The constant "1=1" lets each optional filter start with " and", whether or not an
            // earlier filter was added.
            strSql.Append(" where 1=1");
            // An empty pcode adds no filter. A null pcode is not equal to "", so it becomes the
            // filter pcode = ''.
            if (pcode != "")
            {
                strSql.Append(" and pcode ='" + (pcode ?? "").Replace("'", "''") + "' ");
            }
            if (rjtype != "")
            {
                // rjtype "0" or "1" keeps rows with type1 0 or 1, and rjtype "2" keeps rows with
                // type1 0 or 2. Any other non-empty value adds no type filter.
                if (rjtype == "0" || rjtype == "1")
                {
                    strSql.Append(" and (type1 ='" + "0" + "'" + " or type1='" + "1" + "')");
                }
                else if (rjtype == "2")
                {
                    strSql.Append(" and (type1 ='" + "0" + "'" + " or type1='" + "2" + "')");
                }
            }
            strSql.Append("  order by ID ");
            List<Entity.Zd_Rjjcbyxx> list = new List<Entity.Zd_Rjjcbyxx>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    // pcode is selected, but ReaderBindByxx copies only code and xmmc.
                    list.Add(ReaderBindByxx(dataReader));
                }
            }
            return list;

        }

        public List<string> GetListArrayBycode(string pcode)
        {
            // Returns xmmc names for one pcode, or for every row when pcode is empty. No ORDER BY
            // is applied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select xmmc ");
            strSql.Append(" FROM zd_rjjc ");
            if (pcode != "")
            {
                strSql.Append(" where pcode ='" + (pcode ?? "").Replace("'", "''") + "'");
            }
            List<string> list = new List<string>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBindByCode(dataReader));
                }
            }
            return list;
        }

        public Entity.Zd_Rjjc ReaderBind(IDataReader dataReader)
        {
            // The reader must contain ID, code, xmmc and pcode. NULL text columns become ""
            // through ToString, and a NULL ID leaves Id at its default.
            Entity.Zd_Rjjc model = new Entity.Zd_Rjjc();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Id = Convert.ToInt32(ojb);
            }
            model.Code = dataReader["code"].ToString();
            model.Xmmc = dataReader["xmmc"].ToString();
            model.Pcode = dataReader["pcode"].ToString();
            return model;
        }
        /// <summary>
        /// 整体减免减表code、name
        /// </summary>
        public Entity.Zd_Rjjcbyxx ReaderBindByxx(IDataReader dataReader)
        {
            Entity.Zd_Rjjcbyxx model = new Entity.Zd_Rjjcbyxx();
            model.Code = dataReader["code"].ToString();
            model.Xmmc = dataReader["xmmc"].ToString();
            return model;
        }

        /// <summary>
        /// 整体减免减表name
        /// </summary>
        public string ReaderBindByCode(IDataReader dataReader)
        {
            return dataReader["xmmc"].ToString();
        }
    }
}
