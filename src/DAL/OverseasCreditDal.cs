/*
 * Reads and writes rows of the JWSDDLDK table as Entity.OverseasCredit objects by building SQL
 * text and passing it to Utility.SqlHelper. Add and Update write only the properties that are not
 * null, and every read goes through ReaderBind. CreateUpdateSql builds an update for the TaxItem
 * table but only returns it; the caller must run it. The class keeps no state, so its methods can
 * be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using Entity;
using CustomEval;using System.Collections.Generic;

namespace DAL
{
		public class OverseasCreditDal
	{
   		     
      	/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.OverseasCredit model)
		{
			// strSql1 holds the column names and strSql2 the values. Both are appended in step, so
			// the Nth column always matches the Nth value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// String properties are quoted and passed through EscapeSql. Numeric properties are
			// written unquoted, using their default text form.
			if (model.Dmfs != null)
			{
				strSql1.Append("Dmfs,");
				strSql2.Append("'"+ EscapeSql(model.Dmfs) +"',");
			}
			if (model.Contury != null)
			{
				strSql1.Append("Contury,");
				strSql2.Append("'"+ EscapeSql(model.Contury) +"',");
			}
			if (model.Jwsd != null)
			{
				strSql1.Append("Jwsd,");
				strSql2.Append(""+ model.Jwsd +",");
			}
			if (model.Jwyjndsdsse != null)
			{
				strSql1.Append("Jwyjndsdsse,");
				strSql2.Append(""+ model.Jwyjndsdsse +",");
			}
			if (model.Jwsdhswhssd != null)
			{
				strSql1.Append("Jwsdhswhssd,");
				strSql2.Append(""+ model.Jwsdhswhssd +",");
			}
			if (model.Mbyqndks != null)
			{
				strSql1.Append("Mbyqndks,");
				strSql2.Append(""+ model.Mbyqndks +",");
			}
			if (model.Mssd != null)
			{
				strSql1.Append("Mssd,");
				strSql2.Append(""+ model.Mssd +",");
			}
			if (model.Mbkqjwsd != null)
			{
				strSql1.Append("Mbkqjwsd,");
				strSql2.Append(""+ model.Mbkqjwsd +",");
			}
			if (model.Kmbjnks != null)
			{
				strSql1.Append("Kmbjnks,");
				strSql2.Append(""+ model.Kmbjnks +",");
			}
			if (model.Jwynssde != null)
			{
				strSql1.Append("Jwynssde,");
				strSql2.Append(""+ model.Jwynssde +",");
			}
			if (model.Zgfdsl != null)
			{
				strSql1.Append("Zgfdsl,");
				strSql2.Append(""+ model.Zgfdsl +",");
			}
			if (model.Jwsdynse != null)
			{
				strSql1.Append("Jwsdynse,");
				strSql2.Append(""+ model.Jwsdynse +",");
			}
			if (model.Dldkl != null)
			{
				strSql1.Append("Dldkl,");
				strSql2.Append(""+ model.Dldkl +",");
			}
			if (model.Dldke != null)
			{
				strSql1.Append("Dldke,");
				strSql2.Append(""+ model.Dldke +",");
			}
			if (model.ND != null)
			{
				strSql1.Append("ND,");
				strSql2.Append("'"+ EscapeSql(model.ND) +"',");
			}
            if (model.ZXMCode != null)
            {
                strSql1.Append("ZXMCode,");
                strSql2.Append("'" + EscapeSql(model.ZXMCode) + "',");
            }

            
			// At least one property must be non-null. If none is set, strSql1 is empty, Remove
			// gets index -1, and it throws ArgumentOutOfRangeException before any SQL runs.
			strSql.Append("insert into JWSDDLDK(");
			// Remove(Length-1) drops the trailing comma. For example, "Dmfs,ND," becomes
			// "Dmfs,ND".
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 修改一条数据
		/// </summary>
		public void Update(Entity.OverseasCredit model)
		{
			StringBuilder strSql=new StringBuilder();
            // Null properties are left out of the SET list, so their columns keep their stored
            // values. Properties read back through ReaderBind are never null for the string
            // columns, so those columns are always rewritten.
            strSql.Append("update JWSDDLDK set ");
			if (model.Dmfs != null)
			{
				strSql.Append("Dmfs='"+ EscapeSql(model.Dmfs) +"',");
			}
			if (model.Contury != null)
			{
				strSql.Append("Contury='"+ EscapeSql(model.Contury) +"',");
			}
			if (model.Jwsd != null)
			{
				strSql.Append("Jwsd="+ model.Jwsd +",");
			}
			if (model.Jwyjndsdsse != null)
			{
				strSql.Append("Jwyjndsdsse="+ model.Jwyjndsdsse +",");
			}
			if (model.Jwsdhswhssd != null)
			{
				strSql.Append("Jwsdhswhssd="+ model.Jwsdhswhssd +",");
			}
			if (model.Mbyqndks != null)
			{
				strSql.Append("Mbyqndks="+ model.Mbyqndks +",");
			}
			if (model.Mssd != null)
			{
				strSql.Append("Mssd="+ model.Mssd +",");
			}
			if (model.Mbkqjwsd != null)
			{
				strSql.Append("Mbkqjwsd="+ model.Mbkqjwsd +",");
			}
			if (model.Kmbjnks != null)
			{
				strSql.Append("Kmbjnks="+ model.Kmbjnks +",");
			}
			if (model.Jwynssde != null)
			{
				strSql.Append("Jwynssde="+ model.Jwynssde +",");
			}
			if (model.Zgfdsl != null)
			{
				strSql.Append("Zgfdsl="+ model.Zgfdsl +",");
			}
			if (model.Jwsdynse != null)
			{
				strSql.Append("Jwsdynse="+ model.Jwsdynse +",");
			}
			if (model.Dldkl != null)
			{
				strSql.Append("Dldkl="+ model.Dldkl +",");
			}
			if (model.Dldke != null)
			{
				strSql.Append("Dldke="+ model.Dldke +",");
			}
			if (model.ND != null)
			{
				strSql.Append("ND='"+ EscapeSql(model.ND) +"',");
			}
			if (model.ZXMCode != null)
			{
				strSql.Append("ZXMCode='"+ EscapeSql(model.ZXMCode) +"',");
			}
			// Each appended assignment ends in a comma, so the last comma is the one to drop. If
			// no property was set, n is -1 and Remove throws.
			int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen only by model.ID. An ID that matches no row updates nothing and
            // raises no error here.
            strSql.Append(" where ID=" + model.ID + " ");

            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

        /// <summary>
        /// 更新数据语句
        /// </summary>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {
            StringBuilder strSql = new StringBuilder();
            // Convert.ToString turns a null resobj into an empty string. For example, zbxmh
            // "10230" with resobj 100 gives: update TaxItem set ValueItem='100' where
            // XMCode='10230'.
            string valueItem = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem='" + EscapeSql(valueItem) + "'");

            strSql.Append(" where XMCode='" + EscapeSql(ysgxbmodel.zbxmh) + "' ");
            return (strSql.ToString());
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JWSDDLDK ");
			strSql.Append(" where ID="+ID+" " );
            // Delete and DeleteAll use ExecuteNonQuery, while Add and Update use
            // ExecuteNonQueryOpenOnce.
            Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
		}
        public void DeleteAll()
        {

            // With no WHERE clause, this removes every row of JWSDDLDK.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JWSDDLDK ");
            Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the same columns as the list readers, but as a DataSet instead of mapped
            // objects.
            strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Dldkl,Dldke,ND,ZXMCode ");
            strSql.Append(" FROM JWSDDLDK ");
            return Utility.SqlHelper.Query(strSql.ToString());
        }
        public List<Entity.OverseasCredit> GetListArray(string dmfs)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Dldkl,Dldke,ND,ZXMCode ");
            // Only rows whose Dmfs equals the given text are returned. The value is escaped the
            // same way as on insert, so a quote inside it still matches.
            strSql.Append(" FROM JWSDDLDK where Dmfs='" + EscapeSql(dmfs) + "'");
            List<Entity.OverseasCredit> DataList = new List<Entity.OverseasCredit>();
            // The using block disposes the reader even when ReaderBind throws partway through the
            // rows.
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    DataList.Add(ReaderBind(dataReader));
                }
            }
            return DataList;
        }

        /// <summary>
        /// Returns every row without a filter. An empty table gives an empty list, not null.
        /// </summary>
        public List<Entity.OverseasCredit> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Dldkl,Dldke,ND,ZXMCode ");
            strSql.Append(" FROM JWSDDLDK ");
            List<Entity.OverseasCredit> DataList = new List<Entity.OverseasCredit>();
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                while (dataReader.Read())
                {
                    DataList.Add(ReaderBind(dataReader));
                }
            }
            return DataList;
        }
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Entity.OverseasCredit ReaderBind(IDataReader dataReader)
		{
			// The reader must be positioned on a row, as it is inside the Read loops above.
			Entity.OverseasCredit model=new Entity.OverseasCredit();
			object ojb; 
			ojb = dataReader["ID"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// The cast succeeds only if the column holds an int. A different numeric type
				// throws InvalidCastException.
				model.ID=(int)ojb;
			}
			// ToString turns DBNull into an empty string, so these four text properties never come
			// back null.
			model.Dmfs=dataReader["Dmfs"].ToString();
			model.Contury=dataReader["Contury"].ToString();
			model.ND=dataReader["ND"].ToString();
            model.ZXMCode = dataReader["ZXMCode"].ToString();
			ojb = dataReader["Jwsd"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// The decimal columns are unboxed directly, so the stored type must be exactly
				// decimal. A null column leaves the property at its default.
				model.Jwsd=(decimal)ojb;
			}
			ojb = dataReader["Jwyjndsdsse"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwyjndsdsse=(decimal)ojb;
			}
			ojb = dataReader["Jwsdhswhssd"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwsdhswhssd=(decimal)ojb;
			}
			ojb = dataReader["Mbyqndks"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Mbyqndks=(decimal)ojb;
			}
			ojb = dataReader["Mssd"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Mssd=(decimal)ojb;
			}
			ojb = dataReader["Mbkqjwsd"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Mbkqjwsd=(decimal)ojb;
			}
			ojb = dataReader["Kmbjnks"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Kmbjnks=(decimal)ojb;
			}
			ojb = dataReader["Jwynssde"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwynssde=(decimal)ojb;
			}
			ojb = dataReader["Zgfdsl"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Zgfdsl=(decimal)ojb;
			}
			ojb = dataReader["Jwsdynse"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwsdynse=(decimal)ojb;
			}
			ojb = dataReader["Dldkl"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Dldkl=Convert.ToDouble(ojb);
			}
			ojb = dataReader["Dldke"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Dldke=(decimal)ojb;
			}
			return model;
		}

        /// <summary>
        /// Doubles each single quote so that a value stays inside its quoted literal. For example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

	}
}
