/*
 * Reads CodeClasshd rows through SqlHelper and maps them to Entity.CodeClasshd, selected either by
 * level with a scope filter or by parent. Both queries select only the six columns ReaderBind
 * reads, so a column added to ReaderBind must also be added to both select lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
namespace DAL
{
	/// <summary>
	/// 数据访问类:CodeClasshd
	/// </summary>
	public partial class CodeClasshd
	{
		public CodeClasshd()
		{}
		public List<Entity.CodeClasshd> GetListArrByLevel(String level,String hdfs)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("select Id,OrderCode,Code,Name,Parent,Scope ");
			strSql.Append(" FROM CodeClasshd  ");
			// An empty level returns every row unordered. Otherwise it returns rows of that level
			// whose Scope equals hdfs or is '2', so scope 2 rows appear for any hdfs. A null hdfs
			// is sent as an empty string, and OrderCode is sorted as stored, without cint.
			if (level!="")
			{
				strSql.Append(" where Level=? and ( Scope=? or Scope='2' ) order by OrderCode");
				parameters.Add(new OleDbParameter("@Level", level));
				parameters.Add(new OleDbParameter("@Scope", (object)hdfs ?? string.Empty));
			}
			List<Entity.CodeClasshd> lists=new List<Entity.CodeClasshd>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
			{
				while (dataReader.Read())
				{
					lists.Add(ReaderBind(dataReader));
				}
			}
			return lists;
		}

		public List<Entity.CodeClasshd> GetListArrByParent(String parent)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("select Id,OrderCode,Code,Name,Parent,Scope ");
			strSql.Append(" FROM CodeClasshd ");
			// An empty parent returns the whole table with no ordering.
			if (parent!="")
			{
				strSql.Append(" where Parent=? order by OrderCode");
				parameters.Add(new OleDbParameter("@Parent", parent));
			}
			List<Entity.CodeClasshd> lists=new List<Entity.CodeClasshd>();
			using (IDataReader dataReader = SqlHelper.ExecuteReader(strSql.ToString(), parameters.ToArray()))
			{
				while (dataReader.Read())
				{
					lists.Add(ReaderBind(dataReader));
				}
			}
			return lists;
		}
        
		/// <summary>
		/// 执行数据读取器
		/// </summary>
		/// <param name="dataReader">数据读取器</param>
		/// <returns>实体类</returns>
		public Entity.CodeClasshd ReaderBind(IDataReader dataReader)
		{
			// Id is set only when not DBNull; the text fields use ToString, giving empty strings
			// for DBNull.
			Entity.CodeClasshd model=new Entity.CodeClasshd();
			object ojb; 
			ojb = dataReader["Id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Id=(int)ojb;
			}
			model.OrderCode=dataReader["OrderCode"].ToString();
			model.Code=dataReader["Code"].ToString();
			model.Name=dataReader["Name"].ToString();
			model.Parent=dataReader["Parent"].ToString();
			model.Scope=dataReader["Scope"].ToString();
			return model;
		}
	}
}
