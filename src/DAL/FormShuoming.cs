/*
 * Reads and writes rows of the FormShuoming table by building SQL text and passing it to
 * SqlHelper. Add and Update write only the entity's non-null fields. GetModel finds one row by
 * form name and GetListArray reads all rows, and both map each row through ReaderBind, so their
 * select lists must name the columns it reads.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;
using Entity;
using System.Collections.Generic;		
namespace DAL
{
	/// <summary>
	/// 数据访问类:FormShuoming
	/// </summary>
	public class FormShuoming
	{
		public FormShuoming()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.FormShuoming model)
		{
			// strSql1 collects column names and strSql2 the matching values, each with a trailing
			// comma, so columns and values stay in the same order.
			StringBuilder strSql=new StringBuilder();
			System.Text.StringBuilder strSql1=new System.Text.StringBuilder();
			System.Text.StringBuilder strSql2=new System.Text.StringBuilder();
			if (model.Formname != null)
			{
				strSql1.Append("Formname,");
				// Doubling single quotes keeps a quote inside the literal, e.g. it's is written as
				// 'it''s'.
				strSql2.Append("'"+model.Formname.Replace("'", "''")+"'"+",");
			}
			if (model.shuoming != null)
			{
				strSql1.Append("shuoming,");
				strSql2.Append("'"+model.shuoming.Replace("'", "''")+"'"+",");
			}
			strSql.Append("insert into FormShuoming(");
			// Dropping the last character removes the trailing comma, e.g. with both fields set
			// the column list becomes Formname,shuoming.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			SqlHelper.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.FormShuoming model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update FormShuoming set ");
			if (model.Formname != null)
			{
				strSql.Append("Formname='"+model.Formname.Replace("'", "''")+"'"+",");
			}
			if (model.shuoming != null)
			{
				strSql.Append("shuoming='"+model.shuoming.Replace("'", "''")+"'"+",");
			}
			// The last comma follows whichever field was appended last, so removing it leaves the
			// set list ready for the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where id="+ model.id+" ");
			SqlHelper.ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
        /// 得到一个对象实体根据formname名称
		/// </summary>
		public Entity.FormShuoming GetModel(string formname)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,Formname,shuoming ");
            // A null form name is searched as the empty string.
            strSql.Append(" FROM FormShuoming where Formname='"+(formname ?? "").Replace("'", "''")+"'");
			Entity.FormShuoming model=null;
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
			{
				// Only the first matching row is used, and null is returned when none matches.
				if (dataReader.Read())
				{
					model= ReaderBind(dataReader);
				}
			}
			return model;
		}
      
		/// <summary>
		/// 获得对象实体列表
		/// </summary>
		public List<Entity.FormShuoming> GetListArray()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,Formname,shuoming ");
			strSql.Append(" FROM FormShuoming ");
			List<Entity.FormShuoming> arrayList = new List<Entity.FormShuoming>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString()))
			{
				while (dataReader.Read())
				{
					arrayList.Add(ReaderBind(dataReader));					
				}
			}
			return arrayList;
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.FormShuoming ReaderBind(IDataReader dataReader)
		{
			Entity.FormShuoming model=new Entity.FormShuoming();
			object ojb; 
			ojb = dataReader["id"];
			// id keeps its default when the column is null.
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=(int)ojb;
			}
            // Null text columns become empty strings, since DBNull.ToString returns an empty
            // string.
            model.Formname = dataReader["Formname"].ToString();
            model.shuoming = dataReader["shuoming"].ToString();
			return model;
		}
		#endregion  ExtensionMethod
	}
}
