/*
 * Reads and writes rows of the GdzcJszj table through SqlHelper, building each statement by string
 * concatenation. Text values are quoted with embedded single quotes doubled, and numeric values
 * are written unquoted in their default string form. Add and Update map the same set of entity
 * properties to columns, and neither writes id or Orders. Add leaves out null properties, while
 * Update writes them as SQL null, so an update overwrites every mapped column. GetList selects
 * every column DataRowToModel reads, and GetListSB selects a narrower set; CreateUpdateSql returns
 * a TaxItem statement without running it.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility; 
using Entity;

namespace DAL
{
    /// <summary>
    /// FixedAssetTaxAccess
    /// </summary>
    public class FixedAssetTaxAccess
    {
        public FixedAssetTaxAccess()
        { }
        #region  BasicMethod

        /// <summary>
        /// Builds the insert from two parallel buffers: strSql1 collects column names and strSql2
        /// the matching values. Each entry ends in a comma, and a column and its value are appended
        /// together or not at all, so both lists stay aligned. A null property is skipped entirely,
        /// which leaves that column to the table's default for omitted columns. Returns true when
        /// SqlHelper.ExecuteNonQuery reports at least one affected row.
        /// </summary>
        public bool Add(Entity.GdzcJszj model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Text properties are wrapped in single quotes with each embedded quote doubled, so a
            // value a'b is written as 'a''b'.
            if (model.EquName != null)
            {
                strSql1.Append("EquName,");
                strSql2.Append("'" + model.EquName.Replace("'", "''") + "',");
            }
            if (model.EquClCode != null)
            {
                strSql1.Append("EquClCode,");
                strSql2.Append("'" + model.EquClCode.Replace("'", "''") + "',");
            }
            if (model.hy != null)
            {
                strSql1.Append("hy,");
                strSql2.Append("'" + model.hy.Replace("'", "''") + "',");
            }
            if (model.FwjzYz != null)
            {
                strSql1.Append("FwjzYz,");
                // Numeric properties go in unquoted, using their default ToString form, so a value
                // of 10.5 appears as 10.5 in the values list.
                strSql2.Append("" + model.FwjzYz + ",");
            }
            if (model.FwjzBqzj != null)
            {
                strSql1.Append("FwjzBqzj,");
                strSql2.Append("" + model.FwjzBqzj + ",");
            }
            if (model.FwjzLjzj != null)
            {
                strSql1.Append("FwjzLjzj,");
                strSql2.Append("" + model.FwjzLjzj + ",");
            }
            if (model.FjhcYz != null)
            {
                strSql1.Append("FjhcYz,");
                strSql2.Append("" + model.FjhcYz + ",");
            }
            if (model.FjhcBqzj != null)
            {
                strSql1.Append("FjhcBqzj,");
                strSql2.Append("" + model.FjhcBqzj + ",");
            }
            if (model.FjhcLjzj != null)
            {
                strSql1.Append("FjhcLjzj,");
                strSql2.Append("" + model.FjhcLjzj + ",");
            }
            if (model.YscjYz != null)
            {
                strSql1.Append("YscjYz,");
                strSql2.Append("" + model.YscjYz + ",");
            }
            if (model.YscjBqzj != null)
            {
                strSql1.Append("YscjBqzj,");
                strSql2.Append("" + model.YscjBqzj + ",");
            }
            if (model.YscjLjzj != null)
            {
                strSql1.Append("YscjLjzj,");
                strSql2.Append("" + model.YscjLjzj + ",");
            }
            if (model.YwYz != null)
            {
                strSql1.Append("YwYz,");
                strSql2.Append("" + model.YwYz + ",");
            }

            if (model.YwBqzj != null)
            {
                strSql1.Append("YwBqzj,");
                strSql2.Append("" + model.YwBqzj + ",");
            }
            if (model.YwLjzj != null)
            {
                strSql1.Append("YwLjzj,");
                strSql2.Append("" + model.YwLjzj + ",");
            }
            if (model.DzsbYz != null)
            {
                strSql1.Append("DzsbYz,");
                strSql2.Append("" + model.DzsbYz + ",");
            }
            if (model.DzsbBqzj != null)
            {
                strSql1.Append("DzsbBqzj,");
                strSql2.Append("" + model.DzsbBqzj + ",");
            }
            if (model.DzsbLjzj != null)
            {
                strSql1.Append("DzsbLjzj,");
                strSql2.Append("" + model.DzsbLjzj + ",");
            }
            if (model.Qtyz11 != null)
            {
                strSql1.Append("Qtyz11,");
                strSql2.Append("" + model.Qtyz11 + ",");
            }
            if (model.Qtsszj12 != null)
            {
                strSql1.Append("Qtsszj12,");
                strSql2.Append("" + model.Qtsszj12 + ",");
            }
            if (model.Kjzje14 != null)
            {
                strSql1.Append("Kjzje14,");
                strSql2.Append("" + model.Kjzje14 + ",");
            }
            if (model.Sszje16 != null)
            {
                strSql1.Append("Sszje16,");
                strSql2.Append("" + model.Sszje16 + ",");
            }
            if (model.Nsjse17 != null)
            {
                strSql1.Append("Nsjse17,");
                strSql2.Append("" + model.Nsjse17 + ",");
            }
            if (model.Jszjyhtje18 != null)
            {
                strSql1.Append("Jszjyhtje18,");
                strSql2.Append("" + model.Jszjyhtje18 + ",");
            }
         
            // Hjyz and the other Hj totals are stored as the caller set them; nothing here derives
            // them from the per-category values.
            if (model.Hjyz != null)
            {
                strSql1.Append("Hjyz,");
                strSql2.Append("" + model.Hjyz + ",");
            }
           
            if (model.Hjbqzjzczj != null)
            {
                strSql1.Append("Hjbqzjzczj,");
                strSql2.Append("" + model.Hjbqzjzczj + ",");
            }
           
            if (model.Hjbqzjjszj != null)
            {
                strSql1.Append("Hjbqzjjszj,");
                strSql2.Append("" + model.Hjbqzjjszj + ",");
            }
            if (model.Hjljzjzczj != null)
            {
                strSql1.Append("Hjljzjzczj,");
                strSql2.Append("" + model.Hjljzjzczj + ",");
            }
            if (model.Hjljzjjszj != null)
            {
                strSql1.Append("Hjljzjjszj,");
                strSql2.Append("" + model.Hjljzjjszj + ",");
            }
            // With only EquName = "A" and FwjzYz = 10 set, the buffers hold "EquName,FwjzYz," and
            // "'A',10,". After the trailing commas are dropped, the text is insert into
            // GdzcJszj(EquName,FwjzYz) values ('A',10).
            strSql.Append("insert into GdzcJszj(");
            // Remove(Length - 1) drops the trailing comma. If every property is null, both buffers
            // are empty, Length - 1 is -1 and Remove throws ArgumentOutOfRangeException, so at
            // least one property must be set.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            int effLines = 0;
            
                effLines = SqlHelper.ExecuteNonQuery(strSql.ToString());
            // A zero count maps to false; exceptions from the helper are not caught in this method
            // and reach the caller.
            if (effLines > 0)
            {
                return true; ;
            }
            else
            {
                return false; ;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.GdzcJszj model)
        {
            // Rewrites every mapped column of the rows whose orders value equals model.Orders. A
            // null property becomes SQL null rather than being left unchanged, so a caller that
            // sets only one property clears the others. The match is on orders, not id, so
            // repeated orders values change several rows, and the result is true when any row was
            // affected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GdzcJszj set ");
           
                // Each property appends either col='text' or col=number, or col= null, always
                // followed by a comma.
                if (model.EquName != null)
                {
                    strSql.Append("EquName='" + model.EquName.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("EquName= null ,");
                }
                if (model.EquClCode != null)
                {
                    strSql.Append("EquClCode='" + model.EquClCode.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("EquClCode= null ,");
                }
                if (model.hy != null)
                {
                    strSql.Append("hy='" + model.hy.Replace("'", "''") + "',");
                }
                else
                {
                    strSql.Append("hy= null ,");
                }
                if (model.FwjzYz != null)
                {
                    strSql.Append("FwjzYz=" + model.FwjzYz + ",");
                }
                else
                {
                    strSql.Append("FwjzYz= null ,");
                }
                if (model.FwjzBqzj != null)
                {
                    strSql.Append("FwjzBqzj=" + model.FwjzBqzj + ",");
                }
                else
                {
                    strSql.Append("FwjzBqzj= null ,");
                }
                if (model.FwjzLjzj != null)
                {
                    strSql.Append("FwjzLjzj=" + model.FwjzLjzj + ",");
                }
                else
                {
                    strSql.Append("FwjzLjzj= null ,");
                }
                if (model.FjhcYz != null)
                {
                    strSql.Append("FjhcYz=" + model.FjhcYz + ",");
                }
                else
                {
                    strSql.Append("FjhcYz= null ,");
                }
                if (model.FjhcBqzj != null)
                {
                    strSql.Append("FjhcBqzj=" + model.FjhcBqzj + ",");
                }
                else
                {
                    strSql.Append("FjhcBqzj= null ,");
                }
                if (model.FjhcLjzj != null)
                {
                    strSql.Append("FjhcLjzj=" + model.FjhcLjzj + ",");
                }
                else
                {
                    strSql.Append("FjhcLjzj= null ,");
                }
                if (model.YscjYz != null)
                {
                    strSql.Append("YscjYz=" + model.YscjYz + ",");
                }
                else
                {
                    strSql.Append("YscjYz= null ,");
                }
                if (model.YscjBqzj != null)
                {
                    strSql.Append("YscjBqzj=" + model.YscjBqzj + ",");
                }
                else
                {
                    strSql.Append("YscjBqzj= null ,");
                }
                if (model.YscjLjzj != null)
                {
                    strSql.Append("YscjLjzj=" + model.YscjLjzj + ",");
                }
                else
                {
                    strSql.Append("YscjLjzj= null ,");
                }
                if (model.YwYz != null)
                {
                    strSql.Append("YwYz=" + model.YwYz + ",");
                }
                else
                {
                    strSql.Append("YwYz= null ,");
                }
                if (model.YwBqzj != null)
                {
                    strSql.Append("YwBqzj=" + model.YwBqzj + ",");
                }
                else
                {
                    strSql.Append("YwBqzj= null ,");
                }
                if (model.YwLjzj != null)
                {
                    strSql.Append("YwLjzj=" + model.YwLjzj + ",");
                }
                else
                {
                    strSql.Append("YwLjzj= null ,");
                }
                if (model.DzsbYz != null)
                {
                    strSql.Append("DzsbYz=" + model.DzsbYz + ",");
                }
                else
                {
                    strSql.Append("DzsbYz= null ,");
                }
                if (model.DzsbBqzj != null)
                {
                    strSql.Append("DzsbBqzj=" + model.DzsbBqzj + ",");
                }
                else
                {
                    strSql.Append("DzsbBqzj= null ,");
                }
                if (model.DzsbLjzj != null)
                {
                    strSql.Append("DzsbLjzj=" + model.DzsbLjzj + ",");
                }
                else
                {
                    strSql.Append("DzsbLjzj= null ,");
                }
                if (model.Qtyz11 != null)
                {
                    strSql.Append("Qtyz11=" + model.Qtyz11 + ",");
                }
                else
                {
                    strSql.Append("Qtyz11= null ,");
                }
                if (model.Qtsszj12 != null)
                {
                    strSql.Append("Qtsszj12=" + model.Qtsszj12 + ",");
                }
                else
                {
                    strSql.Append("Qtsszj12= null ,");
                }
                if (model.Hjyz != null)
                {
                    strSql.Append("Hjyz=" + model.Hjyz + ",");
                }
                else
                {
                    strSql.Append("Hjyz= null ,");
                }
                if (model.Kjzje14 != null)
                {
                    strSql.Append("Kjzje14=" + model.Kjzje14 + ",");
                }
                else
                {
                    strSql.Append("Kjzje14= null ,");
                }
                if (model.Hjbqzjzczj != null)
                {
                    strSql.Append("Hjbqzjzczj=" + model.Hjbqzjzczj + ",");
                }
                else
                {
                    strSql.Append("Hjbqzjzczj= null ,");
                }
                if (model.Sszje16 != null)
                {
                    strSql.Append("Sszje16=" + model.Sszje16 + ",");
                }
                else
                {
                    strSql.Append("Sszje16= null ,");
                }
                if (model.Nsjse17 != null)
                {
                    strSql.Append("Nsjse17=" + model.Nsjse17 + ",");
                }
                else
                {
                    strSql.Append("Nsjse17= null ,");
                }
                if (model.Jszjyhtje18 != null)
                {
                    strSql.Append("Jszjyhtje18=" + model.Jszjyhtje18 + ",");
                }
                else
                {
                    strSql.Append("Jszjyhtje18= null ,");
                }

                if (model.Hjbqzjjszj != null)
                {
                    strSql.Append("Hjbqzjjszj=" + model.Hjbqzjjszj + ",");
                }
                else
                {
                    strSql.Append("Hjbqzjjszj= null ,");
                }
                if (model.Hjljzjzczj != null)
                {
                    strSql.Append("Hjljzjzczj=" + model.Hjljzjzczj + ",");
                }
                else
                {
                    strSql.Append("Hjljzjzczj= null ,");
                }
                if (model.Hjljzjjszj != null)
                {
                    strSql.Append("Hjljzjjszj=" + model.Hjljzjjszj + ",");
                }
                else
                {
                    strSql.Append("Hjljzjjszj= null ,");
                }
                
            // Every branch above ends with a comma and the last one appended is for Hjljzjjszj, so
            // the last comma in the text is that trailing separator; commas inside quoted text
            // values come earlier and are not touched.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Orders is concatenated as a bare number. With Orders = 7 and a null Hjljzjjszj, the
            // statement ends Hjljzjjszj= null  where orders=7.
            strSql.Append(" where orders=" + model.Orders + "");

            int effLines = 0;

                effLines = SqlHelper.ExecuteNonQuery(strSql.ToString());
            if (effLines > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            // Removes the row with the given id and returns whether any row was deleted; an id
            // with no match yields false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GdzcJszj ");
            strSql.Append(" where id=" + id + "");
            int effLines = 0;

                effLines = SqlHelper.ExecuteNonQuery(strSql.ToString());
            if (effLines > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GdzcJszj ");
            // idlist goes inside IN (...) exactly as given, so it must be a comma-separated list
            // of numeric ids: "3,5,8" gives where id in (3,5,8). The result is true if at least
            // one listed id was deleted, even when others had no match.
            strSql.Append(" where id in (" + idlist + ")  ");
            int effLines = 0;

                effLines = SqlHelper.ExecuteNonQuery(strSql.ToString());
            if (effLines > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.GdzcJszj DataRowToModel(DataRow row)
        {
            // A null row yields an entity holding only default values. Every column indexed below
            // must exist in the row's table, otherwise the indexer throws ArgumentException. Rows
            // from GetList have them all, but rows from GetListSB lack id, Orders and the text
            // columns.
            Entity.GdzcJszj model = new Entity.GdzcJszj();
            if (row != null)
            {
                // A DBNull cell has an empty ToString, so this check leaves the property at its
                // default for database nulls instead of letting the parse fail.
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    // int.Parse reads the cell's text, so a value whose text is not a whole number
                    // throws FormatException.
                    model.id = int.Parse(row["id"].ToString());
                }

                if (row["Orders"] != null && row["Orders"].ToString() != "")
                {
                    model.Orders = int.Parse(row["Orders"].ToString());
                }
                
                // Text columns are checked only for null, not for DBNull, so a database null here
                // becomes an empty string rather than null.
                if (row["EquName"] != null)
                {
                    model.EquName = row["EquName"].ToString();
                }
                if (row["EquClCode"] != null)
                {
                    model.EquClCode = row["EquClCode"].ToString();
                }
                if (row["hy"] != null)
                {
                    model.hy = row["hy"].ToString();
                }
                if (row["FwjzYz"] != null && row["FwjzYz"].ToString() != "")
                {
                    // decimal.Parse reads the cell's text in the current culture, the same culture
                    // ToString used to produce it.
                    model.FwjzYz = decimal.Parse(row["FwjzYz"].ToString());
                }
                if (row["FwjzBqzj"] != null && row["FwjzBqzj"].ToString() != "")
                {
                    model.FwjzBqzj = decimal.Parse(row["FwjzBqzj"].ToString());
                }
                if (row["FwjzLjzj"] != null && row["FwjzLjzj"].ToString() != "")
                {
                    model.FwjzLjzj = decimal.Parse(row["FwjzLjzj"].ToString());
                }
                if (row["FjhcYz"] != null && row["FjhcYz"].ToString() != "")
                {
                    model.FjhcYz = decimal.Parse(row["FjhcYz"].ToString());
                }
                if (row["FjhcBqzj"] != null && row["FjhcBqzj"].ToString() != "")
                {
                    model.FjhcBqzj = decimal.Parse(row["FjhcBqzj"].ToString());
                }
                if (row["FjhcLjzj"] != null && row["FjhcLjzj"].ToString() != "")
                {
                    model.FjhcLjzj = decimal.Parse(row["FjhcLjzj"].ToString());
                }
                if (row["YscjYz"] != null && row["YscjYz"].ToString() != "")
                {
                    model.YscjYz = decimal.Parse(row["YscjYz"].ToString());
                }
                if (row["YscjBqzj"] != null && row["YscjBqzj"].ToString() != "")
                {
                    model.YscjBqzj = decimal.Parse(row["YscjBqzj"].ToString());
                }
                if (row["YscjLjzj"] != null && row["YscjLjzj"].ToString() != "")
                {
                    model.YscjLjzj = decimal.Parse(row["YscjLjzj"].ToString());
                }
                if (row["YwYz"] != null && row["YwYz"].ToString() != "")
                {
                    model.YwYz = decimal.Parse(row["YwYz"].ToString());
                }
                if (row["YwBqzj"] != null && row["YwBqzj"].ToString() != "")
                {
                    model.YwBqzj = decimal.Parse(row["YwBqzj"].ToString());
                }
                if (row["YwLjzj"] != null && row["YwLjzj"].ToString() != "")
                {
                    model.YwLjzj = decimal.Parse(row["YwLjzj"].ToString());
                }
                if (row["DzsbYz"] != null && row["DzsbYz"].ToString() != "")
                {
                    model.DzsbYz = decimal.Parse(row["DzsbYz"].ToString());
                }
                if (row["DzsbBqzj"] != null && row["DzsbBqzj"].ToString() != "")
                {
                    model.DzsbBqzj = decimal.Parse(row["DzsbBqzj"].ToString());
                }
                if (row["DzsbLjzj"] != null && row["DzsbLjzj"].ToString() != "")
                {
                    model.DzsbLjzj = decimal.Parse(row["DzsbLjzj"].ToString());
                }
                if (row["Qtyz11"] != null && row["Qtyz11"].ToString() != "")
                {
                    model.Qtyz11 = decimal.Parse(row["Qtyz11"].ToString());
                }
                if (row["Qtsszj12"] != null && row["Qtsszj12"].ToString() != "")
                {
                    model.Qtsszj12 = decimal.Parse(row["Qtsszj12"].ToString());
                }
                if (row["Hjyz"] != null && row["Hjyz"].ToString() != "")
                {
                    model.Hjyz = decimal.Parse(row["Hjyz"].ToString());
                }
                if (row["Kjzje14"] != null && row["Kjzje14"].ToString() != "")
                {
                    model.Kjzje14 = decimal.Parse(row["Kjzje14"].ToString());
                }
                if (row["Hjbqzjzczj"] != null && row["Hjbqzjzczj"].ToString() != "")
                {
                    model.Hjbqzjzczj = decimal.Parse(row["Hjbqzjzczj"].ToString());
                }
                if (row["Sszje16"] != null && row["Sszje16"].ToString() != "")
                {
                    model.Sszje16 = decimal.Parse(row["Sszje16"].ToString());
                }
                if (row["Nsjse17"] != null && row["Nsjse17"].ToString() != "")
                {
                    model.Nsjse17 = decimal.Parse(row["Nsjse17"].ToString());
                }
                if (row["Jszjyhtje18"] != null && row["Jszjyhtje18"].ToString() != "")
                {
                    model.Jszjyhtje18 = decimal.Parse(row["Jszjyhtje18"].ToString());
                }
                if (row["Hjbqzjjszj"] != null && row["Hjbqzjjszj"].ToString() != "")
                {
                    model.Hjbqzjjszj = decimal.Parse(row["Hjbqzjjszj"].ToString());
                }
                if (row["Hjljzjzczj"] != null && row["Hjljzjzczj"].ToString() != "")
                {
                    model.Hjljzjzczj = decimal.Parse(row["Hjljzjzczj"].ToString());
                }
                if (row["Hjljzjjszj"] != null && row["Hjljzjjszj"].ToString() != "")
                {
                    model.Hjljzjjszj = decimal.Parse(row["Hjljzjjszj"].ToString());
                }
                
            }
            return model;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list matches the names DataRowToModel reads, so rows from this query can
            // be mapped back to entities.
            strSql.Append("select id,Orders,EquName,EquClCode,hy,FwjzYz,FwjzBqzj,FwjzLjzj,FjhcYz,FjhcBqzj,FjhcLjzj,YscjYz,YscjBqzj,YscjLjzj,YwYz,YwBqzj,YwLjzj,DzsbYz,DzsbBqzj,DzsbLjzj,Qtyz11,Qtsszj12,Hjyz,Kjzje14,Hjbqzjzczj,Sszje16,Nsjse17,Jszjyhtje18,Hjbqzjjszj,Hjljzjzczj,Hjljzjjszj  ");
            strSql.Append(" FROM GdzcJszj ");
            // strWhere is appended directly with no where keyword added, so the caller passes the
            // whole clause, such as " where EquClCode='01'", or an empty string or null for all
            // rows. cint(Orders) converts Orders to an integer before sorting, so 2 sorts before
            // 10.
            strSql.Append(strWhere+" order by cint(Orders) asc");
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Takes the same caller-supplied clause as GetList but selects only a subset of value
        /// columns. It omits id, Orders, the three text columns, the Ljzj columns and the
        /// Hjbqzjjszj and Hjljzj totals. It sorts on Orders without cint, so the order follows the
        /// column's stored type.
        /// </summary>
        public DataSet GetListSB(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FwjzYz,FwjzBqzj,FjhcYz,FjhcBqzj,YscjYz,YscjBqzj,YwYz,YwBqzj,DzsbYz,DzsbBqzj,Qtyz11,Qtsszj12,Hjyz,Kjzje14,Hjbqzjzczj,Sszje16,Nsjse17,Jszjyhtje18  ");
            strSql.Append(" FROM GdzcJszj ");
            strSql.Append(strWhere+" order by Orders asc");
            return SqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 创建填值的sql语句
        /// </summary>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {

            // Builds and returns the statement without executing it; running it is left to the
            // caller. resobj passes through Convert.ToString, so null becomes an empty string and
            // a number uses its default text, and the value is always written quoted into
            // ValueItem. With zbxmh = "A1" and resobj = 5, the result is update TaxItem set
            // ValueItem='5' where XMCode='A1'.
            StringBuilder strSql = new StringBuilder();
            string resobjstr = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
                // Single quotes in the value are doubled, so a result of a'b is sent as 'a''b' and
                // stored as a'b.
                strSql.Append("ValueItem='" + resobjstr.Replace("'", "''") + "'");
            strSql.Append(" where XMCode='" + Convert.ToString(ysgxbmodel.zbxmh).Replace("'", "''") + "' ");

            return strSql.ToString();
        }
        #endregion  BasicMethod
    }
}
