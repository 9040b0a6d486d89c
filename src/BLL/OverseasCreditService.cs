/*
 * Works out per-row overseas income offsets and tax amounts for the overseas credit table, stores
 * them, and rolls column sums into tax item rows. createJwsd fills the derived columns of a
 * DataTable in memory, and chgAddSave then writes each row back through Update. jisuan runs the
 * same capped allocation on stored rows, starting from their existing Mbkqjwsd values.
 * TaxItemUpdate and TaxItemUpdateSecond read the ColumnRule entries whose ssb is 'JWSDDLDK', sum
 * this table's columns, and apply the resulting statements in one transaction; ResetCredits zeroes
 * those targets and empties the table. The sums read whatever the table holds, so they include the
 * derived values only once these have been stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System;
using BLL.Interfaces;

namespace BLL
{
    /// <summary>
    /// The plain pass-through methods use the dal field; jisuan and chgAddSave create fresh
    /// OverseasCreditService instances for their reads and writes.
    /// </summary>
    public class OverseasCreditService : ItaxItemUpdate
    {
        /// <summary>
        /// A single DAL instance, created with the service and never replaced; every pass-through
        /// method below shares it.
        /// </summary>
        private readonly DAL.OverseasCreditDal dal = new DAL.OverseasCreditDal();
        public OverseasCreditService()
        { }
        /// <summary>
        /// Add, GetListArray, Update, Delete and DeleteAll forward straight to dal with no checks
        /// of their own.
        /// </summary>
        public void Add(Entity.OverseasCredit model)
        {
            dal.Add(model);
        }
        public List<Entity.OverseasCredit> GetListArray()
        {
            return dal.GetListArray();
        }
        public void Update(Entity.OverseasCredit model)
        {
            dal.Update(model);
        }
        public void Delete(int ID)
        {
            dal.Delete(ID);
        }
        public void DeleteAll()
        {
            dal.DeleteAll();
        }

        /// <summary>
        /// Recomputes Kmbjnks, Jwynssde, Jwsdynse and Dldke for every stored row, then writes each
        /// row back; only the absolute value of sv is used, as the cap on the total offset.
        /// </summary>
        public void jisuan(decimal sv)
        {

            // Edits below change only these in-memory entities until the update loop near the end.
            List<Entity.OverseasCredit> arraylist = new OverseasCreditService().GetListArray();
            try
            {
                int arraylistCount = arraylist.Count;
                decimal sumanalysis;

                sumanalysis = 0;
                for (int i = 0; i < arraylistCount; i++)
                {
                    // Negative Mbkqjwsd values lower the sum, so a loss in one row shrinks the
                    // pool available to the others.
                    sumanalysis += Convert.ToDecimal(arraylist[i].Mbkqjwsd);

                    // Kmbjnks starts as the row's positive income, or zero for a loss row; the
                    // pass below trims it to fit the pool.
                    if (Convert.ToDecimal(arraylist[i].Mbkqjwsd) > 0)
                    {
                        arraylist[i].Kmbjnks = arraylist[i].Mbkqjwsd;

                    }
                    else
                    {
                        arraylist[i].Kmbjnks = 0;

                    }
                }

                // Caps the pool at |sv|, so the sign of sv has no effect, and a negative sum is
                // never raised by this cap.
                if (sumanalysis > Math.Abs(sv))
                {
                    sumanalysis = Math.Abs(sv);

                }
                // Reached only when the incomes net to a loss; in that case no row keeps any
                // offset.
                if (sumanalysis < 0)
                {
                    for (int i = 0; i < arraylistCount; i++)
                    {
                        arraylist[i].Kmbjnks = 0;

                    }
                }
                else
                {
                    // biaoji stays true while the pool still covers whole rows. With pool 150 and
                    // Kmbjnks [100, 0, 80], row 0 leaves 50, row 1 leaves 50, and row 2 gets 50,
                    // which turns biaoji false, so every later row gets 0. A tie, where the pool
                    // equals the row's value, also takes the else branch and ends the pass.
                    bool biaoji = true;
                    decimal jisuanvalue = sumanalysis;

                    for (int i = 0; i < arraylistCount; i++)
                    {


                        if (biaoji)
                        {
                            if (jisuanvalue > Convert.ToDecimal(arraylist[i].Kmbjnks))
                            {
                                jisuanvalue -= Convert.ToDecimal(arraylist[i].Kmbjnks);
                            }
                            else
                            {
                                arraylist[i].Kmbjnks = jisuanvalue;
                                biaoji = false;
                            }
                        }

                        else
                        {
                            arraylist[i].Kmbjnks = 0;

                        }

                    }
                }
                for (int i = 0; i < arraylistCount; i++)
                {


                    // Jwynssde is floored at 0, as in createJwsd, so a loss row produces no tax or
                    // credit.
                    arraylist[i].Jwynssde = Math.Max(0, Convert.ToDecimal(arraylist[i].Mbkqjwsd) - Convert.ToDecimal(arraylist[i].Kmbjnks));
                    // The rate is each row's Zgfdsl, as in createJwsd.
                    arraylist[i].Jwsdynse = Convert.ToDecimal(arraylist[i].Jwynssde) * Convert.ToDecimal(arraylist[i].Zgfdsl);
                    // Dldke is the row's Jwsdhswhssd times its Dldkl, so it does not depend on the
                    // allocation above.
                    arraylist[i].Dldke = Convert.ToDecimal(arraylist[i].Jwsdhswhssd) * Convert.ToDecimal(arraylist[i].Dldkl);

                }
                // Each row is written through a new service instance, between OpenConnection and
                // CloseConnection calls made on two separate TaxItem instances.
                new TaxItem().OpenConnection();
                foreach (var a in arraylist)
                {
                    new OverseasCreditService().Update(a);
                }
                new TaxItem().CloseConnection();
            }
            catch (Exception)
            {
                // Any exception from a conversion or an update ends here with an error box and is
                // not rethrown. Rows already updated stay updated, and CloseConnection is not
                // reached.
                MessageBox.Show("回写有误！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills Mbkqjwsd, Kmbjnks, Jwynssde, Jwsdynse and Dldke for every row of dt from
        /// Jwsdhswhssd, Mbyqndks, Mssd, Zgfdsl and Dldkl. Nothing is saved to the database here.
        /// </summary>
        public DataTable createJwsd(DataTable dt, decimal sv)
        {
            int rowCount = dt.Rows.Count;
            //1. 计算不含弥补亏损的境外税前所得
            decimal[] income = new decimal[rowCount];
            for (int j = 0; j < rowCount; j++)
            {
                // Income is Jwsdhswhssd minus Mbyqndks minus Mssd; for example, 120 − 20 − 0 gives
                // 100. A DBNull or non-numeric cell makes the conversion throw, and the exception
                // leaves this method.
                income[j] = Convert.ToDecimal(dt.Rows[j]["Jwsdhswhssd"].ToString()) - Convert.ToDecimal(dt.Rows[j]["Mbyqndks"].ToString()) - Convert.ToDecimal(dt.Rows[j]["Mssd"].ToString());
            }

            decimal[] offset = new decimal[rowCount];
            decimal total = 0;
            for (int j = 0; j < rowCount; j++)
            {
                total += income[j];
            }

            // Uses the same |sv| cap as jisuan, and a negative total passes through it unchanged.
            if (total > Math.Abs(sv))
            {
                total = Math.Abs(sv);
            }

            // When total is below zero, every offset stays 0 and each Jwynssde becomes the row's
            // income, or 0 for a loss row.
            if (total < 0)
            {
                for (int j = 0; j < rowCount; j++)
                {
                    offset[j] = 0;
                }
            }
            else
            {
                for (int j = 0; j < rowCount; j++)
                {
                    // Loss rows get no offset of their own, although their losses have already
                    // reduced total.
                    if (income[j] > 0)
                    {
                        offset[j] = income[j];
                    }
                    else
                    {
                        offset[j] = 0;
                    }
                }

                // Example with incomes [100, −20, 80] and sv −150: total 160 is capped to 150, and
                // the starting offsets are [100, 0, 80]. The pass leaves 50 after row 0 and still
                // 50 after row 1, then sets row 2's offset to 50, giving [100, 0, 50]. Jwynssde
                // then comes out as [0, 0, 30].
                bool biaoji = true;
                decimal remaining = total;
                for (int j = 0; j < rowCount; j++)
                {
                    if (biaoji)
                    {
                        if (remaining > offset[j])
                        {
                            remaining -= offset[j];
                        }
                        else
                        {
                            offset[j] = remaining;
                            biaoji = false;
                        }
                    }
                    else
                    {
                        offset[j] = 0;
                    }
                }
            }

            // Rows are matched to income and offset by position, so dt.Select() must return them
            // in the same order as dt.Rows.
            DataRow[] rows = dt.Select();
            int index = 0;
            foreach (DataRow row in rows)
            {
                row["Mbkqjwsd"] = income[index];
                row["Kmbjnks"] = offset[index];
                // A loss row has zero offset, so it lands in the else branch and stores 0.
                if (income[index] - offset[index] >= 0)
                {
                    row["Jwynssde"] = income[index] - offset[index];
                }
                else
                {
                    row["Jwynssde"] = 0;
                }
                // Jwsdynse and Dldke read back the Jwynssde just stored, through dt.Rows[index],
                // so both use the value already floored at 0.
                row["Jwsdynse"] = Convert.ToDecimal(dt.Rows[index]["Jwynssde"].ToString()) * Convert.ToDecimal(dt.Rows[index]["Zgfdsl"].ToString());
                row["Dldke"] = Convert.ToDecimal(dt.Rows[index]["Jwynssde"].ToString()) * Convert.ToDecimal(dt.Rows[index]["Dldkl"].ToString());
                index++;
            }

            // Returns the same table instance it was given, modified in place.
            return dt;

        }




        /// <summary>
        /// Saves every row of dt through Update, one row at a time; it adds no new rows.
        /// </summary>
        public void chgAddSave(DataTable dt)
        {
            // One entity is reused for every row; each property below is overwritten before every
            // Update, so no value carries over from the previous row.
            Entity.OverseasCredit record = new Entity.OverseasCredit();
            OverseasCreditService bll = new OverseasCreditService();


            foreach (DataRow row in dt.Rows)
            {

                record.ID = Convert.ToInt32(row["ID"]);
                record.Dmfs = Convert.ToString(row["Dmfs"]);
                record.Contury = Convert.ToString(row["Contury"]);
                record.Jwsd = Convert.ToDecimal(row["Jwsd"]);
                record.Jwyjndsdsse = Convert.ToDecimal(row["Jwyjndsdsse"]);
                record.Jwsdhswhssd = Convert.ToDecimal(row["Jwsdhswhssd"]);
                record.Mbyqndks = Convert.ToDecimal(row["Mbyqndks"]);
                record.Mssd = Convert.ToDecimal(row["Mssd"]);
                record.Mbkqjwsd = Convert.ToDecimal(row["Mbkqjwsd"]);
                record.Kmbjnks = Convert.ToDecimal(row["Kmbjnks"]);
                record.Jwynssde = Convert.ToDecimal(row["Jwynssde"]);
                record.Zgfdsl = Convert.ToDecimal(row["Zgfdsl"]);
                record.Jwsdynse = Convert.ToDecimal(row["Jwsdynse"]);
                // Dldkl is the only field here converted to double; every other numeric field is
                // converted to decimal.
                record.Dldkl = Convert.ToDouble(row["Dldkl"]);
                record.Dldke = Convert.ToDecimal(row["Dldke"]);
                record.ND = Convert.ToString(row["ND"]);
                record.ZXMCode = Convert.ToString(row["ZXMCode"]);
                bll.Update(record);


                //write all the table data to the repository.想所有维护的datatable写入到数据库

            }

        }



        public DataSet GetList()
        {
            return dal.GetList();
        }


        public List<Entity.OverseasCredit> GetListArray(string dmfs)
        {
            return dal.GetListArray(dmfs);
        }

        /// <summary>
        /// Resets the target of each 'JWSDDLDK' rule through CreateUpdateSql with 0 and the rule's
        /// zbxmh, then deletes every overseas credit row.
        /// </summary>
        public void ResetCredits()
        {

            DAL.ColumnRuleDal ys = new DAL.ColumnRuleDal();
            string wherestr = "ssb='JWSDDLDK'";
            TaxItem taxitem = new TaxItem();
            List<Entity.ColumnRule> rules = ys.GetListArray(wherestr);
            taxitem.OpenConnection();
            foreach (var rule in rules)
            {
                // Statements run in rule order, between OpenConnection and CloseConnection on the
                // same TaxItem instance.
                string sql = taxitem.CreateUpdateSql(0, rule.zbxmh);
                taxitem.ExecuteNonQueryOpenOnce(sql);
            }
            taxitem.CloseConnection();
            // Runs only if every statement above succeeded. An exception there propagates, so the
            // rows stay in place and CloseConnection is skipped.
            dal.DeleteAll();


        }
        /// <summary>
        /// For rules flagged dmtotal_close_dldk, jjdm_close_dldk or zjdm_close_dldk, sums the
        /// rule's zdmc column over its ssb table and builds an update with CreateUpdateSql.
        /// </summary>
        public void TaxItemUpdate()
        {

            DAL.ColumnRuleDal ys = new DAL.ColumnRuleDal();
            string wherestr = "ssb='JWSDDLDK'";

            List<Entity.ColumnRule> rules = ys.GetListArray(wherestr);

            List<string> exec = new List<string>();
            using (OleDbConnection sqlcon = new OleDbConnection(Utility.SqlHelper.ConnectionString))
            {
                sqlcon.Open();
                // The command carries the transaction because OleDb requires it for every command,
                // queries included, on a connection with a pending transaction; so the sums below
                // are also read inside it.
                OleDbTransaction transaction = sqlcon.BeginTransaction();
                OleDbCommand cmCommand = sqlcon.CreateCommand();
                cmCommand.Transaction = transaction;
                cmCommand.Connection = sqlcon;
                foreach (var rule in rules)
                {
                    // Totals the whole table, while the two flags after this one restrict the sum
                    // by the literal Dmfs value in their where clause.
                    if (rule.flag == "dmtotal_close_dldk")
                    {
                        // An exception from any select is not caught here; it leaves through the
                        // using block, which disposes the connection without committing.
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + ") from " + rule.ssb + " ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        // SUM over no rows, or over only NULLs, returns DBNull; in that case the
                        // string "0" is passed to CreateUpdateSql instead.
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }
                    }
                    else if (rule.flag == "jjdm_close_dldk")
                    {
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + " )from " + rule.ssb + " where Dmfs='间接抵免' ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }

                    }
                    else if (rule.flag == "zjdm_close_dldk")
                    {
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + " )from " + rule.ssb + " where Dmfs='直接抵免' ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }

                    }
                    else
                    {
                        // Rules with any other flag, including those used by TaxItemUpdateSecond,
                        // produce no statement here.
                        continue;
                    }
                }

                // Every update is built before any of them runs, so each sum reflects the table
                // before the first update. If any update fails, all of them roll back and the
                // exception is swallowed, so the caller cannot tell that the rollback happened.
                try
                {
                    foreach (var updateSql in exec)
                    {
                        cmCommand.CommandText = updateSql;
                        cmCommand.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                }

                cmCommand.Dispose();
                transaction.Dispose();
                sqlcon.Dispose();
            }

        }

        /// <summary>
        /// Follows the same flow as TaxItemUpdate, but handles rules flagged dmtotal_dldk,
        /// jjdm_dldk or zjdm_dldk, so a rule flagged for one method is skipped by the other.
        /// </summary>
        public void TaxItemUpdateSecond()
        {

            DAL.ColumnRuleDal ys = new DAL.ColumnRuleDal();
            string wherestr = "ssb='JWSDDLDK'";

            List<Entity.ColumnRule> rules = ys.GetListArray(wherestr);

            List<string> exec = new List<string>();
            using (OleDbConnection sqlcon = new OleDbConnection(Utility.SqlHelper.ConnectionString))
            {
                sqlcon.Open();
                OleDbTransaction transaction = sqlcon.BeginTransaction();
                OleDbCommand cmCommand = sqlcon.CreateCommand();
                cmCommand.Transaction = transaction;
                cmCommand.Connection = sqlcon;
                foreach (var rule in rules)
                {
                    if (rule.flag == "dmtotal_dldk")
                    {
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + ") from " + rule.ssb + " ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }
                    }
                    else if (rule.flag == "jjdm_dldk")
                    {
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + " )from " + rule.ssb + " where Dmfs='间接抵免' ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }

                    }
                    else if (rule.flag == "zjdm_dldk")
                    {
                        cmCommand.CommandText = "select  sum(" + rule.zdmc + " )from " + rule.ssb + " where Dmfs='直接抵免' ";
                        object sumvalue = cmCommand.ExecuteScalar();
                        if (sumvalue != DBNull.Value && sumvalue != null)
                        {
                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);
                        }
                        else
                        {
                            sumvalue = "0";

                            string sql = dal.CreateUpdateSql(rule, sumvalue);
                            exec.Add(sql);

                        }

                    }
                    else
                    {
                        // Skips the other flags, including the *_close_dldk ones handled by
                        // TaxItemUpdate.
                        continue;
                    }
                }

                // As in TaxItemUpdate, a failing update rolls back every statement of this pass,
                // and no exception reaches the caller.
                try
                {
                    foreach (var updateSql in exec)
                    {
                        cmCommand.CommandText = updateSql;
                        cmCommand.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                }

                cmCommand.Dispose();
                transaction.Dispose();
                sqlcon.Dispose();
            }

        }

    }
}
