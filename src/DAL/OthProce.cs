/*
 * Reads and writes table OthProce through Utility.SqlHelper using SQL text. Text values are quoted
 * with their single quotes doubled, and amounts are written as literals. Add leaves out null text
 * and zero amounts, while Update always writes all four amounts. Update and Delete pick the row by
 * id. GetListArray reads a filtered set of rows row by row through ReaderBind. GetProCode reads
 * the first ProCode of a descending sort, and CreateUpdateSql returns TaxItem update text without
 * running it.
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
	/// 数据访问类:OthProce
	/// </summary>
	public partial class OthProce
	{
		public OthProce()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.OthProce model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Null text fields are left out, so those columns take their database default.
			if (model.ProCode != null)
			{
				strSql1.Append("ProCode,");
				strSql2.Append("'"+model.ProCode.Replace("'", "''")+"',");
			}
			if (model.ProName != null)
			{
				strSql1.Append("ProName,");
				strSql2.Append("'"+model.ProName.Replace("'", "''")+"',");
            }
            if (model.ProClass != null)
            {
                strSql1.Append("ProClass,");
                strSql2.Append("'" + model.ProClass.Replace("'", "''") + "',");
            }
		
			// A zero amount counts as absent and is skipped. For example, ProAccVal 0 and
			// ProTaxVal 12.5 insert only ProTaxVal among the amounts. If all text is null and all
			// amounts are zero, both lists are empty and Remove(-1) throws.
			if (model.ProAccVal != decimal.Zero)
			{
				strSql1.Append("ProAccVal,");
				strSql2.Append(""+model.ProAccVal+",");
			}
			if (model.ProTaxVal != decimal.Zero)
			{
				strSql1.Append("ProTaxVal,");
				strSql2.Append(""+model.ProTaxVal+",");
			}
			if (model.ProAdd != decimal.Zero)
			{
				strSql1.Append("ProAdd,");
				strSql2.Append(""+model.ProAdd+",");
			}
			if (model.ProDec != decimal.Zero)
			{
				strSql1.Append("ProDec,");
				strSql2.Append(""+model.ProDec+",");
			}
			strSql.Append("insert into OthProce(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			 // Add and Update call ExecuteNonQueryOpenOnce, while Delete calls ExecuteNonQuery.
			 // None of these report the number of affected rows.
			 Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Entity.OthProce model)
		{
			StringBuilder strSql=new StringBuilder();
	
			strSql.Append("update OthProce set ");
			if (model.ProCode != null)
			{
				strSql.Append("ProCode='"+model.ProCode.Replace("'", "''")+"',");
			}
			if (model.ProName != null)
			{
				strSql.Append("ProName='"+model.ProName.Replace("'", "''")+"',");
            }
			if (model.ProClass != null)
			{
				strSql.Append("ProClass='"+model.ProClass.Replace("'", "''")+"',");
			}
		
			
			// Unlike Add, all four amounts are always written, so a zero here overwrites the
			// stored value. Null text fields leave their columns unchanged.
			strSql.Append("ProAccVal="+model.ProAccVal+",");

			
			strSql.Append("ProTaxVal="+model.ProTaxVal+",");

			
			strSql.Append("ProAdd="+model.ProAdd+",");

			
			strSql.Append("ProDec="+model.ProDec+",");

			// ProDec is always appended last, so the last comma is its trailing one.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// If no row has this id, nothing changes and no error is raised.
			strSql.Append(" where id="+model.id+" "  );
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

		/// <summary>
		/// 删除表中数据
		/// </summary>
		public void Delete(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from OthProce ");
			strSql.Append(" where id="+id+" " );
			Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());		
		}

		public string CreateUpdateSql(ColumnRule ysgxbmodel, object resobj)
		{
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // A null resobj becomes "" and a null zbxmh is treated as "". In that case ValueItem
            // is set to '' and the match is on an empty XMCode.
            string tmpstr = Convert.ToString(resobj);
			strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem=");
            strSql.Append("'" + tmpstr.Replace("'", "''") + "'");
			strSql.Append(" where XMCode=" + "'" + (ysgxbmodel.zbxmh ?? "").Replace("'", "''") + "' ");
			return strSql.ToString();
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,ProCode,ProName,ProClass,ProAccVal,ProTaxVal,ProAdd,ProDec ");
			strSql.Append(" FROM OthProce ");
			// strWhere is appended verbatim. Pass "" for all rows, because a null value throws on
			// Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            strSql.Append(" order by ProCode ");
			return Utility.SqlHelper.Query(strSql.ToString());
		}

        //获取最大的ProCode
        public int GetProCode()
        {
            // The default of 1000 is returned when the query yields null or DBNull, e.g. on an
            // empty table. Text that is not a whole number makes Convert.ToInt32 throw
            // FormatException.
            int maxcode = 1000;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ProCode from OthProce order by ProCode desc");
            object objcode= Utility.SqlHelper.ExecuteScalar(strSql.ToString());

            if (objcode != null && objcode != DBNull.Value)
            {

                maxcode = Convert.ToInt32(objcode);

            }

            return maxcode;   
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public List<Entity.OthProce> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,ProCode,ProName,ProClass,ProAccVal,ProTaxVal,ProAdd,ProDec ");
            // Keeps rows that pass the id test or that have any positive amount, ordered by
            // ProCode.
            strSql.Append(" FROM OthProce where id>182 or(ProAccVal>0 or ProTaxVal>0 or ProAdd>0 or  ProDec>0)  order by ProCode");
            List<Entity.OthProce> list = new List<Entity.OthProce>();
            // The reader is disposed when the loop ends. Each row is bound before Read moves on.
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    list.Add(ReaderBind(dataReader));
                }
            }
            return list;
		}
		
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.OthProce ReaderBind(IDataReader dataReader)
		{
			Entity.OthProce model=new Entity.OthProce();
			object ojb; 
			// Convert accepts any numeric type the provider returns for id and amounts, and NULL
			// leaves the model's default. Text columns read as "" when NULL.
			ojb = dataReader["id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			model.ProCode=dataReader["ProCode"].ToString();
			model.ProName=dataReader["ProName"].ToString();
            model.ProClass = dataReader["ProClass"].ToString();
			ojb = dataReader["ProAccVal"];
			if(ojb != null && ojb != DBNull.Value)
			{
                model.ProAccVal = Convert.ToDecimal(ojb);
			}
			ojb = dataReader["ProTaxVal"];
			if(ojb != null && ojb != DBNull.Value)
			{
                model.ProTaxVal = Convert.ToDecimal(ojb);
			}
			ojb = dataReader["ProAdd"];
			if(ojb != null && ojb != DBNull.Value)
			{
                model.ProAdd = Convert.ToDecimal(ojb);
			}
			ojb = dataReader["ProDec"];
			if(ojb != null && ojb != DBNull.Value)
			{
                model.ProDec = Convert.ToDecimal(ojb);
            }
         
			return model;
		}
	
	}
}
