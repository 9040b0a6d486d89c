/*
 * Stores and loads rows of table jwsd for Entity.JWSD, driving every amount column from the
 * AmountColumns list. Add and Update bind gj1 first, then one ? parameter per list entry in list
 * order, sending null as DBNull. DataRowToModel and GetAmount use reflection to reach the
 * Entity.JWSD property named like each column. GetList and GetListAndGjdm take a raw where
 * fragment and order by ID, and GetListArray maps GetList rows into entities.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;
using Utility;

namespace DAL
{
	/// <summary>
	/// 数据访问类:JWSD（表 jwsd，境外所得）
	/// </summary>
	public class JWSD
	{
		public JWSD()
		{}
		/// <summary>
		/// 金额栏（列名尾数为栏次），与 Entity.JWSD 的同名属性对应
		/// </summary>
		private static readonly string[] AmountColumns = {
			"fzjg2","gxhl3","lxsd4","zjsd5","txqs6","cczr7","ttsd8","xj9","zjjndsdse10","jjfd11","xsss12","xj13","jwsqsd14","jwfz15","jwfz16","jwsd17","jwsd18",
			"jwsz2","jwsz3","jwsz4","jwsz5","jwsz6","jwsz7","jwsz8","jwsz9","jwsz10","jwsz11","jwsz12","jwsz13","jwsz14","jwsz15","jwsz16","jwsz17","jwsz18","jwsz19",
			"kndj2","kndj3","kndj4","kndj5","kndj6","kndj7","kndj8","kndj9","kndj10","kndj11","kndj12","kndj13","kndj14","kndj15","kndj16","kndj17","kndj18","kndj19",
			"jwsddmmx2","jwsddmmx3","jwsddmmx4","jwsddmmx5","jwsddmmx6","jwsddmmx7","jwsddmmx8","jwsddmmx9","jwsddmmx10","jwsddmmx11","jwsddmmx12","jwsddmmx13","jwsddmmx14",
			"ady15","a125j16","a25j17","axj18","jwsddmmx19" };

		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			object obj = SqlHelper.ExecuteScalar("select count(1) from jwsd where ID=?", new OleDbParameter("@ID", ID));
			// The count is checked for null and DBNull before conversion, so Exists is true only
			// for a count of at least one.
			return obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.JWSD model)
		{
			// Both builders start with gj1 and its ?, so each entry is added with a leading comma
			// and no trailing comma needs trimming. With the first two entries the lists read
			// "gj1,fzjg2,gxhl3" and "?,?,?".
			StringBuilder strSql1 = new StringBuilder("gj1");
			StringBuilder strSql2 = new StringBuilder("?");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			parameters.Add(new OleDbParameter("@gj1", (object)model.gj1 ?? DBNull.Value));
			foreach (string col in AmountColumns)
			{
				strSql1.Append("," + col);
				strSql2.Append(",?");
				// A null amount boxes to null from GetValue, and ?? turns it into DBNull.Value so
				// the column is written as a database null.
				parameters.Add(new OleDbParameter("@" + col, GetAmount(model, col) ?? (object)DBNull.Value));
			}
			string strSql = "insert into jwsd(" + strSql1 + ") values (" + strSql2 + ")";
			return SqlHelper.ExecuteNonQuery(strSql, parameters.ToArray()) > 0;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.JWSD model)
		{
			StringBuilder strSql = new StringBuilder("update jwsd set gj1=?");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			parameters.Add(new OleDbParameter("@gj1", (object)model.gj1 ?? DBNull.Value));
			foreach (string col in AmountColumns)
			{
				strSql.Append("," + col + "=?");
				parameters.Add(new OleDbParameter("@" + col, GetAmount(model, col) ?? (object)DBNull.Value));
			}
			strSql.Append(" where ID=?");
			// ID is added last because its ? is the last placeholder in the statement.
			parameters.Add(new OleDbParameter("@ID", model.ID));
			return SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray()) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			return SqlHelper.ExecuteNonQuery("delete from jwsd where ID=?", new OleDbParameter("@ID", ID)) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.JWSD GetModel(int ID)
		{
			DataTable dt = SqlHelper.ExecuteSql("select * from jwsd where ID=?", new List<object> { ID });
			if (dt.Rows.Count > 0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.JWSD DataRowToModel(DataRow row)
		{
			Entity.JWSD model = new Entity.JWSD();
			if (row != null)
			{
				if (row["ID"] != null && row["ID"].ToString() != "")
				{
					model.ID = int.Parse(row["ID"].ToString());
				}
				if (row["gj1"] != null && row["gj1"] != DBNull.Value)
				{
					model.gj1 = row["gj1"].ToString();
				}
				foreach (string col in AmountColumns)
				{
					// Empty cells, including DBNull, are skipped and leave the property at its
					// default. Other cells are converted directly with Convert.ToDecimal.
					if (row[col] != null && row[col].ToString() != "")
					{
						typeof(Entity.JWSD).GetProperty(col).SetValue(model, (decimal?)Convert.ToDecimal(row[col]), null);
					}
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
			strSql.Append("select * from jwsd ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by ID");
			return SqlHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得实体列表
		/// </summary>
		public List<Entity.JWSD> GetListArray(string strWhere)
		{
			List<Entity.JWSD> list = new List<Entity.JWSD>();
			foreach (DataRow row in GetList(strWhere).Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}

		/// <summary>
		/// 获得数据列表，附国家(地区)代码 code（按 gj1 名称对照 CountryRegion）
		/// </summary>
		public DataSet GetListAndGjdm(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// The left join keeps jwsd rows whose gj1 has no ChineseName match, with code then
			// null. A name listed twice in CountryRegion repeats the jwsd row.
			strSql.Append("select jwsd.*, CountryRegion.Code as code from jwsd left join CountryRegion on jwsd.gj1=CountryRegion.ChineseName ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by jwsd.ID");
			return SqlHelper.Query(strSql.ToString());
		}
		#endregion  BasicMethod

		private static object GetAmount(Entity.JWSD model, string col)
		{
			return typeof(Entity.JWSD).GetProperty(col).GetValue(model, null);
		}
	}
}
