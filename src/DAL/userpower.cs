/*
 * Data access for the userpower table. It provides credential and duplicate checks that turn a
 * count(*) into a bool, inserts and updates that include only non-null fields of an
 * Entity.userpower, deletes by UserID, and reads that map rows to entities through ReaderBind.
 * Field values go in as OleDbParameter objects, added in the same order as their @ markers, while
 * UserID values are written into the SQL text as integers. GetListArray opens its own connection
 * instead of calling a SqlHelper reader.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Utility;
using System.Collections.Generic;
using Entity;

namespace DAL
{
    /// <summary>
    /// 数据访问类:userpower
    /// </summary>
    public class userpower
    {
        public userpower()
        {

        }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string userBh, string userPassword)
        {
            bool result = false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from userpower");
            strSql.Append(" where UserBh=@UserBh and UserPassword=@UserPassword");
            // OleDb binds these by position, not by name, so the array order must match the order
            // of the markers. A null argument is sent as an empty string rather than NULL.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@UserBh", userBh ?? string.Empty),
                    new OleDbParameter("@UserPassword", userPassword ?? string.Empty)};
            // A count of zero converts to false, and any other count to true.
            result = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString(), parameters));
            return result;
        }

        public bool ExistsNull()
        {
            bool result = false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from userpower");
            // The admin row counts only when its password column is NULL, tested with
            // isnull(...)=true.
            strSql.Append(" where UserBh='admin' and  isnull(userpassword)=true ");
            result = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString()));
            return result;
        }
        public bool Exists(string userBh, int id)
        {
            bool result = false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from userpower");
            strSql.Append(" where UserBh=@UserBh ");
            // With id 0 the whole table is checked, as for a new user. Any other id leaves that
            // user's own row out, so keeping one's own UserBh does not count as a duplicate.
            if (id != 0)
                strSql.Append("and UserID<>" + id + "");
            OleDbParameter[] parameters = { new OleDbParameter("@UserBh", userBh ?? string.Empty) };
            result = Convert.ToBoolean(SqlHelper.ExecuteScalar(strSql.ToString(), parameters));
            return result;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.userpower model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // Each non-null field adds its column, its marker and its parameter in one step, which
            // keeps the three in the same order.
            if (model.Power != null)
            {
                strSql1.Append("Power,");
                strSql2.Append("@Power,");
                parameters.Add(new OleDbParameter("@Power", model.Power));
            }
            if (model.UserBh != null)
            {
                strSql1.Append("UserBh,");
                strSql2.Append("@UserBh,");
                parameters.Add(new OleDbParameter("@UserBh", model.UserBh));
            }
            if (model.UserName != null)
            {
                strSql1.Append("UserName,");
                strSql2.Append("@UserName,");
                parameters.Add(new OleDbParameter("@UserName", model.UserName));
            }
            if (model.UserPassword != null)
            {
                strSql1.Append("UserPassword,");
                strSql2.Append("@UserPassword,");
                parameters.Add(new OleDbParameter("@UserPassword", model.UserPassword));
            }
            strSql.Append("insert into userpower(");
            // Remove(Length - 1) drops the trailing comma. At least one field must be non-null, or
            // Remove is called on an empty builder and throws.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
        }

        public void Update(Entity.userpower model)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update userpower set ");
            if (model.UserBh != null)
            {
                // The later assignments each begin with their own comma, so they follow this first
                // UserBh assignment.
                strSql.Append(" UserBh=@UserBh");
                parameters.Add(new OleDbParameter("@UserBh", model.UserBh));
            }
            if (model.UserPassword != null)
            {
                strSql.Append(", UserPassword=@UserPassword");
                parameters.Add(new OleDbParameter("@UserPassword", model.UserPassword));
            }
            //加入对用户名的修改
            if (model.UserName != null)
            {
                strSql.Append(", UserName=@UserName");
                parameters.Add(new OleDbParameter("@UserName", model.UserName));
            }
            // UserID is an int written straight into the text. Power is not part of this update.
            strSql.Append(" where UserID=" + model.UserID + " ");

            SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
        }        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int userid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from userpower ");
            // Only an int value reaches the statement text here.
            strSql.Append(" where UserID=" + userid + " ");
            SqlHelper.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.userpower GetModel(string userbh, string pass)
        {
            // Returns the first row matching both user code and password, or null when none does.
            string strSql = "select * from userpower where UserBh=@UserBh and UserPassword=@UserPassword";
            OleDbParameter[] parameters = {
                    new OleDbParameter("@UserBh", userbh ?? string.Empty),
                    new OleDbParameter("@UserPassword", pass ?? string.Empty)};
            Entity.userpower model = null;

            using (IDataReader dr = SqlHelper.ExecuteReader(strSql, parameters))
            {
                if (dr.Read())
                {
                    model = ReaderBind(dr);
                }
            }

            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.userpower GetModel2(string userbh)
        {
            // Looks up by user code alone and returns the first match, or null.
            String strSql = "select * from userpower where UserBh=@UserBh";
            OleDbParameter[] parameters = { new OleDbParameter("@UserBh", userbh ?? string.Empty) };
            Entity.userpower model = null;

            using (IDataReader dr = SqlHelper.ExecuteReader(strSql, parameters))
            {
                if (dr.Read())
                {
                    model = ReaderBind(dr);
                }
            }

            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.userpower> GetListArray(string strWhere)
        {
            List<Entity.userpower> list = new List<Entity.userpower>();
            Entity.userpower model = new Entity.userpower();
            // Uses its own connection built from SqlHelper.ConnectionString. The finally block
            // closes it whether reading succeeds or throws.
            OleDbConnection Connection = new OleDbConnection(SqlHelper.ConnectionString);
            Connection.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from userpower ");
            // strWhere must be non-null. It follows where verbatim, and a blank value lists every
            // user.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            OleDbCommand cmd = new OleDbCommand(strSql.ToString(), Connection);
            try
            {
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    model = ReaderBind(dr);
                    list.Add(model);
                }
                return list;
            }
            finally
            {
                Connection.Close();
            }

        }
        /// <summary>
        /// 从DataReader中读取到ArrayList
        /// </summary>
        public Entity.userpower ReaderBind(IDataReader dataReader)
        {
            Entity.userpower model = new Entity.userpower();
            object ojb;

            ojb = dataReader["UserID"];
            if (ojb != null && ojb != DBNull.Value)
            {
                // Convert.ToInt32 accepts any numeric column type, unlike a direct cast.
                model.UserID = Convert.ToInt32(ojb);
            }
            // NULL text columns become "" via DBNull.ToString, so these properties are never null
            // after binding.
            model.UserBh = dataReader["UserBh"].ToString();
            model.UserName = dataReader["UserName"].ToString();
            model.UserPassword = dataReader["UserPassword"].ToString();
            model.Power = dataReader["Power"].ToString();

            return model;
        }
        #endregion  BasicMethod
    }
}
