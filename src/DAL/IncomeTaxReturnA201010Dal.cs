/*
 * Stores and loads rows of table qysdsyjdyjsbbA201010 for Entity.qysdsyjdyjsbbA201010 by building
 * SQL text and passing it to SqlHelper. Add and Update bind only ssqq and ssqz as positional ?
 * parameters, and only when they are non-null, while every amount is written into the statement as
 * literal text. GetModel selects with an optional raw where fragment and maps the first row
 * through DataRowToModel, which reads empty cells as 0. GetList returns the matching rows as a
 * DataSet without the id column, and Delete takes no key and removes every row. The methods share
 * no state, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Utility;
using System.Text;
using System.Collections.Generic;
using CustomEval;
namespace DAL
{
    /// <summary>
    /// The class keeps no fields, so one instance can serve any number of calls.
    /// </summary>
    public class IncomeTaxReturnA201010Dal
    {
        public IncomeTaxReturnA201010Dal()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.qysdsyjdyjsbbA201010 model)
        {
            // strSql1 collects column names and strSql2 the matching value tokens, each followed
            // by a comma. Both are appended in the same step, so the Nth column always lines up
            // with the Nth value.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // OleDb matches ? placeholders by position, not by the "@ssqq" names. Parameters must
            // therefore be added in the same order as their ? tokens are appended to strSql2.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // A null ssqq is left out of the column list rather than written as null, so the
            // inserted row gets whatever default the table defines for that column, or null.
            // Update handles the same case by writing null explicitly.
            if (model.ssqq != null)
            {
                strSql1.Append("ssqq,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@ssqq", model.ssqq));
            }
            if (model.ssqz != null)
            {
                strSql1.Append("ssqz,");
                strSql2.Append("?,");
                parameters.Add(new OleDbParameter("@ssqz", model.ssqz));
            }
            // From here on each amount is concatenated into the value list as text and takes no ?
            // placeholder, so the parameter list holds at most two entries. For example, with ssqq
            // set and ssqz null, the values start "?,<mssr text>," and parameters holds only
            // @ssqq.
            strSql1.Append("mssr,");
            strSql2.Append("" + model.mssr + ",");
            strSql1.Append("gzlxsrmzqysds,");
            strSql2.Append("" + model.gzlxsrmzqysds + ",");
            strSql1.Append("fhtjdjmqygxhl,");
            strSql2.Append("" + model.fhtjdjmqygxhl + ",");
            strSql1.Append("qzndjmhgt,");
            strSql2.Append("" + model.qzndjmhgt + ",");
            strSql1.Append("qzndjmsgt,");
            strSql2.Append("" + model.qzndjmsgt + ",");
            strSql1.Append("fhtjfylmzsds,");
            strSql2.Append("" + model.fhtjfylmzsds + ",");
            strSql1.Append("fhtjfylkjxmzsds,");
            strSql2.Append("" + model.fhtjfylkjxmzsds + ",");
            strSql1.Append("fhtjfyldxmzsds,");
            strSql2.Append("" + model.fhtjfyldxmzsds + ",");
            strSql1.Append("zgqjfzjzjjmzsds,");
            strSql2.Append("" + model.zgqjfzjzjjmzsds + ",");
            strSql1.Append("tzzczqmzsds,");
            strSql2.Append("" + model.tzzczqmzsds + ",");
            strSql1.Append("qdddfzfzqlxmzsds,");
            strSql2.Append("" + model.qdddfzfzqlxmzsds + ",");
            strSql1.Append("zgbqbzmzsds,");
            strSql2.Append("" + model.zgbqbzmzsds + ",");
            strSql1.Append("zgawhmzsds,");
            strSql2.Append("" + model.zgawhmzsds + ",");
            strSql1.Append("zgcahmzsds,");
            strSql2.Append("" + model.zgcahmzsds + ",");
            strSql1.Append("qtmzsds,");
            strSql2.Append("" + model.qtmzsds + ",");
            strSql1.Append("jjsr,");
            strSql2.Append("" + model.jjsr + ",");
            strSql1.Append("zhlyzyjjsr,");
            strSql2.Append("" + model.zhlyzyjjsr + ",");
            strSql1.Append("jrbxsnlxjjsr,");
            strSql2.Append("" + model.jrbxsnlxjjsr + ",");
            strSql1.Append("jrjgjjsr,");
            strSql2.Append("" + model.jrjgjjsr + ",");
            strSql1.Append("bxjgjjsr,");
            strSql2.Append("" + model.bxjgjjsr + ",");
            strSql1.Append("xedkjjsr,");
            strSql2.Append("" + model.xedkjjsr + ",");
            strSql1.Append("qdtlzqlxjbzsjjsr,");
            strSql2.Append("" + model.qdtlzqlxjbzsjjsr + ",");
            strSql1.Append("qtjjsr,");
            strSql2.Append("" + model.qtjjsr + ",");
            strSql1.Append("jjkc,");
            strSql2.Append("" + model.jjkc + ",");
            strSql1.Append("kfxjsjjkc,");
            strSql2.Append("" + model.kfxjsjjkc + ",");
            strSql1.Append("kjxzxqyjjkc,");
            strSql2.Append("" + model.kjxzxqyjjkc + ",");
            strSql1.Append("qywhdcxxjjkc,");
            strSql2.Append("" + model.qywhdcxxjjkc + ",");
            strSql1.Append("azcjrjjkc,");
            strSql2.Append("" + model.azcjrjjkc + ",");
            strSql1.Append("sdjm,");
            strSql2.Append("" + model.sdjm + ",");
            strSql1.Append("csnlmysdjm,");
            strSql2.Append("" + model.csnlmysdjm + ",");
            strSql1.Append("msxmsdjm,");
            strSql2.Append("" + model.msxmsdjm + ",");
            strSql1.Append("jbzsxmsdjm,");
            strSql2.Append("" + model.jbzsxmsdjm + ",");
            strSql1.Append("csgjzdfcsdjm,");
            strSql2.Append("" + model.csgjzdfcsdjm + ",");
            strSql1.Append("csfhtjhjbhsdjm,");
            strSql2.Append("" + model.csfhtjhjbhsdjm + ",");
            strSql1.Append("fhtjjszrsdjm,");
            strSql2.Append("" + model.fhtjjszrsdjm + ",");
            strSql1.Append("ssqjfzsdjm,");
            strSql2.Append("" + model.ssqjfzsdjm + ",");
            strSql1.Append("fhtjjnfwdqjmqysds,");
            strSql2.Append("" + model.fhtjjnfwdqjmqysds + ",");
            strSql1.Append("xkxysdjmqysds,");
            strSql2.Append("" + model.xkxysdjmqysds + ",");
            strSql1.Append("xkxytzecgjmqysds,");
            strSql2.Append("" + model.xkxytzecgjmqysds + ",");
            strSql1.Append("qqsdjm,");
            strSql2.Append("" + model.qqsdjm + ",");
            strSql1.Append("hj,");
            strSql2.Append("" + model.hj + ",");
            strSql.Append("insert into qysdsyjdyjsbbA201010(");
            // Remove(Length - 1) cuts the trailing comma. The lists can never be empty at this
            // point because the amounts from mssr to hj are appended unconditionally, so the index
            // is always in range.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // The row count from ExecuteNonQuery decides the result: one inserted row gives true
            // and zero gives false.
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
        public bool Update(Entity.qysdsyjdyjsbbA201010 model)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // Unlike Add, every column is assigned here, so a null ssqq or ssqz overwrites the
            // stored value with null instead of leaving it unchanged.
            strSql.Append("update qysdsyjdyjsbbA201010 set ");
            if (model.ssqq != null)
            {
                strSql.Append("ssqq=?,");
                parameters.Add(new OleDbParameter("@ssqq", model.ssqq));
            }
            else
            {
                strSql.Append("ssqq= null ,");
            }
            if (model.ssqz != null)
            {
                strSql.Append("ssqz=?,");
                parameters.Add(new OleDbParameter("@ssqz", model.ssqz));
            }
            else
            {
                strSql.Append("ssqz= null ,");
            }
            // As in Add, amounts become literal text. Only ssqq and ssqz, when non-null, are bound
            // as parameters, in that order.
            strSql.Append("mssr=" + model.mssr + ",");
            strSql.Append("gzlxsrmzqysds=" + model.gzlxsrmzqysds + ",");
            strSql.Append("fhtjdjmqygxhl=" + model.fhtjdjmqygxhl + ",");
            strSql.Append("qzndjmhgt=" + model.qzndjmhgt + ",");
            strSql.Append("qzndjmsgt=" + model.qzndjmsgt + ",");
            strSql.Append("fhtjfylmzsds=" + model.fhtjfylmzsds + ",");
            strSql.Append("fhtjfylkjxmzsds=" + model.fhtjfylkjxmzsds + ",");
            strSql.Append("fhtjfyldxmzsds=" + model.fhtjfyldxmzsds + ",");
            strSql.Append("zgqjfzjzjjmzsds=" + model.zgqjfzjzjjmzsds + ",");
            strSql.Append("tzzczqmzsds=" + model.tzzczqmzsds + ",");
            strSql.Append("qdddfzfzqlxmzsds=" + model.qdddfzfzqlxmzsds + ",");
            strSql.Append("zgbqbzmzsds=" + model.zgbqbzmzsds + ",");
            strSql.Append("zgawhmzsds=" + model.zgawhmzsds + ",");
            strSql.Append("zgcahmzsds=" + model.zgcahmzsds + ",");
            strSql.Append("qtmzsds=" + model.qtmzsds + ",");
            strSql.Append("jjsr=" + model.jjsr + ",");
            strSql.Append("zhlyzyjjsr=" + model.zhlyzyjjsr + ",");
            strSql.Append("jrbxsnlxjjsr=" + model.jrbxsnlxjjsr + ",");
            strSql.Append("jrjgjjsr=" + model.jrjgjjsr + ",");
            strSql.Append("bxjgjjsr=" + model.bxjgjjsr + ",");
            strSql.Append("xedkjjsr=" + model.xedkjjsr + ",");
            strSql.Append("qdtlzqlxjbzsjjsr=" + model.qdtlzqlxjbzsjjsr + ",");
            strSql.Append("qtjjsr=" + model.qtjjsr + ",");
            strSql.Append("jjkc=" + model.jjkc + ",");
            strSql.Append("kfxjsjjkc=" + model.kfxjsjjkc + ",");
            strSql.Append("kjxzxqyjjkc=" + model.kjxzxqyjjkc + ",");
            strSql.Append("qywhdcxxjjkc=" + model.qywhdcxxjjkc + ",");
            strSql.Append("azcjrjjkc=" + model.azcjrjjkc + ",");
            strSql.Append("sdjm=" + model.sdjm + ",");
            strSql.Append("csnlmysdjm=" + model.csnlmysdjm + ",");
            strSql.Append("msxmsdjm=" + model.msxmsdjm + ",");
            strSql.Append("jbzsxmsdjm=" + model.jbzsxmsdjm + ",");
            strSql.Append("csgjzdfcsdjm=" + model.csgjzdfcsdjm + ",");
            strSql.Append("csfhtjhjbhsdjm=" + model.csfhtjhjbhsdjm + ",");
            strSql.Append("fhtjjszrsdjm=" + model.fhtjjszrsdjm + ",");
            strSql.Append("ssqjfzsdjm=" + model.ssqjfzsdjm + ",");
            strSql.Append("fhtjjnfwdqjmqysds=" + model.fhtjjnfwdqjmqysds + ",");
            strSql.Append("xkxysdjmqysds=" + model.xkxysdjmqysds + ",");
            strSql.Append("xkxytzecgjmqysds=" + model.xkxytzecgjmqysds + ",");
            strSql.Append("qqsdjm=" + model.qqsdjm + ",");
            strSql.Append("hj=" + model.hj + ",");
            // The last comma is the one after the hj value, which is the final assignment.
            // Removing it leaves a well-formed set list before the where clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is matched by id alone. model.id must hold the key of an existing row;
            // otherwise no row changes and the method returns false.
            strSql.Append(" where id=" + model.id + "");
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString(), parameters.ToArray());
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from qysdsyjdyjsbbA201010 ");
            // The filter 1=1 matches every row, so a single call empties the whole table. The
            // result is false only when the table held no rows.
            strSql.Append(" where 1=1 ");
            int rows = Utility.SqlHelper.ExecuteNonQuery(strSql.ToString());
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
        public Entity.qysdsyjdyjsbbA201010 GetModel(string wherestr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,ssqq,ssqz,mssr,gzlxsrmzqysds,fhtjdjmqygxhl,qzndjmhgt,qzndjmsgt,fhtjfylmzsds,fhtjfylkjxmzsds,fhtjfyldxmzsds,zgqjfzjzjjmzsds,tzzczqmzsds,qdddfzfzqlxmzsds,zgbqbzmzsds,zgawhmzsds,zgcahmzsds,qtmzsds,jjsr,zhlyzyjjsr,jrbxsnlxjjsr,jrjgjjsr,bxjgjjsr,xedkjjsr,qdtlzqlxjbzsjjsr,qtjjsr,jjkc,kfxjsjjkc,kjxzxqyjjkc,qywhdcxxjjkc,azcjrjjkc,sdjm,csnlmysdjm,msxmsdjm,jbzsxmsdjm,csgjzdfcsdjm,csfhtjhjbhsdjm,fhtjjszrsdjm,ssqjfzsdjm,fhtjjnfwdqjmqysds,xkxysdjmqysds,xkxytzecgjmqysds,qqsdjm,hj ");
            strSql.Append(" from qysdsyjdyjsbbA201010 ");
            // wherestr is added as ready-made SQL after " where ", and a null or empty string
            // selects the whole table. This select, unlike GetList, includes id.
            if (!string.IsNullOrEmpty(wherestr))
            {
                strSql.Append(" where " + wherestr);
            }
            Entity.qysdsyjdyjsbbA201010 model = new Entity.qysdsyjdyjsbbA201010();
            DataSet ds = Utility.SqlHelper.Query(strSql.ToString());
            // Only the first returned row is mapped. With no order by, the database decides which
            // row comes first when several match. No rows gives null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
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
        public Entity.qysdsyjdyjsbbA201010 DataRowToModel(DataRow row)
        {
            Entity.qysdsyjdyjsbbA201010 model = new Entity.qysdsyjdyjsbbA201010();
            // A null row yields a fresh model with every field at its default, not null.
            if (row != null)
            {
                // Only id is guarded with Columns.Contains, so rows from GetList, which does not
                // select id, map without error and keep id at its default. Every other column is
                // indexed directly, and a missing one throws ArgumentException.
                if (row.Table.Columns.Contains("id") && row["id"].ToString() != "")
                {
                    model.id = Convert.ToInt32(row["id"]);
                }
                // A database null arrives as DBNull, never as C# null, and DBNull.ToString()
                // returns "". The empty-string test is therefore what skips nulls and leaves ssqq
                // at its default.
                if (row["ssqq"] != null && row["ssqq"].ToString() != "")
                {
                    model.ssqq = row["ssqq"].ToString();
                }
                if (row["ssqz"] != null && row["ssqz"].ToString() != "")
                {
                    model.ssqz = row["ssqz"].ToString();
                }
                // Each amount follows one rule: DBNull gives "" and so 0, and any other cell is
                // parsed from its text with Convert.ToDecimal under the current culture. For
                // example, a stored 12.50 reads back as 12.50 and a null reads back as 0, so a
                // null and a zero cannot be told apart after loading.
                model.mssr = row["mssr"].ToString() == "" ? 0 : Convert.ToDecimal(row["mssr"].ToString());
                model.gzlxsrmzqysds = row["gzlxsrmzqysds"].ToString() == "" ? 0 : Convert.ToDecimal(row["gzlxsrmzqysds"].ToString());
                model.fhtjdjmqygxhl = row["fhtjdjmqygxhl"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjdjmqygxhl"].ToString());
                model.qzndjmhgt = row["qzndjmhgt"].ToString() == "" ? 0 : Convert.ToDecimal(row["qzndjmhgt"].ToString());
                model.qzndjmsgt = row["qzndjmsgt"].ToString() == "" ? 0 : Convert.ToDecimal(row["qzndjmsgt"].ToString());
                model.fhtjfylmzsds = row["fhtjfylmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjfylmzsds"].ToString());
                model.fhtjfylkjxmzsds = row["fhtjfylkjxmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjfylkjxmzsds"].ToString());
                model.fhtjfyldxmzsds = row["fhtjfyldxmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjfyldxmzsds"].ToString());
                model.zgqjfzjzjjmzsds = row["zgqjfzjzjjmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["zgqjfzjzjjmzsds"].ToString());
                model.tzzczqmzsds = row["tzzczqmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["tzzczqmzsds"].ToString());
                model.qdddfzfzqlxmzsds = row["qdddfzfzqlxmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["qdddfzfzqlxmzsds"].ToString());
                model.zgbqbzmzsds = row["zgbqbzmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["zgbqbzmzsds"].ToString());
                model.zgawhmzsds = row["zgawhmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["zgawhmzsds"].ToString());
                model.zgcahmzsds = row["zgcahmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["zgcahmzsds"].ToString());
                model.qtmzsds = row["qtmzsds"].ToString() == "" ? 0 : Convert.ToDecimal(row["qtmzsds"].ToString());
                model.jjsr = row["jjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["jjsr"].ToString());
                model.zhlyzyjjsr = row["zhlyzyjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["zhlyzyjjsr"].ToString());
                model.jrbxsnlxjjsr = row["jrbxsnlxjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["jrbxsnlxjjsr"].ToString());
                model.jrjgjjsr = row["jrjgjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["jrjgjjsr"].ToString());
                model.bxjgjjsr = row["bxjgjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["bxjgjjsr"].ToString());
                model.xedkjjsr = row["xedkjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["xedkjjsr"].ToString());
                model.qdtlzqlxjbzsjjsr = row["qdtlzqlxjbzsjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["qdtlzqlxjbzsjjsr"].ToString());
                model.qtjjsr = row["qtjjsr"].ToString() == "" ? 0 : Convert.ToDecimal(row["qtjjsr"].ToString());
                model.jjkc = row["jjkc"].ToString() == "" ? 0 : Convert.ToDecimal(row["jjkc"].ToString());
                model.kfxjsjjkc = row["kfxjsjjkc"].ToString() == "" ? 0 : Convert.ToDecimal(row["kfxjsjjkc"].ToString());
                model.kjxzxqyjjkc = row["kjxzxqyjjkc"].ToString() == "" ? 0 : Convert.ToDecimal(row["kjxzxqyjjkc"].ToString());
                model.qywhdcxxjjkc = row["qywhdcxxjjkc"].ToString() == "" ? 0 : Convert.ToDecimal(row["qywhdcxxjjkc"].ToString());
                model.azcjrjjkc = row["azcjrjjkc"].ToString() == "" ? 0 : Convert.ToDecimal(row["azcjrjjkc"].ToString());
                model.sdjm = row["sdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["sdjm"].ToString());
                model.csnlmysdjm = row["csnlmysdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["csnlmysdjm"].ToString());
                model.msxmsdjm = row["msxmsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["msxmsdjm"].ToString());
                model.jbzsxmsdjm = row["jbzsxmsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["jbzsxmsdjm"].ToString());
                model.csgjzdfcsdjm = row["csgjzdfcsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["csgjzdfcsdjm"].ToString());
                model.csfhtjhjbhsdjm = row["csfhtjhjbhsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["csfhtjhjbhsdjm"].ToString());
                model.fhtjjszrsdjm = row["fhtjjszrsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjjszrsdjm"].ToString());
                model.ssqjfzsdjm = row["ssqjfzsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["ssqjfzsdjm"].ToString());
                model.fhtjjnfwdqjmqysds = row["fhtjjnfwdqjmqysds"].ToString() == "" ? 0 : Convert.ToDecimal(row["fhtjjnfwdqjmqysds"].ToString());
                model.xkxysdjmqysds = row["xkxysdjmqysds"].ToString() == "" ? 0 : Convert.ToDecimal(row["xkxysdjmqysds"].ToString());
                model.xkxytzecgjmqysds = row["xkxytzecgjmqysds"].ToString() == "" ? 0 : Convert.ToDecimal(row["xkxytzecgjmqysds"].ToString());
                model.qqsdjm = row["qqsdjm"].ToString() == "" ? 0 : Convert.ToDecimal(row["qqsdjm"].ToString());
                model.hj = row["hj"].ToString() == "" ? 0 : Convert.ToDecimal(row["hj"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The select list leaves out id, so these rows carry no key that Update could use.
            strSql.Append("select ssqq,ssqz,mssr,gzlxsrmzqysds,fhtjdjmqygxhl,qzndjmhgt,qzndjmsgt,fhtjfylmzsds,fhtjfylkjxmzsds,fhtjfyldxmzsds,zgqjfzjzjjmzsds,tzzczqmzsds,qdddfzfzqlxmzsds,zgbqbzmzsds,zgawhmzsds,zgcahmzsds,qtmzsds,jjsr,zhlyzyjjsr,jrbxsnlxjjsr,jrjgjjsr,bxjgjjsr,xedkjjsr,qdtlzqlxjbzsjjsr,qtjjsr,jjkc,kfxjsjjkc,kjxzxqyjjkc,qywhdcxxjjkc,azcjrjjkc,sdjm,csnlmysdjm,msxmsdjm,jbzsxmsdjm,csgjzdfcsdjm,csfhtjhjbhsdjm,fhtjjszrsdjm,ssqjfzsdjm,fhtjjnfwdqjmqysds,xkxysdjmqysds,xkxytzecgjmqysds,qqsdjm,hj ");
            strSql.Append(" FROM qysdsyjdyjsbbA201010 ");
            // strWhere must not be null, since Trim is called on it. Unlike GetModel, a string of
            // only spaces counts as no filter here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
