/*
 * Business layer for the JWSD table. The basic members pass straight through to DAL.JWSD, while
 * CalculateJwsdAmounts and WriteTaxItem recompute derived columns and push column totals into tax
 * items. CalculateJwsdAmounts loads every row, reads totals through jsClass, TaxItem and
 * SqlHelper, and fills each row's derived columns in a fixed order, running jwfz3js first; it then
 * saves every row with Update. WriteTaxItem sums each column listed in the ColumnRule rows for ssb
 * 'jwsd' and writes each total to that rule's zbxmh item. TaxItemUpdate runs the two in that
 * order, so the sums are read from the freshly saved rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Entity;
using System.ComponentModel;
using System.Windows.Forms;
using Utility;
using System.Data.OleDb;

namespace BLL
{
    public class JWSD
    {
        /// <summary>
        /// 汇总表
        /// </summary>
        private readonly DAL.JWSD dal = new DAL.JWSD();
        public JWSD() { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.JWSD model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.JWSD model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.JWSD GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        public List<Entity.JWSD> GetListArray()
        {
            return dal.GetListArray("");
        }

        #endregion  BasicMethod

        /// <summary>
        /// Only the first table of the DataSet is returned; any further tables are dropped.
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return ds.Tables[0];

        }
        
        /// <summary>
        /// 企业基础信息维护更新时，调用此方法，其他地方不能直接使用该方法，否则费用表与计算表将会数据错误
        /// </summary>
        public void TaxItemUpdate()
        {
            //重新计算所有金额
            CalculateJwsdAmounts();
            //写受理表
            WriteTaxItem();
        }

        public DataSet GetListAndGjdm(string strWhere)
        {
            return dal.GetListAndGjdm(strWhere);
        }

        /// <summary>
        /// 写受理表
        /// </summary>
        public void WriteTaxItem()
        {
            DAL.ColumnRuleDal dalYsgxb = new DAL.ColumnRuleDal();
            TaxItem tiObj = new TaxItem();
            // One TaxItem connection is opened before the loop and closed after it, and
            // ExecuteNonQueryOpenOnce runs every per-rule update on it.
            tiObj.OpenConnection();
            foreach (Entity.ColumnRule model1 in dalYsgxb.GetListArray("ssb='jwsd'"))
            {
                // The query is built from the rule's column name (zdmc) and table name (ssb), so
                // each rule yields one column total.
                string sql = "select sum(" + model1.zdmc + ") from " + model1.ssb;
                object v = SqlHelper.ExecuteScalar(sql);
                // A NULL sum, as SQL returns when the table has no rows, is written as 0, so the
                // item is overwritten rather than left with its old value.
                if (v != DBNull.Value && v != null)
                {
                    decimal jwsdNum = Convert.ToDecimal(v);
                    string resultSql = tiObj.CreateUpdateSql(jwsdNum, model1.zbxmh);
                    tiObj.ExecuteNonQueryOpenOnce(resultSql);
                }
                else
                {
                    string resultSql = tiObj.CreateUpdateSql(Convert.ToDecimal(0), model1.zbxmh);
                    tiObj.ExecuteNonQueryOpenOnce(resultSql);
                }
            }
            tiObj.CloseConnection();
        }

        public void CalculateJwsdAmounts()
        {
            Entity.CompanyInformation modelCom = new CompanyInformation().GetModel();
            jsClass js1 = new jsClass();
            TaxItem blltaxitem = new TaxItem();
            // These list objects are modified in place by the loop and are the same objects saved
            // back at the end.
            BindingList<Entity.JWSD> jwsdList = new BindingList<Entity.JWSD>(new JWSD().GetListArray());
            if (jwsdList.Count > 0)
            {
                // jwsdzsl stays 0 if the expression result is null or unparsable. It acts as a
                // running balance consumed row by row at jwsddmmx6, so its value carries across
                // iterations.
                object jwsdsum = js1.result("10130-10140+10150-10160-10170");
                decimal jwsdzsl = 0;
                if (jwsdsum != null) decimal.TryParse(jwsdsum.ToString(), out jwsdzsl);

                decimal positiveJwsd18Sum = 0;
                // Only positive jwsd18 values are summed, once, from the stored rows; the result
                // stays 0 when none exist. jwfz3js adds it to its ceiling.
                object positiveSum = SqlHelper.ExecuteScalar("select sum(jwsd18) from jwsd where jwsd18>0");
                if (positiveSum != DBNull.Value && positiveSum != null) decimal.TryParse(positiveSum.ToString(), out positiveJwsd18Sum);

                for (int i = 0; i < jwsdList.Count; i++)
                {
                    // This must run first, because jwsz5 and jwsz18 below read the jwsz3 and
                    // jwsz12 values it sets for this row.
                    jwfz3js(js1, blltaxitem, jwsdList, positiveJwsd18Sum, i);
                    Entity.JWSD row = jwsdList[i];

                    // jwsz4 is jwsd18 minus jwsz11, capped at jwsz2 and never negative. Example:
                    // jwsd18 100, jwsz11 30, jwsz2 50 gives 70, capped to 50.
                    if (row.jwsd18 > 0 && (row.jwsd18 - row.jwsz11) > 0)
                    {
                        if ((row.jwsd18 - row.jwsz11) <= row.jwsz2)
                            row.jwsz4 = row.jwsd18 - row.jwsz11;
                        else
                            row.jwsz4 = row.jwsz2;
                    }
                    else
                    {
                        row.jwsz4 = 0;
                    }
                    row.jwsz5 = row.jwsz2 + row.jwsz3 - row.jwsz4;

                    decimal jwsz13Sum = 0;
                    decimal jwsd5 = row.jwsd18.Value;
                    if (row.jwsd18 > 0)
                    {
                        // A positive jwsd18 is used up against jwsz6 to jwsz10 in that order, each
                        // taking at most what remains. Example: jwsd18 100 with items 40, 30, 50,
                        // 10 and 0 adds 40, 30 and 30, then 0 and 0, so jwsz13 is 100.
                        foreach (decimal? expense in new decimal?[] { row.jwsz6, row.jwsz7, row.jwsz8, row.jwsz9, row.jwsz10 })
                        {
                            if ((jwsd5 - expense) >= 0)
                            {
                                jwsz13Sum += expense.Value;
                                jwsd5 -= expense.Value;
                            }
                            else
                            {
                                jwsz13Sum += jwsd5;
                                jwsd5 = 0;
                            }
                        }
                        row.jwsz13 = jwsz13Sum;
                    }
                    else
                    {
                        row.jwsz13 = 0;
                    }

                    // jwsz14 to jwsz17 hold the cumulative shortfall of jwsd18 against jwsz7
                    // through each item; jwsz6 is not included. Example: jwsd18 10, jwsz7 30,
                    // jwsz8 20 gives jwsz14 20 and jwsz15 40. When jwsd18 is zero or negative,
                    // each takes its own item in full.
                    if (row.jwsd18 <= 0)
                        row.jwsz14 = row.jwsz7;
                    else if ((row.jwsd18 - row.jwsz7) >= 0)
                        row.jwsz14 = 0;
                    else
                        row.jwsz14 = Math.Abs(row.jwsd18.Value - row.jwsz7.Value);

                    if (row.jwsd18 <= 0)
                        row.jwsz15 = row.jwsz8;
                    else if ((row.jwsd18 - row.jwsz7 - row.jwsz8) >= 0)
                        row.jwsz15 = 0;
                    else
                        row.jwsz15 = Math.Abs(row.jwsd18.Value - row.jwsz7.Value - row.jwsz8.Value);

                    if (row.jwsd18 <= 0)
                        row.jwsz16 = row.jwsz9;
                    else if ((row.jwsd18 - row.jwsz7 - row.jwsz8 - row.jwsz9) >= 0)
                        row.jwsz16 = 0;
                    else
                        row.jwsz16 = Math.Abs(row.jwsd18.Value - row.jwsz7.Value - row.jwsz8.Value - row.jwsz9.Value);

                    if (row.jwsd18 <= 0)
                        row.jwsz17 = row.jwsz10;
                    else if ((row.jwsd18 - row.jwsz7 - row.jwsz8 - row.jwsz9 - row.jwsz10) >= 0)
                        row.jwsz17 = 0;
                    else
                        row.jwsz17 = Math.Abs(row.jwsd18.Value - row.jwsz7.Value - row.jwsz8.Value - row.jwsz9.Value - row.jwsz10.Value);

                    row.jwsz18 = row.jwsz12;
                    // jwsz18 copies the jwsz12 that jwfz3js set, so it enters this total too.
                    row.jwsz19 = row.jwsz14 + row.jwsz15 + row.jwsz16 + row.jwsz17 + row.jwsz18;

                    //计算扣除分配比例
                    decimal deduction = row.jwsddmmx13.Value;
                    // A positive stored jwsddmmx13 is split across kndj2 to kndj6 in order, each
                    // share capped at its item. Example: deduction 100, kndj2 60, kndj3 70 gives
                    // kndj8 60, kndj9 40 and 0 for the rest.
                    if (deduction <= 0)
                    {
                        row.kndj8 = 0;
                        row.kndj9 = 0;
                        row.kndj10 = 0;
                        row.kndj11 = 0;
                        row.kndj12 = 0;
                        row.kndj13 = 0;
                    }
                    else
                    {
                        if ((deduction - row.kndj2) >= 0)
                        {
                            row.kndj8 = row.kndj2;
                            deduction -= row.kndj2.Value;
                        }
                        else
                        {
                            row.kndj8 = deduction;
                            deduction = 0;
                        }

                        if ((deduction - row.kndj3) >= 0)
                        {
                            row.kndj9 = row.kndj3;
                            deduction -= row.kndj3.Value;
                        }
                        else
                        {
                            row.kndj9 = deduction;
                            deduction = 0;
                        }

                        if ((deduction - row.kndj4) >= 0)
                        {
                            row.kndj10 = row.kndj4;
                            deduction -= row.kndj4.Value;
                        }
                        else
                        {
                            row.kndj10 = deduction;
                            deduction = 0;
                        }

                        if ((deduction - row.kndj5) >= 0)
                        {
                            row.kndj11 = row.kndj5;
                            deduction -= row.kndj5.Value;
                        }
                        else
                        {
                            row.kndj11 = deduction;
                            deduction = 0;
                        }

                        if ((deduction - row.kndj6) >= 0)
                        {
                            row.kndj12 = row.kndj6;
                            deduction -= row.kndj6.Value;
                        }
                        else
                        {
                            row.kndj12 = deduction;
                            deduction = 0;
                        }
                    }

                    row.kndj13 = row.kndj8 + row.kndj9 + row.kndj10 + row.kndj11 + row.kndj12;
                    // kndj14 to kndj17 are the parts of kndj3 to kndj6 left unabsorbed by the
                    // split. kndj2 has no such remainder column.
                    row.kndj14 = row.kndj3 - row.kndj9;
                    row.kndj15 = row.kndj4 - row.kndj10;
                    row.kndj16 = row.kndj5 - row.kndj11;
                    row.kndj17 = row.kndj6 - row.kndj12;

                    //延期境外机构未分配收益更正表
                    row.jwsddmmx5 = row.jwsddmmx3 - row.jwsddmmx4;
                    // jwsddmmx5 on the line above used the stored jwsddmmx4. The value assigned
                    // here is only saved with the row.
                    row.jwsddmmx4 = row.jwsz4 + row.jwsz13;
                    // A negative jwsdzsl is offset against positive jwsddmmx5 values row by row
                    // until it reaches zero. Example: -100 with jwsddmmx5 of 60 then 50 gives
                    // jwsddmmx6 60 (balance -40), then 40 (balance 0), then 0 for later rows.
                    if (jwsdzsl >= 0)
                    {
                        row.jwsddmmx6 = 0;
                    }
                    else if (row.jwsddmmx5 <= 0)
                    {
                        row.jwsddmmx6 = 0;
                    }
                    else if ((Math.Abs(jwsdzsl) - row.jwsddmmx5.Value) > 0)
                    {
                        row.jwsddmmx6 = row.jwsddmmx5.Value;
                        jwsdzsl = row.jwsddmmx5.Value + jwsdzsl;
                    }
                    else
                    {
                        row.jwsddmmx6 = Math.Abs(jwsdzsl);
                        jwsdzsl = 0;
                    }

                    row.jwsddmmx7 = row.jwsddmmx5 - row.jwsddmmx6;
                    // The rate is chosen from the company record, and tax item 32740 is rewritten
                    // with it on every row.
                    if (modelCom.IsHighTechnology == "0")
                    {
                        row.jwsddmmx8 = 0.15m;
                        blltaxitem.Update("32740", "0.15");
                    }
                    else
                    {
                        row.jwsddmmx8 = 0.25m;
                        blltaxitem.Update("32740", "0.25");
                    }

                    row.jwsddmmx9 = row.jwsddmmx7 * row.jwsddmmx8;
                    // jwsddmmx9 is floored at zero, so a negative jwsddmmx7 yields no amount.
                    if (row.jwsddmmx9 < 0)
                    {
                        row.jwsddmmx9 = 0;
                    }
                    row.jwsddmmx10 = row.xj13;
                    row.jwsddmmx11 = row.jwsddmmx9;
                    // jwsddmmx12 is the smaller of xj13 and jwsddmmx9. Example: xj13 30 and
                    // jwsddmmx9 25 give 25.
                    if (row.xj13 <= row.jwsddmmx9)
                        row.jwsddmmx12 = row.xj13;
                    else
                        row.jwsddmmx12 = row.jwsddmmx9;

                    // kndj18 and kndj19 use jwsddmmx10 and jwsddmmx12 as just recomputed for this
                    // row.
                    if (row.jwsddmmx13 <= 0)
                        row.kndj18 = Math.Round(Convert.ToDecimal(row.jwsddmmx10 - row.jwsddmmx12), 2, MidpointRounding.AwayFromZero);
                    else
                        row.kndj18 = 0;
                    row.kndj19 = row.kndj14 + row.kndj15 + row.kndj16 + row.kndj17 + row.kndj18;

                    // jwsddmmx13 is overwritten only after it has driven the kndj8 to kndj12 split
                    // and the kndj18 check, so those steps use the value from the database.
                    row.jwsddmmx13 = row.jwsddmmx11 - row.jwsddmmx12;
                    row.jwsddmmx14 = row.kndj13;
                    // jwsddmmx19 adds the credited amount, the kndj13 total and axj18.
                    row.jwsddmmx19 = row.jwsddmmx12 + row.jwsddmmx14 + row.axj18;
                }
            }
            // Rows are saved even when no recalculation ran, so an empty list simply saves
            // nothing.
            new TaxItem().OpenConnection();
            foreach (Entity.JWSD model in jwsdList)
            {
                new JWSD().Update(model);
            }
            new TaxItem().CloseConnection();
        }

        /// <summary>
        /// Sets jwsz3 and, in most branches, jwsz12 for row i. A zero-or-positive sum of bal33030
        /// and tax item 33020 turns a negative jwsd18 fully into jwsz3. Otherwise a negative jwsd18
        /// is capped at bal33030 plus the positive jwsd18 total, and the excess goes to jwsz12.
        /// Example: ceiling 100, jwsd18 -150 gives jwsz3 100 and jwsz12 50. When the sum is zero or
        /// positive and jwsd18 is not negative, jwsz12 keeps its stored value.
        /// </summary>
        private static void jwfz3js(jsClass jsclass, TaxItem blltaxitem, BindingList<Entity.JWSD> jwsd, decimal jwsd18abs, int i)
        {
            // Item 10190 is re-read through jsClass on each call, that is, once per row.
            decimal bal33030 = Convert.ToDecimal(jsclass.result("10190").ToString());
            decimal VJWSDjwsz19 = bal33030 + jwsd18abs;
            decimal 可分配的境外机构净所得 = bal33030 + Convert.ToDecimal(blltaxitem.GetValueItem("33020"));
            if (可分配的境外机构净所得 >= 0)
            {
                if (jwsd[i].jwsd18 < 0)
                {
                    jwsd[i].jwsz3 = Math.Abs((decimal)jwsd[i].jwsd18);
                    jwsd[i].jwsz12 = 0;
                }
                else
                {
                    jwsd[i].jwsz3 = 0;
                }
            }
            else
            {
                if (jwsd[i].jwsd18 >= 0)
                {
                    jwsd[i].jwsz3 = 0;
                    jwsd[i].jwsz12 = 0;
                }
                else
                {
                    if ((VJWSDjwsz19 - Math.Abs((decimal)jwsd[i].jwsd18)) >= 0)
                    {
                        jwsd[i].jwsz3 = Math.Abs((decimal)jwsd[i].jwsd18);
                        jwsd[i].jwsz12 = 0;
                    }
                    else
                    {
                        jwsd[i].jwsz3 = VJWSDjwsz19;
                        jwsd[i].jwsz12 = Math.Abs((decimal)jwsd[i].jwsd18) - VJWSDjwsz19;
                    }
                }
            }
        }
    }
}
