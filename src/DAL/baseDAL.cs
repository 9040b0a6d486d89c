/*
 * Generic reflection-based data access for a table whose name is the runtime type name of T, with
 * columns matched by name to T's public properties. Reads either turn each result row into a new T
 * by copying same-named columns into properties, or return the raw DataTable. Writes build INSERT,
 * UPDATE and DELETE text with ? markers and collect the values into a list in the same order, then
 * pass both to SqlHelper. Most writes also have an overload with out parameters that only returns
 * the text and values for the caller to run. Static helpers read or set a property found by its
 * name or by the text of its DescriptionAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

using System.Reflection;
using Utility;
using System.Data.SqlTypes;
using System.ComponentModel;

using System.Data.OleDb;

namespace DAL
{
    /// <summary>
    /// The new() constraint lets the methods create a throwaway T just to read its type name as the
    /// table name.
    /// </summary>
    public class baseDAL<T> where T : new()  //需要添加New操作符约束在类定义中你可以创建一个基类的实例
    {
        /// <summary>
        ///  获取表指定数据
        /// </summary>
        public List<T> getItemList(string wherestr)
        {
            // wherestr goes verbatim after the table name, so it must carry its own WHERE keyword,
            // or be empty to read every row. paras stays empty, so any filter values must be
            // written into wherestr itself.
            string sql = string.Format(@"select * from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();

            DataTable dt = SqlHelper.ExecuteSql(sql, paras);
            List<T> itemlist = new List<T>();

            foreach (DataRow row in dt.Rows)
            {
                T item = new T();

                foreach (PropertyInfo pi in item.GetType().GetProperties())
                {
                    // A NULL column leaves the property at the default it got from new T().
                    // row[pi.Name] throws if T has a property with no column of that name in the
                    // result.
                    if (DBNull.Value.Equals(row[pi.Name]))
                    {
                        continue;
                    }

                    // SetValue does no conversion, so the column's .NET type must be assignable to
                    // the property's type, for example an Int32 column into an int or int?
                    // property.
                    pi.SetValue(item, row[pi.Name], null);

                }
                itemlist.Add(item);
            }
            return itemlist;
        }
        /// <summary>
        ///  获取表指定数据
        /// </summary>
        public DataTable getItemTableList(string wherestr)
        {
            // Same query as getItemList, but the DataTable is returned untouched, so columns that
            // T lacks still come through.
            string sql = string.Format(@"select * from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();

            DataTable dt = SqlHelper.ExecuteSql(sql, paras);

            return dt;
        }
        /// <summary>
        ///  获取记录总数
        /// </summary>
        public long getItemCount(string wherestr)
        {
            string sql = string.Format(@"select count(*) from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();
            using (OleDbDataReader dbread = SqlHelper.ExecuteReader(sql, paras))
            {
                // count(*) always yields one row, so a single Read positions on it and column 0
                // holds the count.
                dbread.Read();
                object ret = dbread[0];
                if (ret != null) return Convert.ToInt64(ret);
                else return 0;
            }

        }

        /// <summary>
        ///  获取表指定分页数据  
        /// </summary>
        public DataTable getItemListbyXuhao(string wherestr, long page, long pagecount, string order, string order1)
        {

            string sql = string.Format(@" select * from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();
            long lastcount = pagecount;
            // remain is how many rows are left from the start of the requested page. With 23
            // matching rows, pagecount 10 and page 3, it is 23 - 20 = 3.
            long remain = getItemCount(wherestr) - (page - 1) * pagecount;
            // Only a short final page shrinks the page size: in that example lastcount becomes 3.
            // A full page, or a page past the end, keeps pagecount.
            if (remain > 0 && remain < pagecount) lastcount = remain;
            // Pages by nesting TOP. The innermost query takes the first page*pagecount rows sorted
            // by order. The middle query takes lastcount of those sorted by order1, and the outer
            // query sorts them by order again. This gives the requested page when order1 sorts
            // opposite to order. In the example, top 30 returns all 23 rows, top 3 in reverse
            // order picks rows 21–23, and the final sort restores their order. Without the
            // lastcount cut, the middle step would pick rows 14–23.
            string setnumsql = string.Format(@"select * from (select top {0} * from (select top {1} * from ({2}) sss  order by {3}) order by {4}) order by {3}", lastcount, ((page) * pagecount), sql, order, order1);
            DataTable dt = SqlHelper.ExecuteSql(setnumsql, paras);
            return dt;
        }

        /// <summary>
        ///  插入数据
        /// </summary>
        public void InsertItem(T item, bool isInsertKey = false)
        {

            // The table name comes from the item's runtime type here, not from T. The column list,
            // the ? list and paras grow side by side, so the nth column, the nth marker and the
            // nth value line up.
            string sqlstr = string.Format("insert into  {0} ( ", item.GetType().Name);
            string sqlstr1 = " ( ";
            List<object> paras = new List<object>();
            foreach (PropertyInfo pi in item.GetType().GetProperties())
            {

                // The id property is left out unless isInsertKey is true, so by default the
                // statement supplies no id.
                if (pi.Name == "id")
                {
                    if (!isInsertKey)
                    {
                        continue;
                    }

                }

                // Null and DBNull properties are left out of the statement entirely rather than
                // written as explicit NULLs.
                if (DBNull.Value.Equals(pi.GetValue(item, null)) || pi.GetValue(item, null) == null)
                {
                    continue;
                }
                sqlstr += string.Format(" [{0}] ,", pi.Name);
                sqlstr1 += string.Format(" ? ,", pi.Name);
                paras.Add(pi.GetValue(item, null));

            }
            // Each column and marker ends in ',', so cutting the last character drops the trailing
            // comma. For example, with id skipped and a name property set to "a", the result is
            // insert into T ( [name] ) values ( ? ) with paras ["a"].
            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            sqlstr1 = sqlstr1.Substring(0, sqlstr1.Length - 1);
            sqlstr += string.Format(") values {0})", sqlstr1);

            SqlHelper.ExecuteNonQuery(sqlstr, paras);
        }



        /// <summary>
        ///  删除
        /// </summary>
        public void deleteItem(List<string> colnames, List<object> values)
        {

            // where 1=1 lets every column append the same ' and [col]=?' clause. An empty colnames
            // list leaves only 1=1, which matches every row.
            string sqlstr = string.Format("delete from {0} where 1=1   ", new T().GetType().Name);

            foreach (string colname in colnames)
            {
                sqlstr += string.Format(" and [{0}]=? ", colname);
            }
            // values must hold one value per column, in the same order as colnames.
            SqlHelper.ExecuteNonQuery(sqlstr, values);

        }

        /// <summary>
        /// 最大主键
        /// </summary>
        /// <returns></returns>
        public long getMaxId()
        {
            // 添加Select语句
            string sql = string.Format("select max(id) from {0}  ", new T().GetType().Name);

            // 声明参数列表
            List<object> paras = new List<object>();

            using (OleDbDataReader dbread = SqlHelper.ExecuteReader(sql, paras))
            {
                dbread.Read();
                object ret = dbread[0];
                // max(id) on an empty table returns DBNull, which maps to 0 here, so callers get 0
                // when the table has no rows.
                if (ret != null && !DBNull.Value.Equals(ret)) return Convert.ToInt64(ret);
                else return 0;
            }



        }

        /// <summary>
        /// Builds the same statement as the executing deleteItem overload. It returns the text and
        /// the very list passed in as values, leaving execution to the caller.
        /// </summary>
        public void deleteItem(List<string> colnames, List<object> values, out string sql, out List<object> paras1)
        {
            string sqlstr = string.Format("delete from {0} where 1=1   ", new T().GetType().Name);
            foreach (string colname in colnames)
            {
                sqlstr += string.Format(" and [{0}]=? ", colname);
            }
            sql = sqlstr;
            paras1 = values;
        }


        /// <summary>
        /// Follows the same column rules as the executing single-item InsertItem, but returns the
        /// statement and its values instead of running them.
        /// </summary>
        public void InsertItem(T item, bool isInsertKey, out string sqlstr, out List<object> sqlparas)
        {

            string sqlstr1 = string.Format("insert into  {0} ( ", item.GetType().Name);
            string sqlstr2 = " ( ";
            List<object> paras = new List<object>();
            foreach (PropertyInfo pi in item.GetType().GetProperties())
            {

                if (pi.Name == "id")
                {
                    if (!isInsertKey)
                    {
                        continue;
                    }

                }

                if (DBNull.Value.Equals(pi.GetValue(item, null)) || pi.GetValue(item, null) == null)
                {
                    continue;
                }
                sqlstr1 += string.Format(" [{0}] ,", pi.Name);
                sqlstr2 += string.Format(" ? ,", pi.Name);
                paras.Add(pi.GetValue(item, null));

            }
            sqlstr1 = sqlstr1.Substring(0, sqlstr1.Length - 1);
            sqlstr2 = sqlstr2.Substring(0, sqlstr2.Length - 1);
            sqlstr1 += string.Format(") values {0})", sqlstr2);
            sqlstr = sqlstr1;
            sqlparas = paras;
        }




        /// <summary>
        ///  插入数据
        /// </summary>
        public void InsertItem(List<T> items, bool isInsertKey = false)
        {
            // One statement and one value list are built per item. Both lists stay index-aligned
            // and go to SqlHelper together in one call.
            List<string> lststr = new List<string>();
            List<List<object>> lstpara = new List<List<object>>();

            foreach (T item in items)
            {
                // Every statement uses the first item's runtime type name. With an empty list the
                // loop never reaches items[0], and two empty lists are passed on.
                string sqlstr = string.Format("insert into  {0} ( ", items[0].GetType().Name);
                string sqlstr1 = " ( ";
                List<object> paras = new List<object>();
                foreach (PropertyInfo pi in item.GetType().GetProperties())
                {

                    if (pi.Name == "id")
                    {
                        if (!isInsertKey)
                        {
                            continue;
                        }

                    }


                    // Unlike the single-item insert, this overload keeps null and DBNull
                    // properties, so every property not skipped as id gets a column and a value.
                    sqlstr += string.Format(" [{0}] ,", pi.Name);
                    sqlstr1 += string.Format(" ? ,", pi.Name);
                    paras.Add(pi.GetValue(item, null));

                }
                sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
                sqlstr1 = sqlstr1.Substring(0, sqlstr1.Length - 1);
                sqlstr += string.Format(") values {0})", sqlstr1);
                lststr.Add(sqlstr);
                lstpara.Add(paras);

            }
            SqlHelper.ExecuteNonQuery(lststr, lstpara);
        }
        /// <summary>
        /// Returns the per-item statements and value lists without running them. Unlike the
        /// executing list overload, it drops null, DBNull and empty-string properties, so items in
        /// one list can produce different column sets.
        /// </summary>
        public void InsertItem(List<T> items, bool isInsertKey, out List<string> sqlstr, out List<List<object>> sqlparas)
        {

            List<string> lststr = new List<string>();
            List<List<object>> lstpara = new List<List<object>>();

            foreach (T item in items)
            {
                string sqlstr1 = string.Format("insert into  {0} ( ", items[0].GetType().Name);
                string sqlstr2 = " ( ";
                List<object> paras = new List<object>();
                foreach (PropertyInfo pi in item.GetType().GetProperties())
                {
                    if (pi.Name == "id")
                    {
                        if (!isInsertKey)
                        {
                            continue;
                        }
                    }
                    object objval = pi.GetValue(item, null);
                    if (objval == null || DBNull.Value.Equals(objval))
                    {
                        continue;
                    }

                    if (objval is string)
                    {
                        if (string.IsNullOrEmpty(objval.ToString()))
                        {
                            continue;
                        }
                    }

                    sqlstr1 += string.Format(" [{0}] ,", pi.Name);
                    sqlstr2 += string.Format(" ? ,", pi.Name);
                    paras.Add(pi.GetValue(item, null));
                }
                sqlstr1 = sqlstr1.Substring(0, sqlstr1.Length - 1);
                sqlstr2 = sqlstr2.Substring(0, sqlstr2.Length - 1);
                sqlstr1 += string.Format(") values {0})", sqlstr2);
                lststr.Add(sqlstr1);
                lstpara.Add(paras);
            }
            sqlstr = lststr;
            sqlparas = lstpara;
        }



        public void deleteItem(object id)
        {

            // Deletes by the id column, with the value as the only parameter. This overload
            // brackets the table name.
            string sqlstr = string.Format("delete from [{0}] where [id]=? ", new T().GetType().Name);
            List<object> paras = new List<object>();
            paras.Add(id);
            SqlHelper.ExecuteNonQuery(sqlstr, paras);

        }
        public void deleteItem(string colname, object value)
        {

            // colname goes into the statement text as given; only the value is a parameter.
            string sqlstr = string.Format("delete from {0} where [{1}]=? ", new T().GetType().Name, colname);
            List<object> paras = new List<object>();
            paras.Add(value);
            SqlHelper.ExecuteNonQuery(sqlstr, paras);

        }

        /// <summary>
        /// Returns the single-column delete and its one-value list for the caller to run.
        /// </summary>
        public void deleteItem(string colname, object value, out string sql, out List<object> paras1)
        {
            string sqlstr = string.Format("delete from {0} where [{1}]=? ", new T().GetType().Name, colname);
            List<object> paras = new List<object>();
            paras.Add(value);
            sql = sqlstr;
            paras1 = paras;
        }
        /// <summary>
        /// Writes every property except id whose value is not null, DBNull or an empty string, so
        /// this overload never sets a column to NULL or ''. wherestr is appended after the SET list
        /// as given and decides which rows change.
        /// </summary>
        public void updateItem(T item, string wherestr)
        {

            string sqlstr = string.Format("update {0} set ", item.GetType().Name);

            List<object> paras = new List<object>();


            foreach (PropertyInfo pi in item.GetType().GetProperties())
            {
                object objval = pi.GetValue(item, null);
                if (objval == null || DBNull.Value.Equals(objval))
                {
                    continue;
                }

                if (objval is string)
                {
                    if (string.IsNullOrEmpty(objval.ToString()))
                    {
                        continue;
                    }
                }


                if (pi.Name == "id")
                {
                    continue;
                }
                sqlstr += string.Format(" [{0}]=? ,", pi.Name);
                paras.Add(pi.GetValue(item, null));
            }

            // Drops the trailing comma. For example, Name="x" and Age=3 give update T set [Name]=?
            // , [Age]=? with paras ["x", 3], followed by wherestr.
            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            SqlHelper.ExecuteNonQuery(sqlstr + " " + wherestr, paras);

        }
        /// <summary>
        /// Builds the same statement as updateItem(item, wherestr) and returns it with its values
        /// instead of running it.
        /// </summary>
        public void updateItem(T item, string wherestr, out string sql, out List<object> paras1)
        {

            string sqlstr = string.Format("update {0} set ", item.GetType().Name);

            List<object> paras = new List<object>();


            foreach (PropertyInfo pi in item.GetType().GetProperties())
            {
                object objval = pi.GetValue(item, null);
                if (objval == null || DBNull.Value.Equals(objval))
                {
                    continue;
                }

                if (objval is string)
                {
                    if (string.IsNullOrEmpty(objval.ToString()))
                    {
                        continue;
                    }
                }


                if (pi.Name == "id")
                {
                    continue;
                }
                sqlstr += string.Format(" [{0}]=? ,", pi.Name);
                paras.Add(pi.GetValue(item, null));
            }

            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            sql = sqlstr + " " + wherestr;
            paras1 = paras;

        }
        /// <summary>
        /// Targets the row whose id equals the item's id property. Unlike the other item-based
        /// updates, empty strings are written; only null and DBNull values are skipped.
        /// </summary>
        public void updateItem(T item, out string sql, out List<object> paras1)
        {//根据主键更新

            string sqlstr = string.Format("update {0} set ", item.GetType().Name);

            List<object> paras = new List<object>();

            object primarykeyvalue = null;
            foreach (PropertyInfo pi in item.GetType().GetProperties())
            {
                object objval = pi.GetValue(item, null);
                if (objval == null || DBNull.Value.Equals(objval))
                {
                    continue;
                }


                if (pi.Name == "id")
                {
                    primarykeyvalue = pi.GetValue(item, null);
                    continue;
                }
                sqlstr += string.Format(" [{0}]=? ,", pi.Name);
                paras.Add(pi.GetValue(item, null));
            }

            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            // The id value is formatted into the WHERE text rather than added to paras, so paras
            // holds only the SET values, in column order.
            string wherestr = string.Format(" where [id]={0} ", primarykeyvalue);
            sql = sqlstr + " " + wherestr;
            paras1 = paras;

        }


        /// <summary>
        /// paras must contain one value per entry in columns, in the same order. That list is
        /// returned as is, together with the statement text.
        /// </summary>
        public void updateItem(List<string> columns, List<object> paras, string wherestr,out string  sql, out List<object> para1)
        {

            string sqlstr = string.Format("update {0} set ", new T().GetType().Name);

            foreach (string colname in columns)
            {
                sqlstr += string.Format(" [{0}]=? ,", colname);
            }
            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            sql = sqlstr + " " + wherestr;
            para1 = paras;

        }


        /// <summary>
        /// Executing form of the column-list update; wherestr follows the SET list verbatim.
        /// </summary>
        public void updateItem(List<string> columns, List<object> paras, string wherestr)
        {

            string sqlstr = string.Format("update {0} set ", new T().GetType().Name);

            foreach (string colname in columns)
            {
                sqlstr += string.Format(" [{0}]=? ,", colname);
            }
            sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
            string sql = sqlstr + " " + wherestr;

            SqlHelper.ExecuteNonQuery(sql, paras);

        }

        //获取pro的描述
        public static string get_propertydesc(T item, string propertyname)
        {
            // propertyname must name a public property of the item. The method returns the text of
            // its first DescriptionAttribute, or null when it has none.
            PropertyInfo po = item.GetType().GetProperty(propertyname);
            object[] cusAttrs = po.GetCustomAttributes(typeof(DescriptionAttribute), true);//尝试检索 System.ComponentModel.DescriptionAttribute 类型的自定义特性。
            if (cusAttrs.Length > 0)//判断检索结果是否为0个
            {

                return ((DescriptionAttribute)cusAttrs[0]).Description;
            }
            return null;
        }

        //通过描述取pro value
        public static object getpropertyvaluebydesc(T item, string desc)
        {
            // Scans public instance properties and returns the value of the first one whose
            // trimmed description equals the trimmed desc. A null result means either no match or
            // a null value.
            PropertyInfo[] pis = item.GetType().GetProperties(System.Reflection.BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pt in pis)
            {
                object[] cusAttrs = pt.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (cusAttrs.Length > 0)
                {

                    if (((DescriptionAttribute)cusAttrs[0]).Description.Trim() == desc.Trim())
                    {
                        return pt.GetValue(item, null);
                    }
                }
            }
            return null;
        }
        //通过描述设置pro value
        public static bool setpropertyvaluebydesc(T item, string desc, object value)
        {
            // Matches the same way as getpropertyvaluebydesc. It sets the first matching property
            // and returns true, or returns false when none matches; SetValue throws if value is
            // not assignable to the property type.
            PropertyInfo[] pis = item.GetType().GetProperties(System.Reflection.BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pt in pis)
            {
                object[] cusAttrs = pt.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (cusAttrs.Length > 0)
                {

                    if (((DescriptionAttribute)cusAttrs[0]).Description.Trim() == desc.Trim())
                    {
                        pt.SetValue(item, value, null);
                        return true;
                    }
                }
            }
            return false;
        }


        //通过名称取pro value
        public static object getpropertyvaluebyName(T item, string propertyname)
        {
            // Names are compared after trimming and case-sensitively. A null result means either
            // no such property or a null value.
            PropertyInfo[] pis = item.GetType().GetProperties(System.Reflection.BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pt in pis)
            {
                if (pt.Name.Trim() == propertyname.Trim())
                {
                    return pt.GetValue(item, null);
                }
            }
            return null;
        }
        //通过名称设置pro value
        public static bool setpropertyvaluebyName(T item, string propertyname, object value)
        {
            // Sets the first property whose trimmed name matches and returns true, or returns
            // false when no property matches.
            PropertyInfo[] pis = item.GetType().GetProperties(System.Reflection.BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pt in pis)
            {
                if (pt.Name.Trim() == propertyname.Trim())
                {
                    pt.SetValue(item, value, null);
                    return true;
                }
            }
            return false;
        }

    }
}
