/*
 * Persists Entity.Zxytczxzj objects in the Zxytczxzj table, whose columns are mostly decimal
 * amounts plus hc, qdnd, xm and ClassCode, by building SQL text for SqlHelper. Add writes only the
 * non-null properties, and Update overwrites all of them on the row with the entity's ID. Delete
 * removes one row by ID, and GetList and GetListArray read rows back, the list form passing each
 * row through ReaderBind. The class keeps no state, so the methods can be called in any order.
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
	/// 数据访问类:Zxytczxzj
	/// </summary>
	public partial class Zxytczxzj
	{
		public Zxytczxzj()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.Zxytczxzj model)
		{
			// strSql1 gets column names and strSql2 the values, each non-null property appending
			// to both at once so the two lists stay paired position by position.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
            if (model.hc != null)
            {
                strSql1.Append("hc,");
                strSql2.Append("" + model.hc + ",");
            }
			if (model.xm != null)
			{
				strSql1.Append("xm,");
				// Text goes inside single quotes with inner quotes doubled, so a'b becomes 'a''b'.
				strSql2.Append("'"+model.xm.Replace("'", "''")+"',");
			}
            if (model.qdnd != null)
            {
                strSql1.Append("qdnd,");
                // qdnd is sent unquoted and read back with Convert.ToInt32; qdnd = 5 appends 5.
                strSql2.Append("" + model.qdnd + ",");
            }
            if (model.czxzj != null)
            {
                strSql1.Append("czxzj,");
                strSql2.Append("" + model.czxzj + ",");
            }
            if (model.bzssrJe != null)
            {
                strSql1.Append("bzssrJe,");
                strSql2.Append("" + model.bzssrJe + ",");
            }
            if (model.jrbnsyJe != null)
            {
                strSql1.Append("jrbnsyJe,");
                strSql2.Append("" + model.jrbnsyJe + ",");
            }
            // The ndzcJe columns are listed from 5 down to 1; the order only matters in that each
            // column name and its value are appended together.
            if (model.ndzcJe5 != null)
            {
                strSql1.Append("ndzcJe5,");
                strSql2.Append("" + model.ndzcJe5 + ",");
            }
            if (model.ndzcJe4 != null)
            {
                strSql1.Append("ndzcJe4,");
                strSql2.Append("" + model.ndzcJe4 + ",");
            }
            if (model.ndzcJe3 != null)
            {
                strSql1.Append("ndzcJe3,");
                strSql2.Append("" + model.ndzcJe3 + ",");
            }
            if (model.ndzcJe2 != null)
            {
                strSql1.Append("ndzcJe2,");
                strSql2.Append("" + model.ndzcJe2 + ",");
            }
            if (model.ndzcJe1 != null)
            {
                strSql1.Append("ndzcJe1,");
                strSql2.Append("" + model.ndzcJe1 + ",");
            }
            if (model.zcje != null)
            {
                strSql1.Append("zcje,");
                strSql2.Append("" + model.zcje + ",");
            }
            if (model.fyhzcje != null)
            {
                strSql1.Append("fyhzcje,");
                strSql2.Append("" + model.fyhzcje + ",");
            }
            if (model.jyje != null)
            {
                strSql1.Append("jyje,");
                strSql2.Append("" + model.jyje + ",");
            }
            if (model.sjczje != null)
            {
                strSql1.Append("sjczje,");
                strSql2.Append("" + model.sjczje + ",");
            }
            if (model.yjrje != null)
            {
                strSql1.Append("yjrje,");
                strSql2.Append("" + model.yjrje + ",");
            }
			if (model.ClassCode != null)
			{
				strSql1.Append("ClassCode,");
				strSql2.Append("'"+model.ClassCode.Replace("'", "''")+"',");
			}
			strSql.Append("insert into Zxytczxzj(");
			// Remove cuts the trailing comma; if every property is null, strSql1 is empty and
			// Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.Zxytczxzj model)
		{
			// All seventeen data columns are assigned on every call, with null properties written
			// as NULL, so Update replaces the whole row except ID rather than merging changes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Zxytczxzj set ");
			if (model.hc!=null)
			{
				strSql.Append("hc="+model.hc+",");
			}
			else
			{
				strSql.Append("hc= null ,");
			}
			if (model.xm != null)
			{
				strSql.Append("xm='"+model.xm.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("xm= null ,");
			}
			if (model.qdnd != null)
			{
				strSql.Append("qdnd="+model.qdnd+",");
			}
			else
			{
				strSql.Append("qdnd= null ,");
			}
			if (model.czxzj != null)
			{
				// Numbers are concatenated with their ToString text; czxzj = 2500.75m becomes
				// czxzj=2500.75, in the statement.
				strSql.Append("czxzj="+model.czxzj+",");
			}
			else
			{
				strSql.Append("czxzj= null ,");
			}
			if (model.bzssrJe != null)
			{
				strSql.Append("bzssrJe="+model.bzssrJe+",");
			}
			else
			{
				strSql.Append("bzssrJe= null ,");
			}
			if (model.jrbnsyJe != null)
			{
				strSql.Append("jrbnsyJe="+model.jrbnsyJe+",");
			}
			else
			{
				strSql.Append("jrbnsyJe= null ,");
			}
			if (model.ndzcJe5 != null)
			{
				strSql.Append("ndzcJe5="+model.ndzcJe5+",");
			}
			else
			{
				strSql.Append("ndzcJe5= null ,");
			}
			if (model.ndzcJe4 != null)
			{
				strSql.Append("ndzcJe4="+model.ndzcJe4+",");
			}
			else
			{
				strSql.Append("ndzcJe4= null ,");
			}
			if (model.ndzcJe3 != null)
			{
				strSql.Append("ndzcJe3="+model.ndzcJe3+",");
			}
			else
			{
				strSql.Append("ndzcJe3= null ,");
			}
			if (model.ndzcJe2 != null)
			{
				strSql.Append("ndzcJe2="+model.ndzcJe2+",");
			}
			else
			{
				strSql.Append("ndzcJe2= null ,");
			}
			if (model.ndzcJe1 != null)
			{
				strSql.Append("ndzcJe1="+model.ndzcJe1+",");
			}
			else
			{
				strSql.Append("ndzcJe1= null ,");
			}
			if (model.zcje != null)
			{
				strSql.Append("zcje="+model.zcje+",");
			}
			else
			{
				strSql.Append("zcje= null ,");
			}
			if (model.fyhzcje != null)
			{
				strSql.Append("fyhzcje="+model.fyhzcje+",");
			}
			else
			{
				strSql.Append("fyhzcje= null ,");
			}
			if (model.jyje != null)
			{
				strSql.Append("jyje="+model.jyje+",");
			}
			else
			{
				strSql.Append("jyje= null ,");
			}
			if (model.sjczje != null)
			{
				strSql.Append("sjczje="+model.sjczje+",");
			}
			else
			{
				strSql.Append("sjczje= null ,");
			}
			if (model.yjrje != null)
			{
				strSql.Append("yjrje="+model.yjrje+",");
			}
			else
			{
				strSql.Append("yjrje= null ,");
			}
			if (model.ClassCode != null)
			{
				strSql.Append("ClassCode='"+model.ClassCode.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("ClassCode= null ,");
			}
			// ClassCode is the final branch and always appends, so LastIndexOf always lands on its
			// comma; removing it leaves ...ClassCode='x' or ...ClassCode= null before where.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// Only model.ID selects the row; an ID with no matching row updates nothing.
			strSql.Append(" where ID="+ model.ID+"");
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Zxytczxzj ");
			strSql.Append(" where ID="+ID+"" );
			SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,hc,xm,qdnd,czxzj,bzssrJe,jrbnsyJe,ndzcJe5,ndzcJe4,ndzcJe3,ndzcJe2,ndzcJe1,zcje,fyhzcje,jyje,sjczje,yjrje,ClassCode ");
			strSql.Append(" FROM Zxytczxzj ");
			// The filter text is added as written after where; blank text means no filter and a
			// null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqlHelper.Query(strSql.ToString());
		}
        public List<Entity.Zxytczxzj> GetListArray()
        {
			StringBuilder strSql=new StringBuilder();
			// This select list must contain every column ReaderBind reads by name, or the lookup
			// fails for each row.
			strSql.Append("select ID,hc,xm,qdnd,czxzj,bzssrJe,jrbnsyJe,ndzcJe5,ndzcJe4,ndzcJe3,ndzcJe2,ndzcJe1,zcje,fyhzcje,jyje,sjczje,yjrje,ClassCode ");
			strSql.Append(" FROM Zxytczxzj ");

            List<Entity.Zxytczxzj> li = new List<Entity.Zxytczxzj>();
            // With no order by the rows come in the database's order; the using block disposes the
            // reader when the loop ends or ReaderBind throws.
            using (IDataReader dr = SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    li.Add(ReaderBind(dr));
                }
            }
            return li;

        }
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.Zxytczxzj ReaderBind(IDataReader dataReader)
		{
			// Creates one entity from the reader's current row, looking columns up by name; the
			// caller must have called Read and got true.
			Entity.Zxytczxzj model=new Entity.Zxytczxzj();
			object ojb; 
			ojb = dataReader["ID"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// ID is unboxed to int directly, so the column must be Int32; another numeric type
				// throws InvalidCastException.
				model.ID=(int)ojb;
			}
            // Each nullable column is tested for DBNull before conversion, since DBNull.ToString()
            // is empty and Convert.ToInt32 or Convert.ToDecimal of an empty string throws
            // FormatException; a NULL leaves the property null.
            if (dataReader["hc"] != DBNull.Value) model.hc = Convert.ToInt32(dataReader["hc"].ToString());
			model.xm= dataReader["xm"].ToString();
            if (dataReader["qdnd"] != DBNull.Value) model.qdnd = Convert.ToInt32(dataReader["qdnd"].ToString());
            // Decimals pass through ToString and Convert.ToDecimal; a stored 1200.5 becomes the
            // text 1200.5 and then 1200.5m.
            if (dataReader["czxzj"] != DBNull.Value) model.czxzj = Convert.ToDecimal(dataReader["czxzj"].ToString());
            if (dataReader["bzssrJe"] != DBNull.Value) model.bzssrJe = Convert.ToDecimal(dataReader["bzssrJe"].ToString());
            if (dataReader["jrbnsyJe"] != DBNull.Value) model.jrbnsyJe = Convert.ToDecimal(dataReader["jrbnsyJe"].ToString());
            if (dataReader["ndzcJe5"] != DBNull.Value) model.ndzcJe5 = Convert.ToDecimal(dataReader["ndzcJe5"].ToString());
            if (dataReader["ndzcJe4"] != DBNull.Value) model.ndzcJe4 = Convert.ToDecimal(dataReader["ndzcJe4"].ToString());
            if (dataReader["ndzcJe3"] != DBNull.Value) model.ndzcJe3 = Convert.ToDecimal(dataReader["ndzcJe3"].ToString());
            if (dataReader["ndzcJe2"] != DBNull.Value) model.ndzcJe2 = Convert.ToDecimal(dataReader["ndzcJe2"].ToString());
            if (dataReader["ndzcJe1"] != DBNull.Value) model.ndzcJe1 = Convert.ToDecimal(dataReader["ndzcJe1"].ToString());
            if (dataReader["zcje"] != DBNull.Value) model.zcje = Convert.ToDecimal(dataReader["zcje"].ToString());
            if (dataReader["fyhzcje"] != DBNull.Value) model.fyhzcje = Convert.ToDecimal(dataReader["fyhzcje"].ToString());
            if (dataReader["jyje"] != DBNull.Value) model.jyje = Convert.ToDecimal(dataReader["jyje"].ToString());
            if (dataReader["sjczje"] != DBNull.Value) model.sjczje = Convert.ToDecimal(dataReader["sjczje"].ToString());
            if (dataReader["yjrje"] != DBNull.Value) model.yjrje = Convert.ToDecimal(dataReader["yjrje"].ToString());
			// ClassCode has no DBNull test, so NULL reads as an empty string, which a later Update
			// stores as '' instead of NULL.
			model.ClassCode= dataReader["ClassCode"].ToString();
			return model;
		}

		#endregion  BasicMethod
	}
}
