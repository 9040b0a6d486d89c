/*
 * Generic business layer that forwards each query, insert, delete and update for entity type T to
 * a baseDAL<T> instance, which requires T to have a parameterless constructor. Overloads with out
 * parameters also hand back the SQL text and parameter values from the data layer. The static
 * helpers read or write an item's properties by name or by description through baseDAL<T>.
 */
namespace BLL
{
    using DAL;
    using System.Collections.Generic;
    using System.Data;
    using Entity;

    public class baseBLL<T> where T: new()
    {
        private baseDAL<T> bs = new baseDAL<T>();
       

        public baseBLL()
        { }
        /// <summary>
        /// 查询多个数据
        /// </summary>
        public List<T> getItemList(string str)
        {
            return this.bs.getItemList(str);
        }

        public DataTable getItemTableList(string str)
        {
            return this.bs.getItemTableList(str);
        }


        public long getItemCount(string wherestr)
        {
            
            return bs.getItemCount(wherestr);
        }

        /// <summary>
        /// order and order1 are passed through unchanged and default to " id desc" and " id ".
        /// </summary>
        public DataTable getItemListbyXuhao(string wherestr, long page, long pagecount, string order = " id desc", string order1 = " id ")
        {
            
            return bs.getItemListbyXuhao(wherestr, page, pagecount, order, order1);
        }

        /// <summary>
        /// isInsertKey defaults to false and is passed straight to the data layer.
        /// </summary>
        public void InsertItem(T item, bool isInsertKey = false)
        {
            bs.InsertItem(item, isInsertKey);
        }

         public void InsertItem(T item, bool isInsertKey , out string sqlstr, out List<object> sqlparas)
         {
             bs.InsertItem(item, isInsertKey, out sqlstr, out sqlparas);
         }

         /// <summary>
         /// Hands the whole list to the data layer in one call instead of looping here.
         /// </summary>
         public void InsertItem(List<T> items, bool isInsertKey = false)
         {
             List<string> sqlstr = new List<string>();
             List<List<object>> sqlparas = new List<List<object>>();
             bs.InsertItem(items, isInsertKey);
         }

        public void InsertItem(List<T> items, bool isInsertKey, out List<string> sqlstr, out List<List<object>> sqlparas)
        {
                bs.InsertItem(items, isInsertKey ,out sqlstr, out sqlparas);
        }

       

         public void deleteItem(object id)
         {
             bs.deleteItem(id);
         }


         public void deleteItem( string colname,object value)
         {
             bs.deleteItem(colname, value);
         }

         public void deleteItem(List<string> colname, List<object> value)
         {
             bs.deleteItem(colname, value);
         }

         public void deleteItem(List<string> colnames, List<object> values, out string sql, out List<object> paras1)
         {
             bs.deleteItem(colnames, values,out sql,out paras1);
         }

         public void deleteItem(string colname, object value, out string sql, out List<object> paras1)
         {
             bs.deleteItem(colname, value, out sql, out paras1);
         }


        public void updateItem(T item, string wherestr)
         {
             bs.updateItem(item, wherestr);
         }

         public void updateItem(T item, string wherestr,out string sql, out List<object> paras1)
         {
             bs.updateItem(item, wherestr,out sql,out paras1);
         }

         /// <summary>
         /// Builds one statement per item by calling the single-item out overload, so sqls[i] and
         /// paras1s[i] belong to item[i]; an empty list yields two empty lists.
         /// </summary>
         public void updateItem(List<T> item, out List<string> sqls, out List<List<object>> paras1s)
         {
             sqls = new List<string>();
             paras1s = new List<List<object>>();
             foreach (T t in item)
             {
                  // These initial values are always replaced, because the called method must
                  // assign an out argument.
                  string sql="";
                 List<object> paras1 = new List<object>();
             bs.updateItem(t, out sql, out paras1);
                sqls.Add(sql);
                paras1s.Add(paras1);
             }
         }

         /// <summary>
         /// columns and paras are forwarded as given; wherestr is forwarded as text, in the form
         /// Savefx_daoruTable passes, such as where id=5.
         /// </summary>
         public void updateItem(List<string> columns, List<object> paras, string wherestr, out string sql, out List<object> para1)
         {
             bs.updateItem(columns,paras,wherestr,out sql,out para1);
         }

         public void updateItem(List<string> columns, List<object> paras, string wherestr)
         {
             bs.updateItem(columns, paras, wherestr);
         }

         public long getMaxId()
         {
             return bs.getMaxId();
         }

         public static string get_propertydesc(T item,string propertyname)
         {
             return baseDAL<T>.get_propertydesc(item, propertyname);
         }

         public static object getpropertyvaluebydesc(T item,string desc)
         {
             return baseDAL<T>.getpropertyvaluebydesc(item, desc);
         }

         /// <summary>
         /// Returns the data layer's bool result; Savefx_daoruTable ignores the result of the
         /// by-name setter.
         /// </summary>
         public static bool setpropertyvaluebydesc(T item, string desc,object value)
         {
             return baseDAL<T>.setpropertyvaluebydesc(item, desc,value);
         }

         public static object getpropertyvaluebyName(T item, string propertyname)
         {
             return baseDAL<T>.getpropertyvaluebyName(item, propertyname);
         }

         public static bool setpropertyvaluebyName(T item, string propertyname, object value)
         {
             return baseDAL<T>.setpropertyvaluebyName(item, propertyname, value);
         }
    }
}
