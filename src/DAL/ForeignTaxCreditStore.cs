/*
 * Persists foreign tax credit records in table JWSDFDLDK and builds update statements for TaxItem.
 * Every writer assembles SQL text by concatenation: text fields pass through EscapeSql and are
 * quoted, while numeric fields are appended bare. Reads either filter on Dmfs or take the whole
 * table. List reads stream rows through ReaderBind into entities, and GetList returns the same
 * columns as a DataSet. The class holds no fields, so its methods can be called in any order.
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
		/// <summary>
		/// Data access for table JWSDFDLDK, the detailed form. It adds eight credit columns to
		/// those of the summary table and has no Dldkl column.
		/// </summary>
		public class ForeignTaxCreditStore
	{
   		     
      	/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Entity.ForeignTaxCreditRecord model)
		{
			// strSql1 collects column names and strSql2 their values in matching order, each entry
			// followed by a comma. For example, Dmfs "A" and Jwsd 5 give (Dmfs,Jwsd) values
			// ('A',5).
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null property is omitted from both the column list and the value list, so that
			// column takes its database default.
			if (model.Dmfs != null)
			{
				strSql1.Append("Dmfs,");
				// Text values are quoted after escaping, so a'b is sent as 'a''b' and stored as
				// a'b.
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
				// Numbers are concatenated with culture-dependent formatting. A comma decimal
				// separator splits one value into two and breaks the column/value pairing.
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
			if (model.Jwsdkdmse != null)
			{
				strSql1.Append("Jwsdkdmse,");
				strSql2.Append(""+ model.Jwsdkdmse +",");
			}
			if (model.Jwsdskcxe != null)
			{
				strSql1.Append("Jwsdskcxe,");
				strSql2.Append(""+ model.Jwsdskcxe +",");
			}
			if (model.Bnjwsddmse != null)
			{
				strSql1.Append("Bnjwsddmse,");
				strSql2.Append(""+ model.Bnjwsddmse +",");
			}
			if (model.WCgjwsdskcxeye != null)
			{
				strSql1.Append("WCgjwsdskcxeye,");
				strSql2.Append(""+ model.WCgjwsdskcxeye +",");
			}
			if (model.Cgjwsdskcxeye != null)
			{
				strSql1.Append("Cgjwsdskcxeye,");
				strSql2.Append(""+ model.Cgjwsdskcxeye +",");
			}
			if (model.Bnkdkyqndsdse != null)
			{
				strSql1.Append("Bnkdkyqndsdse,");
				strSql2.Append(""+ model.Bnkdkyqndsdse +",");
			}
			if (model.Yqndjwsdwdme != null)
			{
				strSql1.Append("Yqndjwsdwdme,");
				strSql2.Append(""+ model.Yqndjwsdwdme +",");
			}
			if (model.Qwnjwsdyjskwdkye != null)
			{
				strSql1.Append("Qwnjwsdyjskwdkye,");
				strSql2.Append(""+ model.Qwnjwsdyjskwdkye +",");
			}
			if (model.Dldke != null)
			{
				strSql1.Append("Dldke,");
				strSql2.Append(""+ model.Dldke +",");
			}
			// ND and ZXMCode are text columns, quoted like Dmfs and Contury. ID appears in neither
			// list, so the insert never sets it.
			if (model.ND != null)
			{
				strSql1.Append("ND,");
				strSql2.Append("'"+ EscapeSql(model.ND) +"',");
			}
			if (model.ZXMCode != null)
			{
				strSql1.Append("ZXMCode,");
				strSql2.Append("'"+ EscapeSql(model.ZXMCode) +"',");
			}
			strSql.Append("insert into JWSDFDLDK(");
			// Strips the trailing comma from each list. With every property null, both lists are
			// empty and Remove(-1) throws, so at least one field must be non-null.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            // Add and Update run through ExecuteNonQueryOpenOnce, while Delete and DeleteAll use
            // ExecuteNonQuery.
            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}

        /// <summary>
        /// Builds, but does not run, a statement that writes resobj as text into ValueItem of the
        /// TaxItem rows whose XMCode equals the rule's zbxmh. With zbxmh X1 and resobj 12 it yields
        /// update TaxItem set ValueItem='12' where XMCode='X1'.
        /// </summary>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {
            StringBuilder strSql = new StringBuilder();
            // A null resobj becomes an empty string through Convert.ToString, so ValueItem is
            // written as ''.
            string valueItem = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem='" + EscapeSql(valueItem) + "'");

            // A null zbxmh passes through EscapeSql as "", so the statement targets rows whose
            // XMCode is empty.
            strSql.Append(" where XMCode='" + EscapeSql(ysgxbmodel.zbxmh) + "' ");
            return (strSql.ToString());
        }
		/// <summary>
		/// 修改一条数据
		/// </summary>
		public void Update(Entity.ForeignTaxCreditRecord model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update JWSDFDLDK set ");
			// Only non-null properties are assigned, so a null one keeps its stored value; this
			// differs from a NULL write. A model with just ID 3 and Jwsd 8 produces update
			// JWSDFDLDK set Jwsd=8 where ID=3.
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
			if (model.Jwsdkdmse != null)
			{
				strSql.Append("Jwsdkdmse="+ model.Jwsdkdmse +",");
			}
			if (model.Jwsdskcxe != null)
			{
				strSql.Append("Jwsdskcxe="+ model.Jwsdskcxe +",");
			}
			if (model.Bnjwsddmse != null)
			{
				strSql.Append("Bnjwsddmse="+ model.Bnjwsddmse +",");
			}
			if (model.WCgjwsdskcxeye != null)
			{
				strSql.Append("WCgjwsdskcxeye="+ model.WCgjwsdskcxeye +",");
			}
			if (model.Cgjwsdskcxeye != null)
			{
				strSql.Append("Cgjwsdskcxeye="+ model.Cgjwsdskcxeye +",");
			}
			if (model.Bnkdkyqndsdse != null)
			{
				strSql.Append("Bnkdkyqndsdse="+ model.Bnkdkyqndsdse +",");
			}
			if (model.Yqndjwsdwdme != null)
			{
				strSql.Append("Yqndjwsdwdme="+ model.Yqndjwsdwdme +",");
			}
			if (model.Qwnjwsdyjskwdkye != null)
			{
				strSql.Append("Qwnjwsdyjskwdkye="+ model.Qwnjwsdyjskwdkye +",");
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
			// Removes the comma after the last assignment. With no property set, n is -1 and
			// Remove throws, so at least one column must be supplied.
			int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen by ID alone. A missing ID changes nothing and raises no error.
            strSql.Append(" where ID=" + model.ID + " ");

            Utility.SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			// Removes the row whose ID equals the argument. An ID with no row deletes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JWSDFDLDK ");
			strSql.Append(" where ID="+ID+" " );
            Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
		}
        public void DeleteAll()
        {
            StringBuilder strSql = new StringBuilder();
            // No filter, so this clears every detailed record.
            strSql.Append("delete from JWSDFDLDK ");
            Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string dmfs)
		{
			// The select names every column ReaderBind reads, so the DataSet and the entity lists
			// share one shape. Only rows whose Dmfs equals the argument are returned. A null
			// argument is escaped to '' and matches rows with an empty Dmfs.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Jwsdkdmse,Jwsdskcxe,Bnjwsddmse,WCgjwsdskcxeye,Cgjwsdskcxeye,Bnkdkyqndsdse,Yqndjwsdwdme,Qwnjwsdyjskwdkye,Dldke,ND,ZXMCode ");
			strSql.Append(" FROM JWSDFDLDK where Dmfs='"+EscapeSql(dmfs)+"'");
            return Utility.SqlHelper.Query(strSql.ToString());
		}
        /// <summary>
        /// Same filter and column list as GetList, but each row is bound to an entity. No match
        /// gives an empty list, not null.
        /// </summary>
        public List<Entity.ForeignTaxCreditRecord> GetListArray(string dmfs)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Jwsdkdmse,Jwsdskcxe,Bnjwsddmse,WCgjwsdskcxeye,Cgjwsdskcxeye,Bnkdkyqndsdse,Yqndjwsdwdme,Qwnjwsdyjskwdkye,Dldke,ND,ZXMCode ");
            strSql.Append(" FROM JWSDFDLDK where Dmfs='" + EscapeSql(dmfs) + "'");
            List<Entity.ForeignTaxCreditRecord> DataList = new List<Entity.ForeignTaxCreditRecord>();
            // The reader is disposed after the last row, even if binding a row throws.
            using (IDataReader dataReader = Utility.SqlHelper.ExecuteReader(strSql.ToString()))
            {
                // Each Read moves one row forward, so the list keeps the order the reader
                // delivers.
                while (dataReader.Read())
                {
                    DataList.Add(ReaderBind(dataReader));
                }
            }
            return DataList;
        }
        /// <summary>
        /// The unfiltered variant returns every record in JWSDFDLDK. The query has no order by, so
        /// row order is whatever the provider yields.
        /// </summary>
        public List<Entity.ForeignTaxCreditRecord> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Dmfs,Contury,Jwsd,Jwyjndsdsse,Jwsdhswhssd,Mbyqndks,Mssd,Mbkqjwsd,Kmbjnks,Jwynssde,Zgfdsl,Jwsdynse,Jwsdkdmse,Jwsdskcxe,Bnjwsddmse,WCgjwsdskcxeye,Cgjwsdskcxeye,Bnkdkyqndsdse,Yqndjwsdwdme,Qwnjwsdyjskwdkye,Dldke,ND,ZXMCode ");
            strSql.Append(" FROM JWSDFDLDK ");
            List<Entity.ForeignTaxCreditRecord> DataList = new List<Entity.ForeignTaxCreditRecord>();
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
		public Entity.ForeignTaxCreditRecord ReaderBind(IDataReader dataReader)
		{
			// Columns are read by name, so the reader must expose ID, the four text columns and
			// all numeric columns under these names, as both GetListArray queries do. A missing
			// column makes the indexer fail.
			Entity.ForeignTaxCreditRecord model=new Entity.ForeignTaxCreditRecord();
			object ojb; 
			ojb = dataReader["ID"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// The cast requires ID to arrive as Int32.
				model.ID=(int)ojb;
			}
			// A NULL text column becomes "" because DBNull.ToString returns an empty string. A
			// NULL numeric column leaves the property at its default.
			model.Dmfs=dataReader["Dmfs"].ToString();
			model.Contury=dataReader["Contury"].ToString();
			model.ND=dataReader["ND"].ToString();
			model.ZXMCode=dataReader["ZXMCode"].ToString();
			ojb = dataReader["Jwsd"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// Every numeric column here, Dldke included, is cast straight to decimal, so the
				// provider must return System.Decimal for each of them.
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
			ojb = dataReader["Jwsdkdmse"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwsdkdmse=(decimal)ojb;
			}
			ojb = dataReader["Jwsdskcxe"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Jwsdskcxe=(decimal)ojb;
			}
			ojb = dataReader["Bnjwsddmse"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Bnjwsddmse=(decimal)ojb;
			}
			ojb = dataReader["WCgjwsdskcxeye"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.WCgjwsdskcxeye=(decimal)ojb;
			}
			ojb = dataReader["Cgjwsdskcxeye"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Cgjwsdskcxeye=(decimal)ojb;
			}
			ojb = dataReader["Bnkdkyqndsdse"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Bnkdkyqndsdse=(decimal)ojb;
			}
			ojb = dataReader["Yqndjwsdwdme"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Yqndjwsdwdme=(decimal)ojb;
			}
			ojb = dataReader["Qwnjwsdyjskwdkye"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Qwnjwsdyjskwdkye=(decimal)ojb;
			}
			ojb = dataReader["Dldke"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Dldke=(decimal)ojb;
			}
			return model;
		}

        /// <summary>
        /// Used by every writer and by the Dmfs filters in this class. For example, a'b becomes
        /// a''b, which the surrounding quotes turn back into a'b in the stored value.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles embedded single quotes so a value cannot end its SQL literal early. A null
            // value becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
	}
}
