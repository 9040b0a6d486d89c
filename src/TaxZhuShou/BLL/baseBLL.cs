/*
 * Generic business-layer wrapper that gives callers a data-access API for entity type T by
 * delegating to one baseDAL<T> instance. Almost every method passes its arguments straight
 * through. The overloads with out parameters return the SQL text and parameter list that
 * baseDAL<T> produced, so the caller can collect several statements. The list form of updateItem
 * is the only method with its own logic: it builds parallel lists of statements and parameters.
 * The static helpers forward to baseDAL<T>'s static members, which read or write a property of an
 * item chosen by name or description.
 */
using System.Collections.Generic;
using TaxZhuShou.DAL;
using System.Data;

namespace TaxZhuShou.BLL
{
    /// <summary>
    /// 业务逻辑层基类
    /// </summary>
    public class baseBLL<T>
        where T : new()
    {
        /// <summary>
        /// One data-access object per baseBLL&lt;T&gt; instance; every instance method below goes
        /// through it.
        /// </summary>
        baseDAL<T> bs = new baseDAL<T>();

        #region 增删改查基本方法部分

        public List<T> getItemList(string str)
        {
            return bs.getItemList(str);
        }

        public long getItemCount(string wherestr)
        {
            return bs.getItemCount(wherestr);
        }

        /// <summary>
        /// The default order strings keep their leading spaces and are passed unchanged to
        /// baseDAL&lt;T&gt;, so any replacement should follow the same form.
        /// </summary>
        public DataTable getItemListbyXuhao(string wherestr, long page, long pagecount, string order = " id desc", string order1 = " id ")
        {
            return bs.getItemListbyXuhao(wherestr, page, pagecount, order, order1);
        }

        public void InsertItem(T item, bool isInsertKey = false)
        {
            bs.InsertItem(item, isInsertKey);
        }

        public void InsertItem(T item, bool isInsertKey, out string sqlstr, out List<object> sqlparas)
        {
            bs.InsertItem(item, isInsertKey, out sqlstr, out sqlparas);
        }

        public void InsertItem(List<T> items, bool isInsertKey = false)
        {
            List<string> sqls = new List<string>();
            List<List<object>> paras1s = new List<List<object>>();
            bs.InsertItem(items, isInsertKey);

        }

        /// <summary>
        /// Returns one SQL string and one parameter list per item, in baseDAL&lt;T&gt;'s order.
        /// </summary>
        public void InsertItem(List<T> items, bool isInsertKey, out List<string> sqlstr, out List<List<object>> sqlparas)
        {
            bs.InsertItem(items, isInsertKey, out sqlstr, out sqlparas);
        }


        public void deleteItem(object id)
        {
            bs.deleteItem(id);
        }

        public void deleteItem(string colname, object value)
        {
            bs.deleteItem(colname, value);
        }

        public void deleteItem(List<string> colname, List<object> value)
        {
            bs.deleteItem(colname, value);
        }

        /// <summary>
        /// 待执行的删除符合条件的记录
        /// </summary>
        /// <param name="colnames">包含条件的字段名集合</param>
        /// <param name="values">字段值集合</param>
        public void deleteItem(List<string> colnames, List<object> values, out string sql, out List<object> paras1)
        {
            bs.deleteItem(colnames, values, out sql, out paras1);
        }

        /// <summary>
        /// 待执行的删除符合给定条件的记录
        /// </summary>
        /// <param name="colname">等式左边的名</param>
        /// <param name="value">等式右边的名</param>
        public void deleteItem(string colname, object value, out string sql, out List<object> paras1)
        {
            bs.deleteItem(colname, value, out sql, out paras1);
        }

        public void updateItem(T item, string wherestr)
        {
            bs.updateItem(item, wherestr);
        }

        public void updateItem(T item, string wherestr, out string sql, out List<object> paras1)
        {
            bs.updateItem(item, wherestr, out sql, out paras1);
        }

        /// <summary>
        /// 按各项的id生成待执行的更新语句
        /// </summary>
        public void updateItem(List<T> item, out List<string> sqls, out List<List<object>> paras1s)
        {
            // Fresh lists are created, so results never mix with an earlier call. Entry i of sqls
            // pairs with entry i of paras1s and with item i, and an empty input yields two empty
            // lists.
            sqls = new List<string>();
            paras1s = new List<List<object>>();
            foreach (T item_ in item)
            {
                string sql = "";
                List<object> paras = new List<object>();
                // This baseDAL<T> overload takes no where string; per the summary above, each
                // statement targets its item's id.
                bs.updateItem(item_, out sql, out paras);
                sqls.Add(sql);
                paras1s.Add(paras);

            }
        }

        /// <summary>
        /// 待更新符合给定条件的记录
        /// </summary>
        public void updateItem(List<string> columns, List<object> paras, string wherestr, out string sql, out List<object> para1)
        {
            bs.updateItem(columns, paras, wherestr, out sql, out para1);
        }

        public void updateItem(List<string> columns, List<object> paras, string wherestr)
        {
            bs.updateItem(columns, paras, wherestr);
        }

        /// <summary>
        /// 获取指定表中最大的id 
        /// 没有记录返回0
        /// </summary>
        public long getMaxId()
        {
            // Returns 0 when the table has no rows.
            return bs.getMaxId();
        }

        #endregion


        /// <summary>
        /// Static, so it works on any T instance without creating a baseBLL&lt;T&gt;.
        /// </summary>
        public static string get_propertydesc(T item, string propertyname)
        {
            return baseDAL<T>.get_propertydesc(item, propertyname);
        }

        public static object getpropertyvaluebydesc(T item, string desc)
        {
            return baseDAL<T>.getpropertyvaluebydesc(item, desc);
        }

        public static bool setpropertyvaluebydesc(T item, string desc, object value)
        {
            return baseDAL<T>.setpropertyvaluebydesc(item, desc, value);
        }
    }
}
