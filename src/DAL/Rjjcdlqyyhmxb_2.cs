/*
 * Builds SQL text to read and update table Rjjcdlqyyhmxb_2 through Utility.SqlHelper, and maps
 * rows to Entity.Rjjcdlqyyhmxb_2. Updates append "column=value," pieces and strip the last comma
 * before the WHERE clause, so each assignment branch must end with a comma. GetEntity reads the
 * row with ID 1 on its own, and GetListALLArray and GetListALLValues leave that row out when given
 * an empty string. ID lists for UpdateXsFlag are normalised by RjjcDetailDal.ToIdList.
 */
using System;
using System.Data;
using System.Text;
namespace DAL
{
    /// <summary>
    /// 数据访问类:Rjjcdlqyyhmxb_2
    /// </summary>
    public class Rjjcdlqyyhmxb_2
    {
        #region BasicMethod
        /// <summary>
        /// 更新基本信息
        /// </summary>
        /// <param name="classcode">id值</param>
        /// <param name="xvalue">值</param>
        public void UpdateJbxx(string classcode, string xvalue)
        {
            // Writes xvalue for the row whose ClassCode matches. Both strings have their quotes
            // doubled so each stays one literal. A null xvalue writes SQL NULL, and a null
            // classcode matches ClassCode = ''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Rjjcdlqyyhmxb_2 set ");
            if (xvalue != null)
            {
                strSql.Append("xvalue='" + xvalue.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xvalue= null ,");
            }
            // Drops the trailing comma, so "set xvalue='a'," becomes "set xvalue='a'".
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ClassCode='" + (classcode ?? "").Replace("'", "''") + "'");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 更改修改标志
        /// </summary>
        /// <param name="xvalue">值</param>
        public void UpdateXsFlag(string xvalue)
        {
            // Resets xsflag to 0 for each ID in xvalue, a comma-separated integer list such as
            // "2,5". Every element must parse as an int, or ToIdList throws before the query runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Rjjcdlqyyhmxb_2 set ");
            if (xvalue != null)
            {
                strSql.Append("xsflag=0 ,");  //标志为 0 了
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID in (" + RjjcDetailDal.ToIdList(xvalue) + ") ");

            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.Rjjcdlqyyhmxb_2 model)
        {
            // Rewrites xm, xmlx, xvalues and xsflag of the row with model.Id. Null text fields
            // become SQL NULL, while a null Xsflag writes 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Rjjcdlqyyhmxb_2 set ");
            if (model.Xm != null)
            {
                strSql.Append("xm='" + model.Xm.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xm=null ,");
            }
            if (model.Xmlx != null)
            {
                strSql.Append("xmlx='" + model.Xmlx.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xmlx= null ,");
            }
            if (model.Xvalues != null)
            {
                strSql.Append("xvalues='" + model.Xvalues.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("xvalues= null ,");
            }
            if (model.Xsflag != null)
            {
                // Xsflag is inserted without quotes, so it must be numeric text such as "1".
                strSql.Append("xsflag=" + model.Xsflag + ",");
            }
            else
            {
                strSql.Append("xsflag= 0 ,");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.Id + "");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Rjjcdlqyyhmxb_2 ");
            strSql.Append(" where ID=" + ID + "");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Selects only the six listed columns. strWhere must be non-null and is appended
            // verbatim; blank text means no filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,bz,xm,xmlx,xvalues,xsflag ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2  ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by ID ");
            return Utility.SqlHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得所有新数据 的单元对象编号集合
        /// </summary>
        public System.Collections.Generic.List<int> AllCells(string XsFlag)
        {
            // Returns IDs in ascending order. An empty XsFlag means flag 0; otherwise the text
            // goes inside IN (...), so "0,1" yields "in (0,1)".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2 ");
            if (XsFlag == "")
            {
                strSql.Append(" where XsFlag =0    order by ID");
            }
            else
            {
                strSql.Append(" where XsFlag in (" + XsFlag + ")    order by ID");
            }
            System.Collections.Generic.List<int> items = new System.Collections.Generic.List<int>();
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    // Convert.ToInt32 accepts any numeric column type, but a NULL ID makes it
                    // throw InvalidCastException.
                    items.Add(Convert.ToInt32(dataReader["ID"]));
                }
            }
            return items;
        }

        /// <summary>
        /// 得到表的信息
        /// </summary>
        /// <returns></returns>
        public Entity.Rjjcdlqyyhmxb_2 GetEntity()
        {
            // Reads the row with ID 1 into a new entity, which keeps its defaults when no such row
            // exists. bz is selected but not copied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,bz,xm,xmlx,xvalues,xsflag ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2 ");
            strSql.Append(" where ID =1 ");
            Entity.Rjjcdlqyyhmxb_2 modelAll = new Entity.Rjjcdlqyyhmxb_2();
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                // The loop overwrites the same entity for each row read, so if several rows had ID
                // 1 the last one would win.
                while (dataReader.Read())
                {
                    modelAll.Id = Convert.ToInt32(dataReader["ID"]);
                    modelAll.Xm = dataReader["xm"].ToString();
                    modelAll.Xmlx = dataReader["xmlx"].ToString();
                    modelAll.Xvalues = dataReader["xvalues"].ToString();
                    modelAll.Xsflag = dataReader["xsflag"].ToString();
                }
            }
            return modelAll;
        }
        /// <summary>
        /// 获取表中所有的信息
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2> GetListArray(string XsFlag)
        {
            // Selects exactly the columns ReaderBind reads. Unlike RjjcDetailDal, neither this
            // query nor ReaderBind uses an hc column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,bz,xm,xmlx,xvalues,xsflag ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2 ");
            if (XsFlag == "")
            {
                strSql.Append(" where XsFlag =0    order by ID");
            }
            else
            {
                strSql.Append(" where XsFlag in (" + XsFlag + ")    order by ID");
            }
            System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2> items = new System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2>();
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    items.Add(ReaderBind(dataReader));
                }
            }
            return items;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.Rjjcdlqyyhmxb_2 ReaderBind(IDataReader dataReader)
        {
            // Maps one reader row, which must contain ID, bz, xm, xmlx, xvalues and xsflag. NULL
            // text columns become "" through DBNull.ToString(), and a NULL ID leaves Id at its
            // default.
            Entity.Rjjcdlqyyhmxb_2 model = new Entity.Rjjcdlqyyhmxb_2();
            object ojb;
            ojb = dataReader["ID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Id = Convert.ToInt32(ojb);
            }
            model.Bz = dataReader["bz"].ToString();
            model.Xm = dataReader["xm"].ToString();
            model.Xmlx = dataReader["xmlx"].ToString();
            model.Xvalues = dataReader["xvalues"].ToString();
            model.Xsflag = dataReader["xsflag"].ToString();
            return model;
        }

        /// <summary>
        /// 获取表中所有的信息
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2> GetListALLArray(string XsFlag)
        {
            // The flag column is not used as a filter. An empty XsFlag returns every row except ID
            // 1, while any other value, whatever its content, returns all rows including ID 1.
            // Both cases are ordered by ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,bz,xm,xmlx,xvalues,xsflag ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2 ");
            if (XsFlag == "")
            {
                strSql.Append(" where ID <> 1  order by ID ");
            }
            else
            {
                strSql.Append("  order by ID");
            }
            System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2> items = new System.Collections.Generic.List<Entity.Rjjcdlqyyhmxb_2>();
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    items.Add(ReaderBind(dataReader));
                }
            }
            return items;
        }


        /// <summary>
        /// 获取表中所有的信息
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<string> GetListALLValues(string XsFlag)
        {
            // Uses the same row choice and ID order as GetListALLArray. With the same argument and
            // an unchanged table, the values line up with that method's rows one for one. NULL
            // xvalues come back as "".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select xvalues ");
            strSql.Append(" FROM Rjjcdlqyyhmxb_2 ");
            if (XsFlag == "")
            {
                strSql.Append(" where ID <> 1  order by ID ");
            }
            else
            {
                strSql.Append("  order by ID");
            }
            System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
            using (System.Data.IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    items.Add(dataReader["xvalues"].ToString());
                }
            }
            return items;
        }

        #endregion  BasicMethod
    }
}
