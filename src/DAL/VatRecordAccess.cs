/*
 * Maps rows of the Waqzfszqrsr table to and from Entity.VatRecord objects by building SQL text
 * through string concatenation and handing it to SqlHelper. Add and Update run through
 * SqlHelper.ExecuteNonQueryOpenOnce, while Delete and DeleteAll use SqlHelper.ExecuteNonQuery.
 * GetList returns the rows as a DataSet, and GetListArray streams them through ReaderBind into a
 * list. The class keeps no state between calls, so they can come in any order. Text values have
 * their single quotes doubled and are wrapped in quotes; numeric values are appended as they
 * format.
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
	/// 数据访问类:VatRecordAccess
	/// </summary>
	public class VatRecordAccess
	{
		public VatRecordAccess()
		{}

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.VatRecord model)
        {
            StringBuilder strSql = new StringBuilder();
            // strSql1 collects column names and strSql2 the matching values, each followed by a
            // comma. Every column append is paired with a value append, so the two lists stay in
            // the same order.
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            strSql1.Append("hc,");
            strSql2.Append(model.hc + ",");
            // A null xm is left out of both lists, so the insert gives that column no value of its
            // own.
            if (model.xm != null)
            {
                strSql1.Append("xm,");
                // Doubling apostrophes keeps the text inside one SQL literal: O'Neil is written as
                // 'O''Neil'.
                strSql2.Append("'" + model.xm.Replace("'", "''") + "',");
            }
            strSql1.Append("htje,");
            strSql2.Append(model.htje + ",");
            strSql1.Append("zzjeBn,");
            strSql2.Append(model.zzjeBn + ",");
            strSql1.Append("zzjeLj,");
            strSql2.Append(model.zzjeLj + ",");
            strSql1.Append("ssjeBn,");
            strSql2.Append(model.ssjeBn + ",");
            strSql1.Append("ssjeLj,");
            strSql2.Append(model.ssjeLj + ",");
            strSql1.Append("nstzje,");
            strSql2.Append(model.nstzje + ",");
            if (model.ClassCode != null)
            {
                strSql1.Append("ClassCode,");
                strSql2.Append("'" + model.ClassCode.Replace("'", "''") + "',");
            }
            strSql1.Append("XsFlag,");
            strSql2.Append(model.XsFlag + ",");
            strSql.Append("insert into Waqzfszqrsr(");
            // Remove drops the trailing comma from each list; for example, "hc,htje," becomes
            // "hc,htje". hc is always appended, so neither list is ever empty here.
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
        public void Update(Entity.VatRecord model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Waqzfszqrsr set ");
            // Only the six amount columns are set; hc, xm, ClassCode and XsFlag keep their stored
            // values.
            strSql.Append("htje=" + model.htje + ",");
            strSql.Append("zzjeBn=" + model.zzjeBn + ",");
            strSql.Append("zzjeLj=" + model.zzjeLj + ",");
            strSql.Append("ssjeBn=" + model.ssjeBn + ",");
            strSql.Append("ssjeLj=" + model.ssjeLj + ",");
            strSql.Append("nstzje=" + model.nstzje + ",");
            // The last comma is the one after nstzje; removing it leaves a valid SET list before
            // the WHERE clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is picked by model.ID alone; if no row has that ID, nothing changes and the
            // method still returns normally.
            strSql.Append(" where ID=" + model.ID);
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Waqzfszqrsr ");
            strSql.Append(" where ID=" + ID);
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public void DeleteAll()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no WHERE clause, so every row of Waqzfszqrsr is removed.
            strSql.Append("delete from Waqzfszqrsr ");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        public DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,hc,xm,htje,zzjeBn,zzjeLj,ssjeBn,ssjeLj,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM Waqzfszqrsr ");
            return SqlHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public List<Entity.VatRecord> GetListArray()
        {
            StringBuilder strSql = new StringBuilder();
            // The columns are named explicitly because ReaderBind looks each one up by name.
            strSql.Append("select ID,hc,xm,htje,zzjeBn,zzjeLj,ssjeBn,ssjeLj,nstzje,ClassCode,XsFlag ");
            strSql.Append(" FROM Waqzfszqrsr ");
            List<Entity.VatRecord> arrayList = new List<Entity.VatRecord>();
            // The using block disposes the reader when the loop ends, including when ReaderBind
            // throws partway through.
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
        public Entity.VatRecord ReaderBind(IDataReader dataReader)
        {
            Entity.VatRecord model = new Entity.VatRecord();
            object ojb; 
            ojb = dataReader["ID"];
            // A NULL ID leaves model.ID at its default. The direct (int) cast succeeds only when
            // the provider returns an Int32.
            if(ojb != null && ojb != DBNull.Value)
            {
                model.ID=(int)ojb;
            }
            // The remaining numeric columns go through ToString, so a NULL becomes "" and
            // Convert.ToInt32 or Convert.ToDecimal throws FormatException.
            model.hc=Convert.ToInt32(dataReader["hc"].ToString());
            // A NULL xm or ClassCode becomes an empty string, because DBNull.ToString() returns
            // "".
            model.xm=dataReader["xm"].ToString();
            model.htje=Convert.ToDecimal(dataReader["htje"].ToString());
            model.zzjeBn=Convert.ToDecimal(dataReader["zzjeBn"].ToString());
            model.zzjeLj=Convert.ToDecimal(dataReader["zzjeLj"].ToString());
            model.ssjeBn=Convert.ToDecimal(dataReader["ssjeBn"].ToString());
            model.ssjeLj=Convert.ToDecimal(dataReader["ssjeLj"].ToString());
            model.nstzje=Convert.ToDecimal(dataReader["nstzje"].ToString());
            model.ClassCode=dataReader["ClassCode"].ToString();
            model.XsFlag=Convert.ToInt32(dataReader["XsFlag"].ToString());
            return model;
        }
        #endregion  ExtensionMethod
	}
}
