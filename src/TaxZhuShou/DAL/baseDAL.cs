/*
 * Generic data-access base that maps an entity type T onto a table of the same name in the local
 * OLE DB database, matching each public property to a column by name. Reads go through
 * SqlHelper.ExecuteSql or ExecuteReader and turn rows back into T instances by reflection. Writes
 * build insert, update and delete statements with positional ? placeholders, adding values to the
 * parameter list in exactly the order their placeholders are written. Most write methods come in
 * pairs: one executes through SqlHelper.ExecuteNonQuery, and the other returns the SQL and
 * parameters through out arguments, in the shape the list ExecuteNonQuery overload runs in one
 * transaction. A property named id is treated as the key throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.ComponentModel;
using TaxZhuShou.Utility;

namespace TaxZhuShou.DAL
{
    /// <summary>
    /// 数据层基类
    /// </summary>
    public partial class baseDAL<T> where T : new()
    {
        /// <summary>
        /// 获取表中符合要求的数据
        /// </summary>
        /// <param name="wherestr">sql语句的where及其后面字符串部分</param>
        /// <returns>对应实体类的list</returns>
        public List<T> getItemList(string wherestr)
        {
            // wherestr is spliced in verbatim after the table name, so it must begin with where
            // (or be empty for all rows) and carries no parameters, since paras stays empty.
            string sql = string.Format("select * from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();
            DataTable dt = SqlHelper.ExecuteSql(sql, paras);
            List<T> lis = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                // Every public property of T needs a same-named column in the result, and the cell
                // value is assigned unconverted, so its runtime type must match the property type;
                // DBNull cells are skipped, leaving the property at its value from new T().
                foreach (PropertyInfo p in item.GetType().GetProperties())
                {
                    if (DBNull.Value.Equals(row[p.Name]))
                        continue;
                    p.SetValue(item, row[p.Name], null);
                }
                lis.Add(item);
            }

            return lis;
        }

        /// <summary>
        /// Counts rows under the same wherestr rules as getItemList; a null first column gives 0.
        /// </summary>
        public long getItemCount(string wherestr)
        {
            string sql = string.Format("select count(*) from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();
            OleDbDataReader rder = SqlHelper.ExecuteReader(sql, paras);
            // count(*) always yields one row; closing the reader also closes its connection,
            // because SqlHelper opens it with CloseConnection.
            rder.Read();
            object obj = rder[0];
            rder.Close();

            if (obj!=null)
                return Convert.ToInt64(obj);

            return 0;

        }

        /// <summary>
        /// 构造一个带序号的表格
        /// </summary>
        public DataTable getItemListbyXuhao(string wherestr, long page, long pagecount, string order, string order1)
        {
            string sql = string.Format(" select * from {0} {1} ", new T().GetType().Name, wherestr);
            List<object> paras = new List<object>();

            // rest is how many rows remain from the first row of the requested page onward; e.g.
            // 23 rows, page 3, pagecount 10 give rest 23 - 20 = 3.
            long rest = getItemCount(wherestr) - (page - 1) * pagecount;
            // Three nested tops make a page: the inner query keeps the first page*pagecount rows
            // by order, the middle one keeps the top rest of those by order1 (pagecount when rest
            // is zero or below, or at least pagecount), and the outer one re-sorts by order. With
            // the numbers above the inner top 30 returns all 23 rows and the middle keeps 3; if
            // order1 is order reversed, these are rows 21 to 23.
            string sql1 = string.Format("select * from (select top {0} * from (select top {1} * from ({2}) sss  order by {3}) order by {4}) order by {3}",
                (rest > 0 && rest < pagecount) ? rest : pagecount, (page) * pagecount, sql, order, order1);

            DataTable dt = SqlHelper.ExecuteSql(sql1, paras);

            return dt;
        }

        public void InsertItem(T item, bool isInsertKey = false)
        {
            string sql1 = string.Format("insert into  {0} ( ", item.GetType().Name);
            string sql2 = " ( ";
            List<object> paras = new List<object>();
            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                // id is left out unless isInsertKey is set, and null properties are left out, so
                // their columns get whatever the table gives omitted columns.
                if (p.Name == "id")
                {
                    if (!isInsertKey)
                        continue;
                }
                if (p.GetValue(item, null) == null)
                    continue;
                sql1 += string.Format(" [{0}] ,", p.Name);
                // The extra p.Name argument is ignored by the format; each column adds one ? to
                // the values list and its value to paras at the same position.
                sql2 += string.Format(" ? ,", p.Name);
                paras.Add(p.GetValue(item, null));
            }
            // Removing the last character drops the trailing comma; e.g. with only name set the
            // result is, apart from spacing, insert into T ([name]) values (?).
            sql1 = sql1.Substring(0, sql1.Length - 1);
            sql2 = sql2.Substring(0, sql2.Length - 1);
            sql1 += string.Format(") values {0})", sql2);
            SqlHelper.ExecuteNonQuery(sql1, paras);
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        /// <param name="colnames">包含条件的字段名集合</param>
        /// <param name="values">字段值集合</param>
        public void deleteItem(List<string> colnames, List<object> values)
        {
            // where 1=1 lets every condition be appended with and, so an empty colnames deletes
            // all rows; values must hold one value per column name in the same order.
            string sql1 = string.Format("delete from {0} where 1=1   ", new T().GetType().Name);
            foreach (string s in colnames)
            {
                sql1 += string.Format(" and [{0}]=? ", s);
            }
            SqlHelper.ExecuteNonQuery(sql1, values);
        }

        /// <summary>
        /// 获取指定表中最大的id 
        /// 没有记录返回0
        /// </summary>
        public long getMaxId()
        {
            string sql = string.Format("select max(id) from {0}  ", new T().GetType().Name);
            List<object> paras = new List<object>();
            OleDbDataReader rder = SqlHelper.ExecuteReader(sql, paras);
            rder.Read();
            object obj = rder[0];
            rder.Close();

            // max over an empty table yields DBNull, which is mapped to 0.
            if (obj != null && (!DBNull.Value.Equals(obj)))
                return Convert.ToInt64(obj);

            return 0;


        }



        /// <summary>
        /// 待执行的删除符合条件的记录
        /// </summary>
        /// <param name="colnames">包含条件的字段名集合</param>
        /// <param name="values">字段值集合</param>
        public void deleteItem(List<string> colnames, List<object> values,out string sql,out List<object> paras1)
        {
            // Builds the same statement as the executing overload; values is handed back as the
            // same list, not a copy.
            string sql1 = string.Format("delete from {0} where 1=1   ", new T().GetType().Name);
            foreach (string s in colnames)
            {
                sql1 += string.Format(" and [{0}]=? ", s);
            }

            sql = sql1;
            paras1 = values;
        }

        /// <summary>
        /// 返回插入数据的sql语句
        /// </summary>
        public void InsertItem(T item, bool isInsertKey ,out string sqlstr,out List<object> sqlparas)
        {
            string sql1 = string.Format("insert into  {0} ( ", item.GetType().Name);
            string sql2 = " ( ";
            List<object> paras = new List<object>();
            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                if (p.Name == "id")
                {
                    if (!isInsertKey)
                        continue;
                }

                // Unlike the executing overload, a DBNull property value is also skipped here.
                if (DBNull.Value.Equals(p.GetValue(item, null)) || p.GetValue(item, null) == null)
                    continue;
                sql1 += string.Format(" [{0}] ,", p.Name);
                sql2 += string.Format(" ? ,", p.Name);
                paras.Add(p.GetValue(item, null));
            }
            sql1 = sql1.Substring(0, sql1.Length - 1);
            sql2 = sql2.Substring(0, sql2.Length - 1);
            sql1 += string.Format(") values {0})", sql2);

            sqlstr = sql1;
            sqlparas = paras;
        }

        /// <summary>
        /// 插入几条数据合并一条SQL语句
        /// </summary>
        public void InsertItem(List<T> items, bool isInsertKey = false)
        {
            List<string> sqls = new List<string>();
            List<List<object>> paras1s = new List<List<object>>();
            foreach (T item in items)
            {
                // All statements use the type name of the first item, and every property except a
                // skipped id is written, with nulls sent as DBNull by SqlHelper.
                string sql1 = string.Format("insert into  {0} ( ", items[0].GetType().Name);
                string sql2 = " ( ";
                List<object> paras = new List<object>();
                foreach (PropertyInfo p in item.GetType().GetProperties())
                {
                    if (p.Name == "id")
                    {
                        if (!isInsertKey)
                            continue;
                    }
                    sql1 += string.Format(" [{0}] ,", p.Name);
                    sql2 += string.Format(" ? ,", p.Name);
                    paras.Add(p.GetValue(item, null));
                }
                sql1 = sql1.Substring(0, sql1.Length - 1);
                sql2 = sql2.Substring(0, sql2.Length - 1);
                sql1 += string.Format(") values {0})", sql2);
                sqls.Add(sql1);
                paras1s.Add(paras);
            }

            // Each statement runs with its own parameter list inside one transaction, so sqls and
            // paras1s must stay index-aligned.
            SqlHelper.ExecuteNonQuery(sqls, paras1s);

        }
        /// <summary>
        /// 合并sql
        /// </summary>
        public void InsertItem(List<T> items, bool isInsertKey, out List<string> sqlstr, out List<List<object>> sqlparas)
        {
            List<string> sqls = new List<string>();
            List<List<object>> paras1s = new List<List<object>>();

            foreach (T item in items)
            {
                string sql1 = string.Format("insert into  {0} ( ", items[0].GetType().Name);
                string sql2 = " ( ";
                List<object> paras = new List<object>();
                foreach (PropertyInfo p in item.GetType().GetProperties())
                {
                    if (p.Name == "id")
                    {
                        if (!isInsertKey)
                            continue;
                    }

                    // Null, DBNull and empty-string values are left out, so each item's statement
                    // can name a different set of columns.
                    object val = p.GetValue(item, null);
                    if (val == null)
                        continue;

                    if (DBNull.Value.Equals(val))
                        continue;
                    if (val is string)
                        if (string.IsNullOrEmpty(val.ToString()))
                            continue;
                    sql1 += string.Format(" [{0}] ,", p.Name);
                    sql2 += string.Format(" ? ,", p.Name);
                    paras.Add(p.GetValue(item, null));

                }
                sql1 = sql1.Substring(0, sql1.Length - 1);
                sql2 = sql2.Substring(0, sql2.Length - 1);
                sql1 += string.Format(") values {0})", sql2);
                sqls.Add(sql1);
                paras1s.Add(paras);
            }

            sqlstr = sqls;
            sqlparas = paras1s;
        }


        /// <summary>
        /// 删除符合给定条件的记录
        /// </summary>
        /// <param name="id">等于id名的值</param>
        public void deleteItem(object id)
        {
            // Unlike the other deletes this one brackets the table name; the id value binds to the
            // single ?.
            string sql1 = string.Format("delete from [{0}] where [id]=? ", new T().GetType().Name);
            List<object> paras = new List<object>();
            paras.Add(id);

            SqlHelper.ExecuteNonQuery(sql1, paras);
        }

        /// <summary>
        /// 删除符合给定条件的记录
        /// </summary>
        /// <param name="colname">等式左边的名</param>
        /// <param name="value">等式右边的名</param>
        public void deleteItem(string colname, object value)
        {
            // colname is bracketed but inserted as text; only value is a parameter.
            string sql1 = string.Format("delete from {0} where [{1}]=? ", new T().GetType().Name, colname);
            List<object> paras = new List<object>();
            paras.Add(value);

            SqlHelper.ExecuteNonQuery(sql1, paras);
        }

        /// <summary>
        /// 待执行的删除符合给定条件的记录
        /// </summary>
        /// <param name="colname">等式左边的名</param>
        /// <param name="value">等式右边的名</param>
        public void deleteItem(string colname, object value, out string sql, out List<object> paras1)
        {
            string sql1 = string.Format("delete from {0} where [{1}]=? ", new T().GetType().Name, colname);
            List<object> paras = new List<object>();
            paras.Add(value);

            sql = sql1;
            paras1 = paras;

        }

        /// <summary>
        /// 更新符合给定条件的记录
        /// </summary>
        public void updateItem(T item, string wherestr)
        {
            // Properties that are null, DBNull, empty strings or named id are not written, so this
            // method cannot clear a column; wherestr is appended as text after the set list and
            // paras covers only the set values.
            string sql1 = string.Format("update {0} set ", item.GetType().Name);
            List<object> paras = new List<object>();

            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                object val = p.GetValue(item, null);
                if (val == null)
                    continue;

                if (DBNull.Value.Equals(val))
                    continue;
                if (val is string)
                    if (string.IsNullOrEmpty(val.ToString()))
                        continue;
                if (p.Name == "id")
                {
                    continue;
                }
                sql1 += string.Format(" [{0}]=? ,", p.Name);
                paras.Add(p.GetValue(item, null));
            }
            sql1 = sql1.Substring(0, sql1.Length - 1);
            SqlHelper.ExecuteNonQuery(sql1 + " " + wherestr, paras);
        }

        /// <summary>
        ///  待更新符合给定条件的记录
        /// </summary>
        public void updateItem(T item, string wherestr, out string sql, out List<object> paras1)
        {
            // Same column rules as the executing overload; the statement and its parameters are
            // returned unexecuted.
            string sql1 = string.Format("update {0} set ", item.GetType().Name);
            List<object> paras = new List<object>();

            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                object val = p.GetValue(item, null);
                if (val == null)
                    continue;

                if (DBNull.Value.Equals(val))
                    continue;
                if (val is string)
                    if (string.IsNullOrEmpty(val.ToString()))
                        continue;
                if (p.Name == "id")
                {
                    continue;
                }

                sql1 += string.Format(" [{0}]=? ,", p.Name);
                paras.Add(p.GetValue(item, null));
            }
            sql1 = sql1.Substring(0, sql1.Length - 1);
            sql = sql1 + " " + wherestr;
            paras1 = paras;
        }

        /// <summary>
        /// 根据item的id更新表数据项
        /// </summary>
        public void updateItem(T item, out string sql, out List<object> paras1)
        {
            string sql1 = string.Format("update {0} set ", item.GetType().Name);
            List<object> paras = new List<object>();

            object idval = null;

            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                object val = p.GetValue(item, null);
                if (val == null)
                    continue;

                if (DBNull.Value.Equals(val))
                    continue;
                if (val is string)
                    if (string.IsNullOrEmpty(val.ToString()))
                        continue;

                // The id value is held back and appended last so it binds to the ? of where [id]=?
                // after all set values; a null or empty id is skipped like any other value,
                // leaving idval null.
                if (p.Name == "id")
                {
                    idval = p.GetValue(item, null);
                }
                else
                {
                    sql1 += string.Format(" [{0}]=? ,", p.Name);
                    paras.Add(p.GetValue(item, null));
                }


            }
            sql1 = sql1.Substring(0, sql1.Length - 1);
            sql = sql1 + " " + " where [id]=? ";
            paras.Add(idval);
            paras1 = paras;
        }


        /// <summary>
        /// 待更新符合给定条件的记录
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="wherestr"></param>
        public void updateItem(List<string> columns, List<object> paras, string wherestr, out string sql, out List<object> para1)
        {
            // paras is passed through unchanged and must list one value per column in order,
            // followed by values for any ? in wherestr.
            string sql1 = string.Format("update {0} set ", new T().GetType().Name);


            foreach (string p in columns)
            {
                sql1 += string.Format(" [{0}]=? ,", p);
            }
            sql1 = sql1.Substring(0, sql1.Length - 1);

            sql = sql1 + " " + wherestr;
            para1 = paras;
        }
        /// <summary>
        /// 更新符合给定条件的记录
        /// </summary>
        public void updateItem(List<string> columns, List<object> paras, string wherestr)
        {
            string sql1 = string.Format("update {0} set ", new T().GetType().Name);
            string s = "";

            foreach (string p in columns)
            {
                sql1 += string.Format(" [{0}]=? ,", p);
            }
            sql1 = sql1.Substring(0, sql1.Length - 1);

            s = sql1 + " " + wherestr;
            SqlHelper.ExecuteNonQuery(s, paras);
        }

        /// <summary>
        /// 获取属性前面所加的描述特性
        /// </summary>
        public static string get_propertydesc(T item, string propertyname)
        {
            // Only the first DescriptionAttribute found is read; null means the property has none.
            PropertyInfo p = item.GetType().GetProperty(propertyname);
            object[] b = p.GetCustomAttributes(typeof(DescriptionAttribute), true);
            if (b.Length > 0)//是否描述 
            {
                return ((DescriptionAttribute)b[0]).Description;
            }

            return null;
        }

        public static object getpropertyvaluebydesc(T item, string desc)
        {
            // Descriptions are compared after trimming both sides and the first matching property
            // wins; null comes back both when nothing matches and when the matching property holds
            // null.
            PropertyInfo[] properties = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in properties)
            {

                object[] b = p.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (b.Length > 0)//是否描述  
                {
                    if (((DescriptionAttribute)b[0]).Description.Trim() == desc.Trim())
                        return p.GetValue(item, null);
                }
            }
            return null;


        }

        public static bool setpropertyvaluebydesc(T item, string desc, object value)
        {
            PropertyInfo[] properties = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in properties)
            {
                object[] b = p.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (b.Length > 0)
                    if (((DescriptionAttribute)b[0]).Description.Trim() == desc.Trim())
                    {
                        // The value is assigned unconverted to the first property whose trimmed
                        // description matches; false means no property matched.
                        p.SetValue(item, value, null);
                        return true;
                    }

            }

            return false;
        }

    }
}
