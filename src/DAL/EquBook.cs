/*
 * Adds, updates, deletes and lists rows of table EquBook. It also returns an export DataSet with
 * renamed columns and builds TaxItem update text for batch execution. Add and Update build SQL by
 * concatenation: text is quoted with single quotes doubled, and numbers are appended bare.
 * DataRowToModel turns a row from one of the DataSets back into an entity. CreateUpdateSql only
 * returns statement text, and ExecuteSqlTran hands a list of such statements to SqlHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Utility;
using System.Data.OleDb;

namespace DAL
{
	/// <summary>
	/// 数据访问类:EquBook
	/// </summary>
	public class EquBook
	{
        public EquBook()
		{ }
		#region  BasicMethod




        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.EquBook model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds its column name to strSql1 and its value to strSql2 at
            // the same position, so the two lists stay aligned. A null property is left out of
            // both. For example, an EquName of a'b with an SsjeQz of 3 gives (EquName,SsjeQz)
            // values ('a''b',3).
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
            if (model.EquClName != null)
            {
                strSql1.Append("EquClName,");
                strSql2.Append("'" + model.EquClName.Replace("'", "''") + "',");
            }
            if (model.ZzjeZczzje != null)
            {
                strSql1.Append("ZzjeZczzje,");
                strSql2.Append("" + model.ZzjeZczzje + ",");
            }
            if (model.ZzjeBnzjtxe != null)
            {
                strSql1.Append("ZzjeBnzjtxe,");
                strSql2.Append("" + model.ZzjeBnzjtxe + ",");
            }
            if (model.ZzjeLjzjtxe != null)
            {
                strSql1.Append("ZzjeLjzjtxe,");
                strSql2.Append("" + model.ZzjeLjzjtxe + ",");
            }
            if (model.SsjeZcjsjc != null)
            {
                strSql1.Append("SsjeZcjsjc,");
                strSql2.Append("" + model.SsjeZcjsjc + ",");
            }
            if (model.SsjeAssybgd != null)
            {
                strSql1.Append("SsjeAssybgd,");
                strSql2.Append("" + model.SsjeAssybgd + ",");
            }
            if (model.SsjeBnjszje != null)
            {
                strSql1.Append("SsjeBnjszje,");
                strSql2.Append("" + model.SsjeBnjszje + ",");
            }
            if (model.SsjeQz != null)
            {
                strSql1.Append("SsjeQz,");
                strSql2.Append("" + model.SsjeQz + ",");
            }
            if (model.SsjeLjzjtxe != null)
            {
                strSql1.Append("SsjeLjzjtxe,");
                strSql2.Append("" + model.SsjeLjzjtxe + ",");
            }
            if (model.Nstzje != null)
            {
                strSql1.Append("Nstzje,");
                strSql2.Append("" + model.Nstzje + ",");
            }
            strSql.Append("insert into EquBook(");
            // Remove drops the trailing comma. If every property is null, both builders are empty
            // and Remove(-1) throws, so at least one field must be set. id is never part of the
            // insert.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

		/// <summary>
        /// 更新一条数据
		/// </summary>
        public void Update(Entity.EquBook model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update EquBook set ");
            // Unlike Add, a null property is written as NULL, so every listed column takes the
            // model's state. A model with only EquName set clears the other eleven columns.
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
            if (model.EquClName != null)
            {
                strSql.Append("EquClName='" + model.EquClName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("EquClName= null ,");
            }
            if (model.ZzjeZczzje != null)
            {
                strSql.Append("ZzjeZczzje=" + model.ZzjeZczzje + ",");
            }
            else
            {
                strSql.Append("ZzjeZczzje= null ,");
            }
            if (model.ZzjeBnzjtxe != null)
            {
                strSql.Append("ZzjeBnzjtxe=" + model.ZzjeBnzjtxe + ",");
            }
            else
            {
                strSql.Append("ZzjeBnzjtxe= null ,");
            }
            if (model.ZzjeLjzjtxe != null)
            {
                strSql.Append("ZzjeLjzjtxe=" + model.ZzjeLjzjtxe + ",");
            }
            else
            {
                strSql.Append("ZzjeLjzjtxe= null ,");
            }
            if (model.SsjeZcjsjc != null)
            {
                strSql.Append("SsjeZcjsjc=" + model.SsjeZcjsjc + ",");
            }
            else
            {
                strSql.Append("SsjeZcjsjc= null ,");
            }
            if (model.SsjeAssybgd != null)
            {
                strSql.Append("SsjeAssybgd=" + model.SsjeAssybgd + ",");
            }
            else
            {
                strSql.Append("SsjeAssybgd= null ,");
            }
            if (model.SsjeBnjszje != null)
            {
                strSql.Append("SsjeBnjszje=" + model.SsjeBnjszje + ",");
            }
            else
            {
                strSql.Append("SsjeBnjszje= null ,");
            }
            if (model.SsjeQz != null)
            {
                strSql.Append("SsjeQz=" + model.SsjeQz + ",");
            }
            else
            {
                strSql.Append("SsjeQz= null ,");
            }
            if (model.SsjeLjzjtxe != null)
            {
                strSql.Append("SsjeLjzjtxe=" + model.SsjeLjzjtxe + ",");
            }
            else
            {
                strSql.Append("SsjeLjzjtxe= null ,");
            }
            if (model.Nstzje != null)
            {
                strSql.Append("Nstzje=" + model.Nstzje + ",");
            }
            else
            {
                strSql.Append("Nstzje= null ,");
            }
            // Every branch above ends with a comma, so LastIndexOf finds the one after the twelfth
            // assignment. The variable holds that index, not a row count.
            int rowsAffected = strSql.ToString().LastIndexOf(",");
            strSql.Remove(rowsAffected, 1);
            // The row is picked by model.id alone. An id that matches no row changes nothing.
            strSql.Append(" where id=" + model.id + " ");

             SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
        /// 删除一条数据
		/// </summary>
        public void Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from EquBook ");
            // id selects one of three statements. An id other than 0 or -1 deletes that row, so 7
            // gives delete from EquBook  where id=7. -1 keeps the bare delete and removes every
            // row. 0 deletes nothing and instead sets EquBNJs to 0 on all rows.
            if (id != 0 && id != -1)
            {
                strSql.Append(" where id=" + id + " ");
            }
            if (id == 0)
            {
                strSql = new StringBuilder();
                strSql.Append("update EquBook set EquBNJs=0");
            }
             SqlHelper.ExecuteNonQuery(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM EquBook order by EquClCode asc");
            return SqlHelper.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListCint()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // cint converts xh to an integer before sorting, so xh values "2" and "10" come back
            // as 2, 10 rather than in text order "10", "2".
            strSql.Append(" FROM EquBook order by cint(xh) asc");
            return SqlHelper.Query(strSql.ToString());
        }


		#endregion  BasicMethod

       


        /// <summary>
        /// 获得导出用的资产折旧摊销数据
        /// </summary>
        public DataSet GetExcelData()
        {
            // Columns are renamed to Chinese aliases that become the column names of the returned
            // DataSet. These Equ* columns are read only here and are not mapped by DataRowToModel.
            string strSql = " select EquName as 资产名称    ,EquClName as 资产所属类别名称,EquZz as 资产原值账载金额,EquJs as\t资产原值计税基础,EquBNJs as\t资产本年计提、摊消期间数,  EquAcN as 会计折旧摊销年限,EquTaN as\t税收折旧、摊销年限,EquJcz as\t净残值率,EquNzjl as 年折旧率,EquAcM as 会计本期折旧摊销额,EquTaM as\t税收本期折旧、摊销额,EquTz as 纳税调整额 from EquBook";

            DataSet ds = SqlHelper.Query(strSql);

            return ds;
        }


		#region  ExtensionMethod


        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {
            StringBuilder strSql = new StringBuilder();
            // Convert.ToString turns a null resobj into "", and the text is quoted with single
            // quotes doubled. For example, a'b is written as ValueItem='a''b'.
            string srtval = Convert.ToString(resobj).Replace("'", "''");
            strSql.Append("update TaxItem set ");

            strSql.Append("ValueItem='" + srtval + "'");
            
            // Appending "" turns a null zbxmh into an empty string before escaping. The statement
            // is returned rather than run, so callers can collect several into the list
            // ExecuteSqlTran takes.
            strSql.Append(" where XMCode='" + (ysgxbmodel.zbxmh + "").Replace("'", "''") + "' ");
            return strSql.ToString();
        }
        /// <summary>
		/// 对象实体绑定数据
		/// </summary>
        public Entity.EquBook DataRowToModel(DataRow row)
		{
            // A null row yields a model with every property at its default. Each column read below
            // must exist in the row's table, or the indexer throws.
            Entity.EquBook model = new Entity.EquBook();
			if (row != null)
			{
				// A NULL field reads as "" through DBNull.ToString, so the empty-string test
				// leaves id and the decimal properties at their defaults.
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				if(row["EquName"]!=null)
				{
					// Text columns take "" when NULL rather than staying null.
					model.EquName=row["EquName"].ToString();
				}
				if(row["EquClCode"]!=null)
				{
					model.EquClCode=row["EquClCode"].ToString();
				}
				if(row["EquClName"]!=null)
				{
					model.EquClName=row["EquClName"].ToString();
				}
				if(row["ZzjeZczzje"]!=null && row["ZzjeZczzje"].ToString()!="")
				{
					// Each numeric field is turned into text and parsed back with decimal.Parse
					// under the current culture. A stored 1234.5 returns as 1234.5m when that
					// culture uses a point separator.
					model.ZzjeZczzje=decimal.Parse(row["ZzjeZczzje"].ToString());
				}
				if(row["ZzjeBnzjtxe"]!=null && row["ZzjeBnzjtxe"].ToString()!="")
				{
					model.ZzjeBnzjtxe=decimal.Parse(row["ZzjeBnzjtxe"].ToString());
				}
				if(row["ZzjeLjzjtxe"]!=null && row["ZzjeLjzjtxe"].ToString()!="")
				{
					model.ZzjeLjzjtxe=decimal.Parse(row["ZzjeLjzjtxe"].ToString());
				}
				if(row["SsjeZcjsjc"]!=null && row["SsjeZcjsjc"].ToString()!="")
				{
					model.SsjeZcjsjc=decimal.Parse(row["SsjeZcjsjc"].ToString());
				}
				if(row["SsjeAssybgd"]!=null && row["SsjeAssybgd"].ToString()!="")
				{
					model.SsjeAssybgd=decimal.Parse(row["SsjeAssybgd"].ToString());
				}
				if(row["SsjeBnjszje"]!=null && row["SsjeBnjszje"].ToString()!="")
				{
					model.SsjeBnjszje=decimal.Parse(row["SsjeBnjszje"].ToString());
				}
				if(row["SsjeQz"]!=null && row["SsjeQz"].ToString()!="")
				{
					model.SsjeQz=decimal.Parse(row["SsjeQz"].ToString());
				}
				if(row["SsjeLjzjtxe"]!=null && row["SsjeLjzjtxe"].ToString()!="")
				{
					model.SsjeLjzjtxe=decimal.Parse(row["SsjeLjzjtxe"].ToString());
				}
				if(row["Nstzje"]!=null && row["Nstzje"].ToString()!="")
				{
					model.Nstzje=decimal.Parse(row["Nstzje"].ToString());
				}
			}
			return model;
		}

        /// <summary>
        /// 批量提交
        /// </summary>
        /// <param name="SQLStringList"></param>
        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            // Passes the list unchanged to SqlHelper.ExecuteSqlTran, for example statements built
            // by CreateUpdateSql.
            SqlHelper.ExecuteSqlTran(SQLStringList);
        }
		#endregion  ExtensionMethod
	}
}
