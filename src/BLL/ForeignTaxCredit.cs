/*
 * Keeps the foreign-income tax credit records. It saves a grid's DataTable edits to
 * ForeignTaxCreditStore and recomputes each record's Kmbjnks, Jwynssde, tax and credit columns. It
 * also turns column sums into update statements for other items. The Kmbjnks offset is shared out
 * of one pool capped at |sv| and spent row by row in list order, both in jisuan on stored records
 * and in createJwsd on an unsaved table. createJwsd only edits the table, so its results reach
 * storage through Update(DataTable) or chgAddSave, while jisuan saves by itself. TaxItemUpdate and
 * TaxItemUpdateSecond read the rules where ssb is 'JWSDFDLDK' and write per-method sums in one
 * transaction; ResetCreditMappings writes 0 to each rule's item and empties the store.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using DAL;
using System.Windows.Forms;
namespace BLL
{
   /// <summary>
   /// Most calls go to the dal store. jisuan and chgAddSave read or save through fresh
   /// ForeignTaxCredit instances, and the two TaxItemUpdate methods run their sums on their own
   /// OleDb connection.
   /// </summary>
   public  class ForeignTaxCredit : Interfaces.ItaxItemUpdate
    {
        /// <summary>
        /// One store object, created with this instance and shared by all its methods.
        /// </summary>
        private readonly DAL.ForeignTaxCreditStore dal = new DAL.ForeignTaxCreditStore();
        public ForeignTaxCredit()
        { }
        #region  BasicMethod

        /// <summary>
        /// Writes a grid's pending changes to the store by RowState. Modified rows become
        /// dal.Update calls, and Deleted and Added rows are handled through DataViews over the
        /// whole table. Unchanged rows are skipped, so a freshly loaded table writes nothing.
        /// </summary>
        public void Update(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Text columns are copied with ToString, so a DBNull cell becomes an empty string.
                // Numeric columns are copied only when the cell holds a value; otherwise the
                // model's property is left as constructed.
                if (dr.RowState == DataRowState.Modified)
                {
                    object obj;
                    Entity.ForeignTaxCreditRecord model = new Entity.ForeignTaxCreditRecord();
                    model.Dmfs = dr["Dmfs"].ToString();
                    model.Contury = dr["Contury"].ToString();
                    model.ND = dr["ND"].ToString();
                    model.ZXMCode = dr["ZXMCode"].ToString();
                    // ID is unboxed with a direct cast, so the ID column must hold an Int32 or the
                    // cast throws InvalidCastException.
                    obj = dr["ID"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.ID = (int)obj;
                    }
                    obj = dr["Jwsd"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwsd = Convert.ToDecimal(dr["Jwsd"]);
                    }
                    obj = dr["Jwyjndsdsse"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwyjndsdsse = Convert.ToDecimal(dr["Jwyjndsdsse"]);
                    }
                    obj = dr["Jwsdhswhssd"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwsdhswhssd = Convert.ToDecimal(dr["Jwsdhswhssd"]);
                    }
                    obj = dr["Mbyqndks"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Mbyqndks = Convert.ToDecimal(dr["Mbyqndks"]);
                    }
                    obj = dr["Mssd"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Mssd = Convert.ToDecimal(dr["Mssd"]);
                    }
                    obj = dr["Mbkqjwsd"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Mbkqjwsd = Convert.ToDecimal(dr["Mbkqjwsd"]);
                    }
                    obj = dr["Kmbjnks"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Kmbjnks = Convert.ToDecimal(dr["Kmbjnks"]);
                    }
                    obj = dr["Jwynssde"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwynssde = Convert.ToDecimal(dr["Jwynssde"]);
                    }
                    obj = dr["Zgfdsl"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Zgfdsl = Convert.ToDecimal(dr["Zgfdsl"]);
                    }
                    obj = dr["Jwsdynse"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwsdynse = Convert.ToDecimal(dr["Jwsdynse"]);
                    }
                    obj = dr["Jwsdkdmse"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwsdkdmse = Convert.ToDecimal(dr["Jwsdkdmse"]);
                    }
                    obj = dr["Jwsdskcxe"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Jwsdskcxe = Convert.ToDecimal(dr["Jwsdskcxe"]);
                    }
                    obj = dr["Bnjwsddmse"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Bnjwsddmse = Convert.ToDecimal(dr["Bnjwsddmse"]);
                    }
                    obj = dr["WCgjwsdskcxeye"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.WCgjwsdskcxeye = Convert.ToDecimal(dr["WCgjwsdskcxeye"]);
                    }
                    obj = dr["Cgjwsdskcxeye"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Cgjwsdskcxeye = Convert.ToDecimal(dr["Cgjwsdskcxeye"]);
                    }
                    obj = dr["Bnkdkyqndsdse"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Bnkdkyqndsdse = Convert.ToDecimal(dr["Bnkdkyqndsdse"]);
                    }
                    obj = dr["Yqndjwsdwdme"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Yqndjwsdwdme = Convert.ToDecimal(dr["Yqndjwsdwdme"]);
                    }
                    obj = dr["Qwnjwsdyjskwdkye"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Qwnjwsdyjskwdkye = Convert.ToDecimal(dr["Qwnjwsdyjskwdkye"]);
                    }
                    obj = dr["Dldke"];
                    if (obj != null && obj != DBNull.Value)
                    {
                        model.Dldke = Convert.ToDecimal(dr["Dldke"]);
                    }
                    dal.Update(model);
                }
                // A Deleted row can't be read through its current version, so the IDs come from a
                // DataView filtered to Deleted rows, whose DataRowViews return the original
                // values. The view covers every deleted row in the table, and each ID in it is
                // passed to dal.Delete.
                if (dr.RowState == DataRowState.Deleted)
                {
                    DataView dv = new DataView(dt, "", "", DataViewRowState.Deleted);
                    int ID = 0;
                    foreach (DataRowView drv in dv)
                    {
                        // The ID is read as text and parsed, so each deleted row's original ID
                        // must be present and numeric.
                        ID = Convert.ToInt32(drv["ID"].ToString());
                        dal.Delete(ID);
                    }
                }
                // Added rows copy no ID; the model goes to dal.Add with its ID left as
                // constructed.
                if (dr.RowState == DataRowState.Added)
                {
                    DataView dv = new DataView(dt, "", "", DataViewRowState.Added);
                    foreach (DataRowView drv in dv)
                    {
                        object obj;
                        Entity.ForeignTaxCreditRecord model = new Entity.ForeignTaxCreditRecord();
                        model.Dmfs = drv["Dmfs"].ToString();
                        model.Contury = drv["Contury"].ToString();
                        model.ND = drv["ND"].ToString();
                        model.ZXMCode = drv["ZXMCode"].ToString();
                        obj = drv["Jwsd"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwsd = Convert.ToDecimal(drv["Jwsd"]);
                        }
                        obj = drv["Jwyjndsdsse"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwyjndsdsse = Convert.ToDecimal(drv["Jwyjndsdsse"]);
                        }
                        obj = drv["Jwsdhswhssd"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwsdhswhssd = Convert.ToDecimal(drv["Jwsdhswhssd"]);
                        }
                        obj = drv["Mbyqndks"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Mbyqndks = Convert.ToDecimal(drv["Mbyqndks"]);
                        }
                        obj = drv["Mssd"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Mssd = Convert.ToDecimal(drv["Mssd"]);
                        }
                        obj = drv["Mbkqjwsd"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Mbkqjwsd = Convert.ToDecimal(drv["Mbkqjwsd"]);
                        }
                        obj = drv["Kmbjnks"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Kmbjnks = Convert.ToDecimal(drv["Kmbjnks"]);
                        }
                        obj = drv["Jwynssde"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwynssde = Convert.ToDecimal(drv["Jwynssde"]);
                        }
                        obj = drv["Zgfdsl"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Zgfdsl = Convert.ToDecimal(drv["Zgfdsl"]);
                        }
                        obj = drv["Jwsdynse"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwsdynse = Convert.ToDecimal(drv["Jwsdynse"]);
                        }
                        obj = drv["Jwsdkdmse"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwsdkdmse = Convert.ToDecimal(drv["Jwsdkdmse"]);
                        }
                        obj = drv["Jwsdskcxe"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Jwsdskcxe = Convert.ToDecimal(drv["Jwsdskcxe"]);
                        }
                        obj = drv["Bnjwsddmse"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Bnjwsddmse = Convert.ToDecimal(drv["Bnjwsddmse"]);
                        }
                        obj = drv["WCgjwsdskcxeye"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.WCgjwsdskcxeye = Convert.ToDecimal(drv["WCgjwsdskcxeye"]);
                        }
                        obj = drv["Cgjwsdskcxeye"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Cgjwsdskcxeye = Convert.ToDecimal(drv["Cgjwsdskcxeye"]);
                        }
                        obj = drv["Bnkdkyqndsdse"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Bnkdkyqndsdse = Convert.ToDecimal(drv["Bnkdkyqndsdse"]);
                        }
                        obj = drv["Yqndjwsdwdme"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Yqndjwsdwdme = Convert.ToDecimal(drv["Yqndjwsdwdme"]);
                        }
                        obj = drv["Qwnjwsdyjskwdkye"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Qwnjwsdyjskwdkye = Convert.ToDecimal(drv["Qwnjwsdyjskwdkye"]);
                        }
                        obj = drv["Dldke"];
                        if (obj != null && obj != DBNull.Value)
                        {
                            model.Dldke = Convert.ToDecimal(drv["Dldke"]);
                        }
                        if (model != null)
                        {
                            dal.Add(model);
                            // Only this row is committed, so a later Added row does not insert it
                            // again and the edited or deleted rows after it are still written.
                            drv.Row.AcceptChanges();
                        }
                    }

                }

            }
            // Marks all rows Unchanged and removes the deleted ones from dt, so the same table can
            // be edited and passed in again.
            dt.AcceptChanges();
        }
        /// <summary>
        /// Passes straight through to the store. The Add, Update, Delete and DeleteAll wrappers
        /// below do the same.
        /// </summary>
        public List<Entity.ForeignTaxCreditRecord> GetListArray()
        {
            return dal.GetListArray();
        }

        public void Add(Entity.ForeignTaxCreditRecord model)
        {
            dal.Add(model);
        }
        public void Update(Entity.ForeignTaxCreditRecord model)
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
        /// strWhere is handed to the store unchanged.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Entity.ForeignTaxCreditRecord> GetListArray(String dmfs)
        {
            return dal.GetListArray(dmfs);
        }

        /// <summary>
        /// Recomputes the derived columns of the stored records and saves them back. The Mbkqjwsd
        /// values are summed and the sum is capped at |sv|. That pool is then spent in list order
        /// on each row's positive Mbkqjwsd as Kmbjnks. The tax and credit columns follow per row,
        /// and each record is written back with Update.
        /// </summary>
        public void jisuan(decimal sv)
        {
            // Loads the records through a fresh instance; the order of this list is the order in
            // which the pool is spent.
            List<Entity.ForeignTaxCreditRecord> list = new ForeignTaxCredit().GetListArray();
            try
            {
                int j = list.Count;
                decimal sum;
                sum = 0m;
                for (int m = 0; m < j; m++)
                {
                    // sum adds every Mbkqjwsd, negative ones included, while Kmbjnks starts as the
                    // positive part of each row. A negative row therefore lowers the pool but
                    // never draws from it.
                    sum += Convert.ToDecimal(list[m].Mbkqjwsd);

                    if (Convert.ToDecimal(list[m].Mbkqjwsd) > 0)
                    {
                        list[m].Kmbjnks = list[m].Mbkqjwsd;
                    }
                    else
                    {
                        list[m].Kmbjnks = 0;
                    }

                }
                // The pool is capped at |sv|, so the sign of sv does not matter: sv = -60 and sv =
                // 60 both cap it at 60.
                if (sum > Math.Abs(sv))
                {
                    sum = Math.Abs(sv);
                }
                // A negative total sets every Kmbjnks to 0. For example, Mbkqjwsd of 20 and -50
                // gives sum = -30, which stays below any cap.
                if (sum < 0)
                {

                    for (int m = 0; m < j; m++)
                    {
                        list[m].Kmbjnks = 0;
                    }
                }
                else
                {

                    // Greedy fill: each row keeps its full Kmbjnks while the remaining pool is
                    // strictly larger. The first row that meets or exceeds the pool takes what is
                    // left and closes it, and every later row gets 0. For Mbkqjwsd 100, -30, 50
                    // with sv = 60, sum 120 is capped to 60, row one gets 60 and the other rows
                    // get 0. With sum = 0 the first row takes 0 and closes the pool.
                    bool poolLeft = true;
                    decimal remaining = sum;
                    for (int m = 0; m < j; m++)
                    {

                        if (poolLeft)
                        {
                            if (remaining > Convert.ToDecimal(list[m].Kmbjnks))
                            {
                                remaining -= Convert.ToDecimal(list[m].Kmbjnks);

                            }
                            else
                            {
                                list[m].Kmbjnks = remaining;

                                poolLeft = false;
                            }
                        }
                        else
                        {
                            list[m].Kmbjnks = 0;
                        }

                    }
                }
                // Continuing the example, row one gets Jwynssde 100 - 60 = 40, row two max(0, -30)
                // = 0, and row three 50 - 0 = 50.
                for (int m = 0; m < j; m++)
                {
                    // The taxable amount is floored at 0, so a loss row produces no tax or credit.
                    list[m].Jwynssde = Math.Max(0, list[m].Mbkqjwsd - list[m].Kmbjnks);
                    // The tax is Jwynssde times the row's own rate Zgfdsl.
                    list[m].Jwsdynse = list[m].Jwynssde * list[m].Zgfdsl;
                    // Bnjwsddmse is the smaller of Jwsdkdmse and Jwsdskcxe, both taken as stored.
                    // On a tie the else branch picks Jwsdkdmse, which is the same value.
                    if (Convert.ToDecimal(list[m].Jwsdkdmse) > Convert.ToDecimal(list[m].Jwsdskcxe))
                    {
                        list[m].Bnjwsddmse = list[m].Jwsdskcxe;
                    }
                    else
                    {
                        list[m].Bnjwsddmse = list[m].Jwsdkdmse;
                    }
                    // Only rows whose Dmfs, after trimming, equals "直接抵免" recompute
                    // WCgjwsdskcxeye, Cgjwsdskcxeye and Bnkdkyqndsdse. Other rows keep their
                    // stored WCgjwsdskcxeye and get 0 for the other two. A null Dmfs throws here
                    // and ends in the catch.
                    if (list[m].Dmfs.Trim() == "直接抵免")
                    {
                        // WCgjwsdskcxeye is the part of Jwsdskcxe left over after Bnjwsddmse. It
                        // can't go negative, since Bnjwsddmse is at most Jwsdskcxe.
                        list[m].WCgjwsdskcxeye = list[m].Jwsdskcxe - list[m].Bnjwsddmse;
                        // sx is Jwsdkdmse minus Jwsdskcxe, floored at 0 into Cgjwsdskcxeye. For
                        // example, 80 against 50 gives 30, while 40 against 50 gives 0.
                        decimal sx = Convert.ToDecimal(list[m].Jwsdkdmse) - Convert.ToDecimal(list[m].Jwsdskcxe);
                        if (sx >= 0)
                        {
                            list[m].Cgjwsdskcxeye = sx;
                        }
                        else
                        {
                            list[m].Cgjwsdskcxeye = 0;
                        }

                        // Bnkdkyqndsdse is the smaller of Cgjwsdskcxeye and Qwnjwsdyjskwdkye.
                        if (Convert.ToDecimal(list[m].Cgjwsdskcxeye) > Convert.ToDecimal(list[m].Qwnjwsdyjskwdkye))
                        {
                            list[m].Bnkdkyqndsdse = list[m].Qwnjwsdyjskwdkye;
                        }
                        else
                        {
                            list[m].Bnkdkyqndsdse = list[m].Cgjwsdskcxeye;
                        }


                    }
                    else
                    {
                        list[m].Cgjwsdskcxeye = 0;
                        list[m].Bnkdkyqndsdse = 0;
                    }
                }
                // Saving starts only after every row is computed, so an exception during the
                // calculation saves nothing. An exception inside this loop leaves earlier records
                // saved and skips CloseConnection.
                new TaxItem().OpenConnection();
                foreach (Entity.ForeignTaxCreditRecord model in list)
                {
                    new ForeignTaxCredit().Update(model);
                }
                new TaxItem().CloseConnection();

            }
            catch
            {
                // Every exception ends here: the method shows an error box and returns normally,
                // so callers get no sign that the save failed.
                MessageBox.Show("回写有误！", "协同软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recomputes the derived columns of an in-memory table with the same pooled offset as
        /// jisuan. Here Mbkqjwsd is first rebuilt for each row as Jwsdhswhssd - Mbyqndks - Mssd.
        /// Nothing is saved; the same table is edited in place and returned. Each later column
        /// reads values written just before it in the same row, so the order of the assignments is
        /// part of the calculation.
        /// </summary>
        public DataTable createJwsd(DataTable dt, decimal sv)//境外所得抵免
        {


            int j = (dt.Rows).Count;
            decimal[] list = new decimal[j];
            for (int i = 0; i < j; i++)
            {
                // Each of the three cells is converted through ToString, so an empty or DBNull
                // cell makes Convert.ToDecimal throw a FormatException. Every row needs all three
                // columns filled.
                list[i] = Convert.ToDecimal(dt.Rows[i]["Jwsdhswhssd"].ToString()) - Convert.ToDecimal(dt.Rows[i]["Mbyqndks"].ToString()) - Convert.ToDecimal(dt.Rows[i]["Mssd"].ToString());
            }
            decimal[] lst = new decimal[j];
            decimal sum;
            sum = 0;
            // As in jisuan, sum includes negative rows and is capped at |sv|. For example, rows
            // giving 400 and -30 sum to 370, and sv = 200 caps it at 200.
            for (int m = 0; m < j; m++)
            {
                sum += list[m];
            }
            if (sum > Math.Abs(sv))
            {
                sum = Math.Abs(sv);
            }
            // With a negative total no row gets an offset, and lst stays all 0.
            if (sum < 0)
            {
                for (int m = 0; m < j; m++)
                {
                    lst[m] = 0;
                }
            }
            else
            {
                // lst starts as the positive part of each row and is what the fill below spends;
                // in the example it starts as 400 and 0.
                for (int m = 0; m < j; m++)
                {
                    if (list[m] > 0)
                    {
                        lst[m] = list[m];
                    }
                    else
                    {
                        lst[m] = 0;
                    }


                }

                // Same greedy fill as jisuan. In the example, 200 is not greater than 400, so row
                // one gets 200, the pool closes, and row two stays 0.
                bool poolLeft = true;
                decimal remaining = sum;
                for (int m = 0; m < j; m++)
                {

                    if (poolLeft)
                    {
                        if (remaining > lst[m])
                        {
                            remaining -= lst[m];

                        }
                        else
                        {
                            lst[m] = remaining;

                            poolLeft = false;
                        }
                    }
                    else
                    {
                        lst[m] = 0;
                    }

                }
            }
            int k = 0;
            // Values are written through dr and read back through dt.Rows[k] with the same k that
            // indexes list and lst. The calculation relies on both naming the same row.
            DataRow[] rows = dt.Select();

            foreach (DataRow dr in rows)
            {

                // Both branches compute Kmbjnks, Jwynssde, Jwsdynse, Jwsdskcxe and Bnjwsddmse the
                // same way. Only rows whose Dmfs equals "直接抵免" exactly, with no trimming here,
                // recompute WCgjwsdskcxeye, Cgjwsdskcxeye and Bnkdkyqndsdse.
                if (dr["Dmfs"].ToString().Equals("直接抵免"))
                {

                    // Mbkqjwsd is overwritten with the rebuilt value, and Kmbjnks with this row's
                    // share of the pool.
                    dr["Mbkqjwsd"] = list[k];
                    dr["Kmbjnks"] = lst[k];

                    // Jwynssde is Mbkqjwsd - Kmbjnks floored at 0: 400 - 200 = 200 for row one,
                    // while -30 - 0 gives 0 for row two.
                    if (list[k] - lst[k] >= 0)
                    {
                        dr["Jwynssde"] = Convert.ToDecimal(list[k] - lst[k]);
                    }
                    else
                    {
                        dr["Jwynssde"] = 0;
                    }                    
                    // Reads back the Jwynssde just written, so this line must follow it. With
                    // Zgfdsl 0.25, row one's Jwsdynse is 200 times 0.25 = 50.
                    dr["Jwsdynse"] = Convert.ToDecimal(dt.Rows[k]["Jwynssde"].ToString()) * Convert.ToDecimal(dt.Rows[k]["Zgfdsl"].ToString());

                    // Rewrites Jwsdkdmse with its own value as a decimal, which also requires the
                    // cell to hold a number.
                    dr["Jwsdkdmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString());
                    // Jwsdskcxe is set to the new Jwsdynse, e.g. 50, so the comparisons below use
                    // this run's tax.
                    dr["Jwsdskcxe"] = Convert.ToDecimal(dt.Rows[k]["Jwsdynse"].ToString());

                    // Bnjwsddmse is the smaller of Jwsdkdmse and the new Jwsdskcxe; with Jwsdkdmse
                    // 80 and Jwsdskcxe 50 it is 50.
                    if (Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString()) > Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString()))
                    {
                        dr["Bnjwsddmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString());
                    }
                    else
                    {
                        dr["Bnjwsddmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString());
                    }


                    // WCgjwsdskcxeye is the part of Jwsdskcxe left after Bnjwsddmse, 50 - 50 = 0
                    // in the example.
                    dr["WCgjwsdskcxeye"] = Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString()) - Convert.ToDecimal(dt.Rows[k]["Bnjwsddmse"].ToString());

                    // Cgjwsdskcxeye is Jwsdkdmse - Jwsdskcxe floored at 0: 80 - 50 = 30 in the
                    // example.
                    if (Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString()) - Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString()) >= 0)
                    {
                        dr["Cgjwsdskcxeye"] = Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString()) - Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString());
                    }
                    else
                    {
                        dr["Cgjwsdskcxeye"] = 0;
                    }
                    dr["Qwnjwsdyjskwdkye"] = Convert.ToDecimal(dt.Rows[k]["Qwnjwsdyjskwdkye"].ToString());

                    // Bnkdkyqndsdse is the smaller of WCgjwsdskcxeye and Qwnjwsdyjskwdkye. In the
                    // example it is 0 whenever Qwnjwsdyjskwdkye is not negative.
                    if (Convert.ToDecimal(dt.Rows[k]["WCgjwsdskcxeye"].ToString()) > Convert.ToDecimal(dt.Rows[k]["Qwnjwsdyjskwdkye"].ToString()))
                    {
                        dr["Bnkdkyqndsdse"] = Convert.ToDecimal(dt.Rows[k]["Qwnjwsdyjskwdkye"].ToString());
                    }
                    else
                    {
                        dr["Bnkdkyqndsdse"] = Convert.ToDecimal(dt.Rows[k]["WCgjwsdskcxeye"].ToString());
                    }

                }
                else
                {
                    // Other rows follow the same steps up to Bnjwsddmse.
                    dr["Mbkqjwsd"] = list[k];
                    dr["Kmbjnks"] = lst[k];

                    if (list[k] - lst[k] >= 0)
                    {
                        dr["Jwynssde"] = Convert.ToDecimal(list[k] - lst[k]);
                    }
                    else
                    {
                        dr["Jwynssde"] = 0;
                    }
                    

                    dr["Jwsdynse"] = Convert.ToDecimal(dt.Rows[k]["Jwynssde"].ToString()) * Convert.ToDecimal(dt.Rows[k]["Zgfdsl"].ToString());

                    dr["Jwsdkdmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString());
                    dr["Jwsdskcxe"] = Convert.ToDecimal(dt.Rows[k]["Jwsdynse"].ToString());

                    if (Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString()) > Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString()))
                    {
                        dr["Bnjwsddmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdskcxe"].ToString());
                    }
                    else
                    {
                        dr["Bnjwsddmse"] = Convert.ToDecimal(dt.Rows[k]["Jwsdkdmse"].ToString());
                    }
                    // For other rows WCgjwsdskcxeye and Qwnjwsdyjskwdkye keep their own values,
                    // while Cgjwsdskcxeye and Bnkdkyqndsdse are set to 0, as in jisuan's
                    // non-direct branch.
                    dr["WCgjwsdskcxeye"] = Convert.ToDecimal(dt.Rows[k]["WCgjwsdskcxeye"].ToString());
                    dr["Cgjwsdskcxeye"] = 0;
                    dr["Qwnjwsdyjskwdkye"] = Convert.ToDecimal(dt.Rows[k]["Qwnjwsdyjskwdkye"].ToString());
                    dr["Bnkdkyqndsdse"] = 0;

                }
                k++;
            }
            // Returns the table it was given. The rows edited here carry changed row states, so a
            // later Update(DataTable) call sends them to the store.
            return dt;
        }

        #endregion  BasicMethod
        /// <summary>
        /// Writes every row of dt through Update, whatever its RowState, reusing one model whose
        /// fields are all overwritten for each row. Convert.ToInt32 and Convert.ToDecimal throw on
        /// DBNull, so ID and every numeric column must be filled; Convert.ToString turns DBNull
        /// into an empty string. A Deleted row in dt makes the first read throw.
        /// </summary>
        public void chgAddSave(DataTable dt)
        {
            Entity.ForeignTaxCreditRecord model = new Entity.ForeignTaxCreditRecord();
            List<Entity.ForeignTaxCreditRecord> model1 = new List<Entity.ForeignTaxCreditRecord>();
            ForeignTaxCredit zdsser = new ForeignTaxCredit();
            foreach (DataRow dr in dt.Rows)
            {
                model.ID = Convert.ToInt32(dr["ID"]);                
                model.Dmfs = Convert.ToString(dr["Dmfs"]);
                model.Contury = Convert.ToString(dr["Contury"]);                
                model.Jwsd = Convert.ToDecimal(dr["Jwsd"]);
                model.Jwyjndsdsse = Convert.ToDecimal(dr["Jwyjndsdsse"]);                
                model.Jwsdhswhssd = Convert.ToDecimal(dr["Jwsdhswhssd"]);
                model.Mbyqndks = Convert.ToDecimal(dr["Mbyqndks"]);
                model.Mssd = Convert.ToDecimal(dr["Mssd"]);
                model.Mbkqjwsd = Convert.ToDecimal(dr["Mbkqjwsd"]);                
                model.Kmbjnks = Convert.ToDecimal(dr["Kmbjnks"]);
                model.Jwynssde = Convert.ToDecimal(dr["Jwynssde"]);
                model.Zgfdsl = Convert.ToDecimal(dr["Zgfdsl"]);                
                model.Jwsdynse = Convert.ToDecimal(dr["Jwsdynse"]);
                model.Jwsdkdmse = Convert.ToDecimal(dr["Jwsdkdmse"]);
                model.Jwsdskcxe = Convert.ToDecimal(dr["Jwsdskcxe"]);                
                model.Bnjwsddmse = Convert.ToDecimal(dr["Bnjwsddmse"]);
                model.WCgjwsdskcxeye = Convert.ToDecimal(dr["WCgjwsdskcxeye"]);
                model.Cgjwsdskcxeye = Convert.ToDecimal(dr["Cgjwsdskcxeye"]);                
                model.Bnkdkyqndsdse = Convert.ToDecimal(dr["Bnkdkyqndsdse"]);
                model.Yqndjwsdwdme = Convert.ToDecimal(dr["Yqndjwsdwdme"]);
                model.Qwnjwsdyjskwdkye = Convert.ToDecimal(dr["Qwnjwsdyjskwdkye"]);
                model.Dldke = Convert.ToDecimal(dr["Dldke"]);
                model.ND = Convert.ToString(dr["ND"]);
                model.ZXMCode = Convert.ToString(dr["ZXMCode"]);


                // Each call passes the same model object, which now holds this row's values.
                zdsser.Update(model);

            }


        }
        /// <summary>
        /// Sets every item named by a 'JWSDFDLDK' rule's zbxmh to 0 through TaxItem, then
        /// dal.DeleteAll removes the stored records. There is no try block, so an exception from
        /// any statement skips CloseConnection and DeleteAll.
        /// </summary>
        public void ResetCreditMappings()
        {
            DAL.ColumnRuleDal Ods = new DAL.ColumnRuleDal();
            string wheresb = "ssb='JWSDFDLDK'";
            TaxItem zcbx = new TaxItem();
            List<Entity.ColumnRule> lstOds = Ods.GetListArray(wheresb);//获得对应表格，字段集合
            zcbx.OpenConnection();
            foreach (Entity.ColumnRule model in lstOds)
            {
                // CreateUpdateSql gets 0 as a nullable decimal and the rule's zbxmh. Each
                // statement runs through the same zcbx object that was opened above.
                string strSql = zcbx.CreateUpdateSql(new decimal?(0m), model.zbxmh);
                zcbx.ExecuteNonQueryOpenOnce(strSql);
            }
            zcbx.CloseConnection();
            dal.DeleteAll();
        }
        /// <summary>
        /// Turns column totals from the credit table into update statements for rules whose flag
        /// ends in _close. jjdm_close sums rows with Dmfs '间接抵免', zjdm_close rows with '直接抵免', and
        /// dmtotal_close all rows. Rules with any other flag are skipped. All sums are read first,
        /// and the statements run afterwards.
        /// </summary>
        public void TaxItemUpdate()
        {

            DAL.ColumnRuleDal Ods = new DAL.ColumnRuleDal();
            string wheresb = "ssb='JWSDFDLDK'";
            List<Entity.ColumnRule> lstOds = Ods.GetListArray(wheresb);//获得对应表格，字段集合
            List<string> updateSqls = new List<string>();// 返回对应的修改sql语句
            // The sum queries and the updates share this one transaction. The sums run outside the
            // try, so a failing query propagates without the explicit Rollback, and the using
            // block disposes the connection.
            using (OleDbConnection conn = new OleDbConnection(Utility.SqlHelper.ConnectionString))
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                cmd.Connection = conn;

                foreach (Entity.ColumnRule model in lstOds)
                {
                    //修改境外所得间接负担的控除额合计
                    if (model.flag == "jjdm_close")
                    {
                        // The column and table names are taken from the rule's zdmc and ssb and
                        // joined into the query text; the Dmfs filter picks which credit method is
                        // totalled.
                        cmd.CommandText = "select  sum(" + model.zdmc + ") from " + model.ssb+" where Dmfs='间接抵免' ";
                        object objhc = cmd.ExecuteScalar();
                        // SUM over no matching rows yields DBNull, and then the string "0" is
                        // passed to CreateUpdateSql instead. Either way each matched rule adds
                        // exactly one statement.
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                    }
                    else if (model.flag == "zjdm_close")
                    {
                        cmd.CommandText = "select  sum(" + model.zdmc + " )from " + model.ssb + " where Dmfs='直接抵免' ";
                        object objhc = cmd.ExecuteScalar();
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }

                    }
                    else if (model.flag == "dmtotal_close")
                    {
                        cmd.CommandText = "select  sum(" + model.zdmc + " )from " + model.ssb??"";
                        object objhc = cmd.ExecuteScalar();
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }

                    }
                }

                // The updates apply all or nothing: any failure rolls back the whole batch, and
                // the exception is swallowed, so the caller gets no sign of it.
                try
                {

                    foreach (string sql in updateSqls)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                }
                finally
                {
                    cmd.Dispose();
                    trans.Dispose();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as TaxItemUpdate, but for rules flagged jjdm, zjdm and dmtotal instead of
        /// their _close forms.
        /// </summary>
        public void TaxItemUpdateSecond()
        {

            DAL.ColumnRuleDal Ods = new DAL.ColumnRuleDal();
            string wheresb = "ssb='JWSDFDLDK'";
            List<Entity.ColumnRule> lstOds = Ods.GetListArray(wheresb);//获得对应表格，字段集合
            List<string> updateSqls = new List<string>();// 返回对应的修改sql语句
            using (OleDbConnection conn = new OleDbConnection(Utility.SqlHelper.ConnectionString))
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                cmd.Connection = conn;


                foreach (Entity.ColumnRule model in lstOds)
                {
                    //修改境外所得间接负担的控除额合计
                    if (model.flag == "jjdm")
                    {
                        cmd.CommandText = "select  sum(" + model.zdmc + ") from " +model.ssb+" where Dmfs='间接抵免' ";
                        object objhc = cmd.ExecuteScalar();
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                    }
                    else if (model.flag == "zjdm")
                    {
                        cmd.CommandText = "select  sum(" + model.zdmc + " )from " + model.ssb + " where Dmfs='直接抵免' ";
                        object objhc = cmd.ExecuteScalar();
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }

                    }
                    else if (model.flag == "dmtotal")
                    {
                        // dmtotal has no Dmfs filter, so the rule's column is summed over every
                        // row of the table.
                        cmd.CommandText = "select  sum(" + model.zdmc + " )from " + model.ssb + "  ";
                        object objhc = cmd.ExecuteScalar();
                        if (objhc != DBNull.Value && objhc != null)
                        {
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }
                        else
                        {
                            objhc = "0";
                            string strSql = dal.CreateUpdateSql(model, objhc);//5.1项目和赋值
                            updateSqls.Add(strSql);
                        }

                    }
                }

                // Same all-or-nothing apply as TaxItemUpdate, with the error swallowed after
                // Rollback.
                try
                {

                    foreach (string sql in updateSqls)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                }
                finally
                {
                    cmd.Dispose();
                    trans.Dispose();
                    conn.Dispose();
                }
            }
        }
    }
}
