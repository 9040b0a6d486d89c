/*
 * Reads SfzzlTable rows either as Entity.SfzzlTable objects or as plain name strings. GetListArray
 * and GetArray append a caller-supplied where clause; GetModel and GetSfzDm look up one row by
 * code or by name through a positional parameter. All three entity readers map rows through
 * ReaderBind, so a column change there reaches every one of them.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Utility;
using Entity;


namespace DAL 
{
	/// <summary>
	/// SfzzlTable
    /// SfzzlTable类操作主要是对SfzzlTable表的操作
	/// </summary>
	public class SfzzlTable
	{
        /// <summary>
        /// 创建一个DataSet对象。
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// 默认无参数的构造方法。
        /// </summary>
        public SfzzlTable()
        { }

        /// <summary>
        /// 获得数据列表的泛型集合。
        /// </summary>
        /// <param name="strWhere">条件。例如：" id_address='1' and deleteflag=0"</param>
        /// <returns></returns>
        public List<Entity.SfzzlTable> GetListArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid ");
            strSql.Append(" FROM SfzzlTable ");
            // strWhere must not be null; an empty or whitespace-only string leaves out the where
            // clause, so every row is returned.
            if (strWhere.Trim() != "")
            {
                // The clause is appended verbatim, so it must be valid SQL for the selected
                // columns, e.g. " Yxbz='1'".
                strSql.Append(" where " + strWhere);
            }
            List<Entity.SfzzlTable> arrayList = new List<Entity.SfzzlTable>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    arrayList.Add(ReaderBind(dataReader));
                }
            }
            return arrayList;
        }
        /// <summary>
        /// 得到名称数组。
        /// </summary>
        /// <param name="strWhere">条件。例如：" deleteflag=0"</param>
        /// <returns></returns>
        public string[] GetArray(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SfzMc");
            strSql.Append(" from SfzzlTable ");
            // Same rule as GetListArray: empty or blank strWhere returns every name, and an empty
            // result gives an empty array, not null.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            List<string> list = new List<string>();
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    // DBNull.ToString() yields an empty string, so a null SfzMc appears as "" in
                    // the array.
                    list.Add(dataReader["SfzMc"].ToString());
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// 获取一个对象实体。
        /// </summary>
        public Entity.SfzzlTable GetModel(string code)
        {
            // Starting from a new entity means a code with no match returns a blank object rather
            // than null; if several rows match, only the first read is used.
            Entity.SfzzlTable model = new Entity.SfzzlTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid ");
            strSql.Append(" FROM SfzzlTable ");
            strSql.Append(" where SfzDm=?");
            // A null code is sent as an empty string, so it matches rows whose SfzDm is empty.
            OleDbParameter[] parameters = { new OleDbParameter("@SfzDm", code ?? "") };
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                if (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                }
            }
            return model;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.SfzzlTable ReaderBind(IDataReader dataReader)
        {
            Entity.SfzzlTable model = new Entity.SfzzlTable();
            object ojb;
            ojb = dataReader["ID"];
            // ID is set only when the column holds a value; otherwise it keeps the entity's
            // default. The unboxing cast needs the column to come back as Int32, or it throws
            // InvalidCastException.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.ID = (int)ojb;
            }
            // The string columns use ToString, so DBNull values become empty strings.
            model.SfzDm = dataReader["SfzDm"].ToString();
            model.SfzMc = dataReader["SfzMc"].ToString();
            model.Yybz = dataReader["Yybz"].ToString();
            model.Yxbz = dataReader["Yxbz"].ToString();
            model.SfzPid = dataReader["SfzPid"].ToString();
            return model;
        }
        public string GetSfzDm(string SfzMc)
        {
            Entity.SfzzlTable model = new Entity.SfzzlTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,SfzDm,SfzMc,Yybz,Yxbz,SfzPid ");
            strSql.Append(" FROM SfzzlTable ");
            strSql.Append(" where SfzMc=?");
            OleDbParameter[] parameters = { new OleDbParameter("@SfzMc", SfzMc ?? "") };
            using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                if (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                }
            }
            // When no row has this name, the result is the SfzDm of a freshly constructed entity
            // rather than a value from the table.
            return model.SfzDm;
        }
	}
}
