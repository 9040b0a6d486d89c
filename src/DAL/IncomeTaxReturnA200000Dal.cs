/*
 * Stores and reads rows of the qysdsyjdyjsbbA200000 table through Utility.SqlHelper and maps them
 * to and from Entity.qysdsyjdyjsbbA200000. Add and Update send the two string fields ssqq and ssqz
 * as positional OLE DB parameters when they are set, and write every decimal column straight into
 * the SQL text. Delete empties the whole table. GetModel takes a raw where clause and maps only
 * the first row it gets through DataRowToModel. GetList returns its rows as a DataSet without the
 * id column, and DataRowToModel checks for that column before reading it.
 */
namespace DAL
{
	using Entity;

	/// <summary>
	/// 数据访问类:IncomeTaxReturnA200000Dal
	/// </summary>
	public class IncomeTaxReturnA200000Dal
	{
		public IncomeTaxReturnA200000Dal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Entity.qysdsyjdyjsbbA200000 model) 
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			System.Text.StringBuilder strSql1=new System.Text.StringBuilder();
			System.Text.StringBuilder strSql2=new System.Text.StringBuilder();
			System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> parameters=new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
			// OLE DB binds "?" markers by position, not by name. The order of parameters.Add calls
			// must therefore follow the order of the "?" markers. For example, with both dates set
			// the list is [ssqq, ssqz], matching "ssqq,ssqz" in the column list.
			if (model.ssqq != null)
			{
				strSql1.Append("ssqq,");
				strSql2.Append("?,");
				parameters.Add(new System.Data.OleDb.OleDbParameter("@ssqq", model.ssqq));
			}
			if (model.ssqz != null)
			{
				strSql1.Append("ssqz,");
				strSql2.Append("?,");
				parameters.Add(new System.Data.OleDb.OleDbParameter("@ssqz", model.ssqz));
			}
			// Each decimal column is appended with no condition, and its value is formatted by the
			// current culture's ToString. A zero field is therefore written as 0, so a stored 0
			// and a field never filled in look the same.
			if (true)
			{
				strSql1.Append("yysr,");
				strSql2.Append(""+model.yysr+",");
			}
			if (true)
			{
				strSql1.Append("yycb,");
				strSql2.Append(""+model.yycb+",");
			}
			if (true)
			{
				strSql1.Append("lrze,");
				strSql2.Append(""+model.lrze+",");
			}
			if (true)
			{
				strSql1.Append("tdywjsdynssde,");
				strSql2.Append(""+model.tdywjsdynssde+",");
			}
			if (true)
			{
				strSql1.Append("bzssr,");
				strSql2.Append(""+model.bzssr+",");
			}
			if (true)
			{
				strSql1.Append("mssr,");
				strSql2.Append(""+model.mssr+",");
			}
			if (true)
			{
				strSql1.Append("gdzcjszj,");
				strSql2.Append(""+model.gdzcjszj+",");
			}
			if (true)
			{
				strSql1.Append("mbyqndks,");
				strSql2.Append(""+model.mbyqndks+",");
			}
			if (true)
			{
				strSql1.Append("sjlre,");
				strSql2.Append(""+model.sjlre+",");
			}
			if (true)
			{
				strSql1.Append("sl,");
				strSql2.Append(""+model.sl+",");
			}
			if (true)
			{
				strSql1.Append("ynsdse,");
				strSql2.Append(""+model.ynsdse+",");
			}
			if (true)
			{
				strSql1.Append("jmsdse,");
				strSql2.Append(""+model.jmsdse+",");
			}
			if (true)
			{
				strSql1.Append("sjyjnsdse,");
				strSql2.Append(""+model.sjyjnsdse+",");
			}
			if (true)
			{
				strSql1.Append("tdywyjsdse,");
				strSql2.Append(""+model.tdywyjsdse+",");
			}
			if (true)
			{
				strSql1.Append("zjgbqftybsdse,");
				strSql2.Append(""+model.zjgbqftybsdse+",");
			}
			if (true)
			{
				strSql1.Append("bqybtsdse,");
				strSql2.Append(""+model.bqybtsdse+",");
			}
			if (true)
			{
				strSql1.Append("fzjgbqftybtsdse,");
				strSql2.Append(""+model.fzjgbqftybtsdse+",");
			}
			if (true)
			{
				strSql1.Append("fzjgbqftbl,");
				strSql2.Append(""+model.fzjgbqftbl+",");
			}
			if (true)
			{
				strSql1.Append("zjgjyztscjyznbmsdse,");
				strSql2.Append(""+model.zjgjyztscjyznbmsdse+",");
			}
			if (true)
			{
				strSql1.Append("czjzfpybtsdse,");
				strSql2.Append(""+model.czjzfpybtsdse+",");
			}
			if (true)
			{
				strSql1.Append("zjgftybtsdse,");
				strSql2.Append(""+model.zjgftybtsdse+",");
			}
			// The table name and the column list are fixed here, so a column added to the entity
			// must also be added to Update, GetModel, DataRowToModel and GetList by hand.
			strSql.Append("insert into qysdsyjdyjsbbA200000(");
			// Every column and value is appended with a trailing comma, so the last character is
			// cut off. The decimal columns are always appended, so neither builder is ever empty
			// at this point.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// Returns true when at least one row was inserted.
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Entity.qysdsyjdyjsbbA200000 model)
		{
			// Every column is assigned. A null ssqq or ssqz sets that column to NULL, while each
			// decimal column takes the model's value.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> parameters=new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
			strSql.Append("update qysdsyjdyjsbbA200000 set ");
			if (model.ssqq != null)
			{
				// As in Add, "?" markers are positional, so this parameter must be added before
				// the one for ssqz.
				strSql.Append("ssqq=?,");
				parameters.Add(new System.Data.OleDb.OleDbParameter("@ssqq", model.ssqq));
			}
			else
			{
				strSql.Append("ssqq= null ,");
			}
			if (model.ssqz != null)
			{
				strSql.Append("ssqz=?,");
				parameters.Add(new System.Data.OleDb.OleDbParameter("@ssqz", model.ssqz));
			}
			else
			{
				strSql.Append("ssqz= null ,");
			}
			// The condition is the constant true, so each decimal column is always assigned its
			// model value and the null branches below are not taken.
			if (true)
			{
				strSql.Append("yysr=" + model.yysr+",");
			}
			else
			{
				strSql.Append("yysr= null ,");
			}
			if (true)
			{
				strSql.Append("yycb=" + model.yycb+",");
			}
			else
			{
				strSql.Append("yycb= null ,");
			}
			if (true)
			{
				strSql.Append("lrze=" + model.lrze+",");
			}
			else
			{
				strSql.Append("lrze= null ,");
			}
			if (true)
			{
				strSql.Append("tdywjsdynssde=" + model.tdywjsdynssde+",");
			}
			else
			{
				strSql.Append("tdywjsdynssde= null ,");
			}
			if (true)
			{
				strSql.Append("bzssr=" + model.bzssr+",");
			}
			else
			{
				strSql.Append("bzssr= null ,");
			}
			if (true)
			{
				strSql.Append("mssr=" + model.mssr+",");
			}
			else
			{
				strSql.Append("mssr= null ,");
			}
			if (true)
			{
				strSql.Append("gdzcjszj=" + model.gdzcjszj+",");
			}
			else
			{
				strSql.Append("gdzcjszj= null ,");
			}
			if (true)
			{
				strSql.Append("mbyqndks=" + model.mbyqndks+",");
			}
			else
			{
				strSql.Append("mbyqndks= null ,");
			}
			if (true)
			{
				strSql.Append("sjlre=" + model.sjlre+",");
			}
			else
			{
				strSql.Append("sjlre= null ,");
			}
			if (true)
			{
				strSql.Append("sl=" + model.sl+",");
			}
			else
			{
				strSql.Append("sl= null ,");
			}
			if (true)
			{
				strSql.Append("ynsdse=" + model.ynsdse+",");
			}
			else
			{
				strSql.Append("ynsdse= null ,");
			}
			if (true)
			{
				strSql.Append("jmsdse=" + model.jmsdse+",");
			}
			else
			{
				strSql.Append("jmsdse= null ,");
			}
			if (true)
			{
				strSql.Append("sjyjnsdse=" + model.sjyjnsdse+",");
			}
			else
			{
				strSql.Append("sjyjnsdse= null ,");
			}
			if (true)
			{
				strSql.Append("tdywyjsdse=" + model.tdywyjsdse+",");
			}
			else
			{
				strSql.Append("tdywyjsdse= null ,");
			}
			if (true)
			{
				strSql.Append("zjgbqftybsdse=" + model.zjgbqftybsdse+",");
			}
			else
			{
				strSql.Append("zjgbqftybsdse= null ,");
			}
			if (true)
			{
				strSql.Append("bqybtsdse=" + model.bqybtsdse+",");
			}
			else
			{
				strSql.Append("bqybtsdse= null ,");
			}
			if (true)
			{
				strSql.Append("fzjgbqftybtsdse=" + model.fzjgbqftybtsdse+",");
			}
			else
			{
				strSql.Append("fzjgbqftybtsdse= null ,");
			}
			if (true)
			{
				strSql.Append("fzjgbqftbl=" + model.fzjgbqftbl+",");
			}
			else
			{
				strSql.Append("fzjgbqftbl= null ,");
			}
			if (true)
			{
				strSql.Append("zjgjyztscjyznbmsdse=" + model.zjgjyztscjyznbmsdse+",");
			}
			else
			{
				strSql.Append("zjgjyztscjyznbmsdse= null ,");
			}
			if (true)
			{
				strSql.Append("czjzfpybtsdse=" + model.czjzfpybtsdse+",");
			}
			else
			{
				strSql.Append("czjzfpybtsdse= null ,");
			}
			if (true)
			{
				strSql.Append("zjgftybtsdse=" + model.zjgftybtsdse+",");
			}
			else
			{
				strSql.Append("zjgftybtsdse= null ,");
			}
			// This drops the trailing comma left by the last assignment. It must run before the
			// where clause is appended, because the search is for the last comma in the whole
			// statement.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The id is written inline, and the return is false when no row has model.id.
			strSql.Append(" where id="+ model.id+"" );
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
			if (rows > 0)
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
		public bool Delete()
		{
			// This takes no id, and the condition 1=1 matches every row, so it clears the whole
			// table. The return is false only when the table was already empty.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("delete from qysdsyjdyjsbbA200000 ");
			strSql.Append(" where 1=1 ");
			int rows=Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
			if (rows > 0)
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
		public Entity.qysdsyjdyjsbbA200000 GetModel(string wherestr)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,ssqq,ssqz,yysr,yycb,lrze,tdywjsdynssde,bzssr,mssr,gdzcjszj,mbyqndks,sjlre,sl,ynsdse,jmsdse,sjyjnsdse,tdywyjsdse,zjgbqftybsdse,bqybtsdse,fzjgbqftybtsdse,fzjgbqftbl,zjgjyztscjyznbmsdse,czjzfpybtsdse,zjgftybtsdse ");
			strSql.Append(" from qysdsyjdyjsbbA200000 ");
			// wherestr is appended verbatim after "where" and must already be escaped. A null or
			// empty value means no filter, so the first row of the whole table is used.
			if (!string.IsNullOrEmpty(wherestr))
			{
				strSql.Append(" where "+wherestr);
			}
            Entity.qysdsyjdyjsbbA200000 model=new Entity.qysdsyjdyjsbbA200000();
			System.Data.DataSet ds=Utility.SqlHelper.Query(strSql.ToString());
			// Only the first row is mapped, in whatever order the database returns, because the
			// query has no ORDER BY. The return is null when nothing matches.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Entity.qysdsyjdyjsbbA200000 DataRowToModel(System.Data.DataRow row)
		{
            Entity.qysdsyjdyjsbbA200000 model=new Entity.qysdsyjdyjsbbA200000();
			if (row != null)
			{
				// The id column is checked with Columns.Contains because GetList leaves it out, so
				// a row from GetList maps with id left at its default. The other columns are read
				// directly, so a row that lacks any of them throws.
				if (row.Table.Columns.Contains("id") && row["id"].ToString() != "")
				{
					model.id = System.Convert.ToInt32(row["id"]);
				}
				// The string fields are kept only when they are not empty. A DBNull value gives ""
				// and leaves the field unset.
				if(row["ssqq"]!=null && row["ssqq"].ToString()!="")
				{
					model.ssqq=row["ssqq"].ToString();
				}
				if(row["ssqz"]!=null && row["ssqz"].ToString()!="")
				{
					model.ssqz=row["ssqz"].ToString();
				}
				// decimal.Parse reads the text with the current culture's number format, and it
				// throws when the text is not a number.
				model.yysr=row["yysr"].ToString()=="" ? 0m : decimal.Parse(row["yysr"].ToString());
				model.yycb=row["yycb"].ToString()=="" ? 0m : decimal.Parse(row["yycb"].ToString());
				model.lrze=row["lrze"].ToString()=="" ? 0m : decimal.Parse(row["lrze"].ToString());
				model.tdywjsdynssde=row["tdywjsdynssde"].ToString()=="" ? 0m : decimal.Parse(row["tdywjsdynssde"].ToString());
				model.bzssr=row["bzssr"].ToString()=="" ? 0m : decimal.Parse(row["bzssr"].ToString());
				model.mssr=row["mssr"].ToString()=="" ? 0m : decimal.Parse(row["mssr"].ToString());
				model.gdzcjszj=row["gdzcjszj"].ToString()=="" ? 0m : decimal.Parse(row["gdzcjszj"].ToString());
				model.mbyqndks=row["mbyqndks"].ToString()=="" ? 0m : decimal.Parse(row["mbyqndks"].ToString());
				model.sjlre=row["sjlre"].ToString()=="" ? 0m : decimal.Parse(row["sjlre"].ToString());
				// An empty or NULL sl becomes 0m, so after mapping a stored NULL cannot be told
				// apart from a stored zero. Update then writes that 0 back.
				model.sl=row["sl"].ToString()=="" ? 0m : decimal.Parse(row["sl"].ToString());
				model.ynsdse=row["ynsdse"].ToString()=="" ? 0m : decimal.Parse(row["ynsdse"].ToString());
				model.jmsdse=row["jmsdse"].ToString()=="" ? 0m : decimal.Parse(row["jmsdse"].ToString());
				model.sjyjnsdse=row["sjyjnsdse"].ToString()=="" ? 0m : decimal.Parse(row["sjyjnsdse"].ToString());
				model.tdywyjsdse=row["tdywyjsdse"].ToString()=="" ? 0m : decimal.Parse(row["tdywyjsdse"].ToString());
				model.zjgbqftybsdse=row["zjgbqftybsdse"].ToString()=="" ? 0m : decimal.Parse(row["zjgbqftybsdse"].ToString());
				model.bqybtsdse=row["bqybtsdse"].ToString()=="" ? 0m : decimal.Parse(row["bqybtsdse"].ToString());
				model.fzjgbqftybtsdse=row["fzjgbqftybtsdse"].ToString()=="" ? 0m : decimal.Parse(row["fzjgbqftybtsdse"].ToString());
				model.fzjgbqftbl=row["fzjgbqftbl"].ToString()=="" ? 0m : decimal.Parse(row["fzjgbqftbl"].ToString());
				model.zjgjyztscjyznbmsdse=row["zjgjyztscjyznbmsdse"].ToString()=="" ? 0m : decimal.Parse(row["zjgjyztscjyznbmsdse"].ToString());
				model.czjzfpybtsdse=row["czjzfpybtsdse"].ToString()=="" ? 0m : decimal.Parse(row["czjzfpybtsdse"].ToString());
				// Any column whose text is not a number makes decimal.Parse throw, and the whole
				// mapping fails rather than skipping that field.
				model.zjgftybtsdse=row["zjgftybtsdse"].ToString()=="" ? 0m : decimal.Parse(row["zjgftybtsdse"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public System.Data.DataSet GetList(string strWhere)
		{
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			// The select list leaves out id, so rows in this DataSet carry no key that Update
			// could use.
			strSql.Append("select ssqq,ssqz,yysr,yycb,lrze,tdywjsdynssde,bzssr,mssr,gdzcjszj,mbyqndks,sjlre,sl,ynsdse,jmsdse,sjyjnsdse,tdywyjsdse,zjgbqftybsdse,bqybtsdse,fzjgbqftybtsdse,fzjgbqftbl,zjgjyztscjyznbmsdse,czjzfpybtsdse,zjgftybtsdse ");
			strSql.Append(" FROM qysdsyjdyjsbbA200000 ");
			// strWhere is appended verbatim and must not be null, because Trim would throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Utility.SqlHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
