/*
 * Reads and writes rows of the KuiSun table, each picked out by kyear together with an integer
 * type, and builds update statements for TaxItem. The two list methods open their own
 * OleDbConnection and pass each row through ReaderBind into an Entity.KuiSun, returning the rows
 * ordered by kyear. The write methods build SQL text by concatenation and hand it to SqlHelper,
 * with text values put through EscapeSql first. Add and AddAll insert without looking for an
 * existing kyear and type pair; Exists and ExistsALL count rows for such a pair, so the choice
 * between inserting and updating can be made first. CshUpdate, DeleteHeBing and CshHeBing act on
 * the rows of type 1 and 3 as one group.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Utility;
using System.Collections;

namespace DAL
{
    public class KuiSun
    {
        public KuiSun()
        { }
        /// <summary>
        /// Returns every KuiSun row whose type equals the argument, oldest kyear first, and returns
        /// an empty list when nothing matches. The connection opens before the try block, so a
        /// failure in Open propagates without passing through the catch. A failure while reading
        /// closes the connection and rethrows the original exception.
        /// </summary>
        public List<Entity.KuiSun> GetListArray(int type)
        {
            List<Entity.KuiSun> lstKuiSun = new List<Entity.KuiSun>();
            Entity.KuiSun KuiSunModel = new Entity.KuiSun();
            OleDbConnection con = new OleDbConnection(SqlHelper.ConnectionString);
            con.Open();
            // The int is written straight into the text; for example, type 3 gives select * from
            // Kuisun where type=3 order by kyear asc.
            string strSql = "select * from Kuisun where type=" + type + " order by kyear asc";
            OleDbCommand cmd = new OleDbCommand(strSql, con);

            try
            {
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    KuiSunModel = this.ReaderBind(dr);
                    lstKuiSun.Add(KuiSunModel);
                }
                dr.Close();
                con.Close();
                return lstKuiSun;
            }
            catch
            {
                con.Close();
                throw;
            }
        }
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Entity.KuiSun ReaderBind(IDataReader dataReader)
        {
            // Each column is copied only when it is neither null nor DBNull, so a NULL jg5 leaves
            // jg5 at whatever the new entity starts with. kyear and type go through
            // Convert.ToInt32, the jg columns and kvalue through Convert.ToDecimal, and Code and
            // Name through ToString. Columns are looked up by name, so the reader must carry every
            // one of them or the indexer throws.
            Entity.KuiSun KuiSunModel = new Entity.KuiSun();
            object ojb;
            ojb = dataReader["kyear"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.kyear = Convert.ToInt32(ojb);
            }
            ojb = dataReader["jg"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg1"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg1 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg2"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg2 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg3"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg3 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg4"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg4 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg5"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg5 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg6"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg6 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg7"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg7 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg8"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg8 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg9"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg9 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["jg10"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.jg10 = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["type"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.type = Convert.ToInt32(ojb);
            }
            ojb = dataReader["kvalue"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.kvalue = Convert.ToDecimal(ojb);
            }
            ojb = dataReader["Code"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.Code = ojb.ToString();
            }
            ojb = dataReader["Name"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.Name = ojb.ToString();
            }
            return KuiSunModel;
        }
        /// <summary>
        /// 获取损益填报表数组
        /// </summary>
        public List<Entity.KuiSun> GetListArrayAllloss(int type)
        {
            // Runs the same query as GetListArray and also binds with ReaderBind rather than
            // ReaderBindloss, so NULL cells are tolerated here and both methods return the same
            // list for the same type.
            List<Entity.KuiSun> lstKuiSun = new List<Entity.KuiSun>();
            Entity.KuiSun KuiSunModel = new Entity.KuiSun();
            OleDbConnection con = new OleDbConnection(SqlHelper.ConnectionString);
            con.Open();
            string strSql = "select * from Kuisun where type=" + type + " order by kyear asc";
            OleDbCommand cmd = new OleDbCommand(strSql, con);

            try
            {
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    KuiSunModel = this.ReaderBind(dr);
                    lstKuiSun.Add(KuiSunModel);
                }
                dr.Close();
                con.Close();
                return lstKuiSun;
            }
            catch
            {
                con.Close();
                throw;
            }
        }

        /// <summary>
        /// 损益填报的绑定函数
        /// </summary>
        public Entity.KuiSun ReaderBindloss(IDataReader dataReader)
        {
            // Only kyear is checked for NULL. The other numeric columns go straight to
            // Convert.ToDecimal or Convert.ToInt32, which throw InvalidCastException on DBNull, so
            // any NULL among them aborts the bind. Code and Name pass through Convert.ToString,
            // which turns DBNull into an empty string.
            Entity.KuiSun KuiSunModel = new Entity.KuiSun();
            object ojb;
            ojb = dataReader["kyear"];
            if (ojb != null && ojb != DBNull.Value)
            {
                KuiSunModel.kyear = Convert.ToInt32(ojb);
            }
            KuiSunModel.Code = Convert.ToString(dataReader["Code"]);
            KuiSunModel.Name = Convert.ToString(dataReader["Name"]);
            KuiSunModel.jg = Convert.ToDecimal(dataReader["jg"]);
            KuiSunModel.jg1 = Convert.ToDecimal(dataReader["jg1"]);
            KuiSunModel.jg2 = Convert.ToDecimal(dataReader["jg2"]);
            KuiSunModel.jg3 = Convert.ToDecimal(dataReader["jg3"]);
            KuiSunModel.jg4 = Convert.ToDecimal(dataReader["jg4"]);
            KuiSunModel.jg5 = Convert.ToDecimal(dataReader["jg5"]);
            KuiSunModel.jg6 = Convert.ToDecimal(dataReader["jg6"]);
            KuiSunModel.jg7 = Convert.ToDecimal(dataReader["jg7"]);
            KuiSunModel.jg8 = Convert.ToDecimal(dataReader["jg8"]);
            KuiSunModel.jg9 = Convert.ToDecimal(dataReader["jg9"]);
            KuiSunModel.jg10 = Convert.ToDecimal(dataReader["jg10"]);
            KuiSunModel.type = Convert.ToInt32(dataReader["type"]);
            KuiSunModel.kvalue = Convert.ToDecimal(dataReader["kvalue"]);
            return KuiSunModel;
        }

        /// <summary>
        ///  生成更新TaxItem项目值的SQL语句
        /// </summary>
        /// <param name="ysgxbmodel">项目</param>
        /// <param name="resobj">项目值</param>
        public string CreateUpdateSql(Entity.ColumnRule ysgxbmodel, object resobj)
        {
            // Only builds the text and runs nothing. The value and the XMCode are both quoted with
            // their single quotes doubled, so resobj 12.5 with code A'1 yields update TaxItem set
            // ValueItem='12.5' where XMCode='A''1'. A null resobj becomes an empty quoted string.
            StringBuilder strSql = new StringBuilder();
            string strvalue = Convert.ToString(resobj);
            strSql.Append("update TaxItem set ");
            strSql.Append("ValueItem='" + EscapeSql(strvalue) + "'");
            strSql.Append(" where XMCode='" + EscapeSql(Convert.ToString(ysgxbmodel.zbxmh)) + "' ");
            return strSql.ToString();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(DictionaryEntry dr,int type)
        {
            // Counts the rows whose kyear is the entry's Key and whose type is the argument.
            // Convert.ToBoolean maps a count of 0 to false and any other count to true. The key is
            // written unquoted through its ToString, so key 2015 and type 1 give where kyear=2015
            // and type=1.
            bool flag = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from KuiSun");
            strSql.Append(" where kyear=" + dr.Key + " and type=" + type + " ");
            flag = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
            return flag;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(DictionaryEntry dr,int type)
        {
            // Writes one row holding only type, kvalue and kyear, taken from the argument and from
            // the entry's Value and Key. Each list ends with a comma that Remove(Length - 1)
            // strips, so entry (2015, 12.5) with type 3 becomes insert into
            // KuiSun(type,kvalue,kyear) values (3,12.5,2015).
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFiled= new StringBuilder();
            StringBuilder strValue = new StringBuilder();
            strFiled.Append("type,");
            strValue.Append(type + ",");
            strFiled.Append("kvalue,");
            strValue.Append(dr.Value + ",");
            strFiled.Append("kyear,");
            strValue.Append(dr.Key + ",");
            strSql.Append("insert into KuiSun(");
            strSql.Append(strFiled.ToString().Remove(strFiled.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValue.ToString().Remove(strValue.Length - 1));
            strSql.Append(")");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddAll(Entity.KuiSun model)
        {
            // Adds a column and its value for each property that passes its null check, and adds
            // Name and Code only when they are non-empty, quoted and escaped. Both builders are
            // appended in step, so the nth field always lines up with the nth value. If nothing
            // qualifies, both builders stay empty and Remove(-1) throws
            // ArgumentOutOfRangeException before any SQL is sent.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFiled = new StringBuilder();
            StringBuilder strValue = new StringBuilder();
            if (model.jg != null)
            {
                strFiled.Append("jg,");
                strValue.Append(model.jg + ",");
            }
            if (model.jg1 != null)
            {
                strFiled.Append("jg1,");
                strValue.Append(model.jg1 + ",");
            }
            if (model.jg2 != null)
            {
                strFiled.Append("jg2,");
                strValue.Append(model.jg2 + ",");
            }
            if (model.jg3 != null)
            {
                strFiled.Append("jg3,");
                strValue.Append(model.jg3 + ",");
            }
            if (model.jg4 != null)
            {
                strFiled.Append("jg4,");
                strValue.Append(model.jg4 + ",");
            }
            if (model.jg5 != null)
            {
                strFiled.Append("jg5,");
                strValue.Append(model.jg5 + ",");
            }
            if (model.jg6 != null)
            {
                strFiled.Append("jg6,");
                strValue.Append(model.jg6 + ",");
            }
            if (model.jg7 != null)
            {
                strFiled.Append("jg7,");
                strValue.Append(model.jg7 + ",");
            }
            if (model.jg8 != null)
            {
                strFiled.Append("jg8,");
                strValue.Append(model.jg8 + ",");
            }
            if (model.jg9 != null)
            {
                strFiled.Append("jg9,");
                strValue.Append(model.jg9 + ",");
            }
            if (model.jg10 != null)
            {
                strFiled.Append("jg10,");
                strValue.Append(model.jg10 + ",");
            }
            if (!String.IsNullOrEmpty(model.Name))
            {
                strFiled.Append("Name,");
                strValue.Append("'" + EscapeSql(model.Name) + "',");
            }
            if (!String.IsNullOrEmpty(model.Code))
            {
                strFiled.Append("Code,");
                strValue.Append("'" + EscapeSql(model.Code) + "',");
            }
            if (model.kvalue != null)
            {
                strFiled.Append("kvalue,");
                strValue.Append(model.kvalue + ",");
            }
            if (model.kyear != null)
            {
                strFiled.Append("kyear,");
                strValue.Append(model.kyear + ",");
            }
            if (model.type != null)
            {
                strFiled.Append("type,");
                strValue.Append(model.type + ",");
            }
            strSql.Append("insert into KuiSun(");
            strSql.Append(strFiled.ToString().Remove(strFiled.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValue.ToString().Remove(strValue.Length - 1));
            strSql.Append(")");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }


        /// <summary>
        /// 是否存在该记录一步到位
        /// </summary>
        public bool ExistsALL(Entity.KuiSun model)
        {
            // Same count as Exists, but the kyear and type pair comes from the entity instead of
            // from a dictionary entry and an argument.
            bool flag = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from KuiSun");
            strSql.Append(" where kyear=" + model.kyear + " and type=" + model.type + " ");
            flag = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
            return flag;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.KuiSun model)
        {
            // Sets only the fields that pass their null or emptiness checks, so anything left null
            // keeps its stored value. kyear and type are never changed, because they form the
            // WHERE clause that picks the rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Kuisun set ");
            //非空判断
            if (model.jg != null)
            {
                strSql.Append("jg=" + model.jg + ",");
            }
            if (model.jg1 != null)
            {
                strSql.Append("jg1=" + model.jg1 + ",");
            }
            if (model.jg2 != null)
            {
                strSql.Append("jg2=" + model.jg2 + ",");
            }
            if (model.jg3 != null)
            {
                strSql.Append("jg3=" + model.jg3 + ",");
            }
            if (model.jg4 != null)
            {
                strSql.Append("jg4=" + model.jg4 + ",");
            }
            if (model.jg5 != null)
            {
                strSql.Append("jg5=" + model.jg5 + ",");
            }
            if (model.jg6 != null)
            {
                strSql.Append("jg6=" + model.jg6 + ",");

            }
            if (model.jg7 != null)
            {
                strSql.Append("jg7=" + model.jg7 + ",");

            }
            if (model.jg8 != null)
            {
                strSql.Append("jg8=" + model.jg8 + ",");

            }
            if (model.jg9 != null)
            {
                strSql.Append("jg9=" + model.jg9 + ",");

            }
            if (model.jg10 != null)
            {
                strSql.Append("jg10=" + model.jg10 + ",");

            }
            if (model.kvalue != null)
            {
                strSql.Append("kvalue=" + model.kvalue + ",");
            }
            if (!String.IsNullOrEmpty(model.Name))
            {
                strSql.Append("Name='" + EscapeSql(model.Name) + "',");
            }
            if (!String.IsNullOrEmpty(model.Code))
            {
                strSql.Append("Code='" + EscapeSql(model.Code) + "',");
            }
          
            
            // Every clause ends with a comma, so the last comma in the text is always the trailing
            // one. With jg=5 and kvalue=2, kyear 2015 and type 1, the text becomes update Kuisun
            // set jg=5,kvalue=2 where kyear=2015 and type=1. If no clause was added, LastIndexOf
            // returns -1 and Remove throws ArgumentOutOfRangeException.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where kyear=" + model.kyear + " and type=" + model.type + " ");
            SqlHelper.ExecuteNonQueryOpenOnce(strSql.ToString());
        }

        /// <summary>
        ///  执行对两表进行初始化
        /// </summary>
        public void CshUpdate()
        {
            // Zeroes kvalue and every jg column and blanks Name and Code for each row of type 1 or
            // 3. The rows and their kyear stay in place, and other types are untouched.
            string strSql = "update kuisun set kvalue=0,jg=0,jg2=0,jg3=0,jg4=0,jg5=0,jg6=0,jg7=0,jg8=0,jg9=0,jg10=0,jg1=0,Name='',Code='' where type=1 or type=3";
            SqlHelper.ExecuteNonQuery(strSql);
        }

        /// <summary>
        /// 根据hashtable键值对数据修改kuisun-保存报表
        /// </summary>
        public void UpdateByhashtable(DictionaryEntry dr,int type)
        {
            // Writes the entry's Value into kvalue of the row whose kyear is the entry's Key and
            // whose type matches. Entry (2015, 8) with type 1 gives update Kuisun set kvalue=8
            // where kyear=2015 and type=1. When no row matches, nothing changes and no row is
            // inserted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Kuisun set ");
            strSql.Append("kvalue=" + dr.Value + ",");
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where kyear=" + dr.Key + " and type=" + type + " ");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 按年份Id批量删除数据
        /// </summary>
        public void Delete(int year)
        {
            // Removes the rows for that year across every type, not only types 1 and 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from KuiSun ");
            strSql.Append(" where kyear=" + year + "");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 按类型批量删除数据
        /// </summary>
        public void DeleteHeBing()
        {
            // Removes every row of type 1 or 3 whatever its kyear, the same set that CshUpdate and
            // CshHeBing act on.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from KuiSun ");
            strSql.Append(" where type=1 or type =3");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 执行对两表进行初始化
        /// </summary>
        public void CshHeBing()
        {
            // Loads the csh rows with the filter bm='KuiSun'. Each row whose sx equals "0" becomes
            // an update that writes zhi, quoted and escaped, into column zd of table bm for the
            // rows of type 1 or 3; rows with any other sx add nothing. All the statements then run
            // together through ExecuteSqlTran. Table and column names are written unquoted from
            // the loaded rows.
            DAL.csh cshDAL = new csh();
            List<Entity.csh> lstData = cshDAL.GetListArray(" bm='KuiSun'");

            List<string> lstSql = new List<string>();
            foreach (Entity.csh csh in lstData)
            {
                //如果是固定值
                if (csh.sx == "0")
                {
                    // With bm KuiSun, zd jg and zhi 0, this gives update KuiSun set jg='0' where
                    // type=1 or type =3. The value is always written as a quoted string, even for
                    // numeric columns.
                    string _strSql = "update " + csh.bm + " set " + csh.zd + "='" + EscapeSql(Convert.ToString(csh.zhi)) + "' where type=1 or type =3";
                    lstSql.Add(_strSql);
                }
            }
            cshDAL.ExecuteSqlTran(lstSql);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. Null passes through as null, which string concatenation then renders
        /// as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
