/*
 * Builds a TaxPaymentWrit for one filing item from the relief, refund and deferral tables of a
 * DataSet. Each filing-type code passed to GenerateTaxPaymentItem selects a table. Its DataView is
 * filtered to rows of the same tax category and item whose period covers the item's period. The
 * first matching row gives an amount, which is capped so that the running total never exceeds the
 * item's YNSE. Relief rows with JMQX 3, 4 or 5 instead spread one relief amount across all filing
 * items of the TaxFiling in a fixed category order, then take this item's share. Fields such as
 * totalYNSE and the item collection are never reset, so a second call adds to the earlier results.
 */
using System;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
    public class WritGenerateTaxPaymentItem
    {
        private TaxFilingItem _taxFilingItem;
       
     
        private DataSet _ds;
        /// <summary>
        /// Indexed by currentIndex: 0 is the relief table (code 106), 1 the refund table (132) and
        /// 2 the deferral table (105); the chosen table must exist in the DataSet.
        /// </summary>
        private static string[] tnames = { "DerateTax", "RefundTax","DelayTax" };
        private TaxPaymentWrit _taxPaymentWrit;
        private TaxFiling _taxFiling;
        private TaxPaymentItemCollection _taxPaymentItems;
        /// <summary>
        /// Starts at 0 (relief) and is only moved by GetIndex, so a type code other than 105, 106 or
        /// 132 keeps the previous index.
        /// </summary>
        private int currentIndex =0;
        private string _rowFilter = "";
        /// <summary>
        /// Checked in this order by GetHJSE; columnsRQ below is parallel, so the date is taken from
        /// the same position as the amount.
        /// </summary>
        private static string[] columnsSE = { "HBHJSE", "SJHJSE", "XJHJSE" ,"ZGHJSE"};
        private static string[]  columnsRQ={"HBHJRQ","SJHJRQ","XJHJRQ","ZGHJRQ"};
        /// <summary>
        /// Maps category + item + start yyyyMMdd + end yyyyMMdd to the relief share worked out for
        /// that filing item by CaculatePaidOffDerate.
        /// </summary>
        private System.Collections.Hashtable _taxDerateMoneyHash = new System.Collections.Hashtable();
        /// <summary>
        /// The DefaultView of the current table, shared by GetYNSE and the helpers that read dv[0];
        /// its RowFilter is changed in place.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Sum of the amounts already given to payment items by GenerateTaxPaymentItem(double),
        /// used both to cap each new amount and to stop the loop early.
        /// </summary>
        private double totalYNSE = 0;
        /// <summary>
        /// The relief amount found for the current filing item in CaculatePaidOffDerate;
        /// overwritten for each item with a positive amount.
        /// </summary>
        private double EnoughDerateMoney = 0;
        /// <summary>
        /// Running total of the relief already handed out across filing items; it is compared with
        /// each item's relief amount to find what remains.
        /// </summary>
        private double DerateMoney = 0;
        #region Cons
        public WritGenerateTaxPaymentItem(TaxFilingItem taxFilingItem, DataSet ds)
        {
            _taxFilingItem = taxFilingItem;
            _ds = ds;
            // Matches rows of the same category and item whose SKQSRQ is on or before the item's
            // start and whose SKZZRQ is on or after its end, that is, rows whose period covers the
            // item's period; dates use DataView #yyyy-MM-dd# literals.
            _rowFilter = "ZSXM_DM = '" + _taxFilingItem.taxItem.ZSXM_DM 
                + "' AND ZSPM_DM = '" + _taxFilingItem.taxItem.ZSPM_DM 
                + "' AND SKQSRQ <= #" + _taxFilingItem.TaxPaymentAllowDate.StartDate.ToString("yyyy-MM-dd")
                + "# AND SKZZRQ >= #" + _taxFilingItem.TaxPaymentAllowDate.EndDate.ToString("yyyy-MM-dd")
                + "#";
            _taxPaymentItems = new TaxPaymentItemCollection();
        }
        /// <summary>
        /// Only this constructor sets _taxFiling, which the JMQX 3/4/5 relief path needs; with the
        /// other constructor that path throws on a null _taxFiling.
        /// </summary>
        public WritGenerateTaxPaymentItem(TaxFilingItem taxFilingItem, DataSet ds,TaxFiling taxFiling)
        {
            _taxFilingItem = taxFilingItem;
            this._taxFiling = taxFiling;
            _ds = ds;
            _rowFilter = "ZSXM_DM = '" + _taxFilingItem.taxItem.ZSXM_DM
                + "' AND ZSPM_DM = '" + _taxFilingItem.taxItem.ZSPM_DM
                + "' AND SKQSRQ <= #" + _taxFilingItem.TaxPaymentAllowDate.StartDate.ToString("yyyy-MM-dd")
                + "# AND SKZZRQ >= #" + _taxFilingItem.TaxPaymentAllowDate.EndDate.ToString("yyyy-MM-dd")
                + "#";
            _taxPaymentItems = new TaxPaymentItemCollection();
        }
        #endregion
        //退抵库是否有相关的减免事由的退税
        private bool ValidateIsXGZJY()
        {
            // True when the DerateTax table has any row with jmqx 3, 4 or 5 in the same tax
            // category as this item; the item code and dates are not compared.
            if(_ds.Tables.Contains("DerateTax")&& _ds.Tables["DerateTax"] != null && _ds.Tables["DerateTax"].Rows.Count > 0)
            {
                 for(int i =0; i<_ds.Tables["DerateTax"].Rows.Count;i++)
                 {
                     if ((_ds.Tables["DerateTax"].Rows[i]["jmqx"].ToString() == "3" || _ds.Tables["DerateTax"].Rows[i]["jmqx"].ToString() == "4" || _ds.Tables["DerateTax"].Rows[i]["jmqx"].ToString() == "5")//抵免
                         && (_taxFilingItem.taxItem.ZSXM_DM == _ds.Tables["DerateTax"].Rows[i]["zsxm_dm"].ToString())) return true;

                 }
                return false;
            }
            return false;
        }
        /// <summary>
        /// 生成完税凭证减免税税目
        /// </summary>
        /// <param name="SBLX_DM">申报类型</param>
        /// <returns></returns>
        public TaxPaymentWrit GenerateTaxPaymentItem(string[] SBLX_DM)
        {
            // A fresh writ each call, but the collected items and totalYNSE carry over from
            // earlier calls on this instance.
            _taxPaymentWrit = new TaxPaymentWrit();

           for(int j=0;j<SBLX_DM.Length;j++)
           {
               // Codes other than 105, 132 and 106 leave currentIndex unchanged, so such a code
               // reuses the previous table.
               GetIndex(SBLX_DM[j]);
               dv = _ds.Tables[tnames[currentIndex]].DefaultView;
               // When a category-level relief row exists, the filter drops the ZSPM_DM condition
               // so relief rows of any item in the category can match.
               if (tnames[currentIndex] == "DerateTax" && ValidateIsXGZJY()) {
                   dv.RowFilter = "ZSXM_DM = '" + _taxFilingItem.taxItem.ZSXM_DM
               + "' AND SKQSRQ <= #" + _taxFilingItem.TaxPaymentAllowDate.StartDate.ToString("yyyy-MM-dd")
               + "# AND SKZZRQ >= #" + _taxFilingItem.TaxPaymentAllowDate.EndDate.ToString("yyyy-MM-dd")
               + "#";
               } else
                   dv.RowFilter = _rowFilter;
               // Only the first matching row is used by GetYNSE; with no match the code adds
               // nothing.
               if (dv.Count > 0)
                   GetYNSE();

               // Cleared so the shared DefaultView is not left filtered for later passes or other
               // users of the table.
               dv.RowFilter = "";
               // Stops once the item's YNSE is covered; for example, with YNSE 100 and relief of
               // 100 found under 106, a following 132 code is never checked.
               if (totalYNSE >= _taxFilingItem.taxItem.YNSE) break;
           }
            // With no items collected, taxPaymentItems is left unset and stays null.
            if(_taxPaymentItems.Count > 0)
            {
                _taxPaymentWrit.taxPaymentItems = new TaxPaymentItem[_taxPaymentItems.Count];
                for(int j = 0; j <_taxPaymentItems.Count; j++)
                {
                    _taxPaymentWrit.taxPaymentItems[j] = _taxPaymentItems[j];
                }
            }
            return _taxPaymentWrit;
        }
        /// <summary>
        /// 获取SBLX编号
        /// </summary>
        /// <param name="SBLX"></param>
        private void GetIndex(string SBLX)
        {
            // Each test is separate, so at most one assignment applies for a given code.
            if (SBLX == "105") currentIndex = 2;
            if (SBLX == "132") currentIndex = 1;
            if (SBLX == "106") currentIndex = 0;
        }
        /// <summary>
        /// 是否属于该完税凭证
        /// </summary>
        /// <param name="taxFilingItem"></param>
        /// <param name="taxCategoryCode"></param>
        /// <param name="taxItemCode"></param>
        /// <param name="taxPaymentAllowDate"></param>
        /// <returns></returns>
        private bool BelongTo(TaxFilingItem taxFilingItem, string taxCategoryCode, string taxItemCode, TaxPaymentAllowDate taxPaymentAllowDate)
        {
            if ((taxFilingItem.taxItem.ZSXM_DM == taxCategoryCode)
                && (taxFilingItem.taxItem.ZSPM_DM == taxItemCode)
                && (taxPaymentAllowDate.StartDate >= taxFilingItem.TaxPaymentAllowDate.StartDate)
                && (taxPaymentAllowDate.EndDate <= taxFilingItem.TaxPaymentAllowDate.EndDate))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 申报表排序
        /// </summary>
        /// <returns></returns>
        private void TaxFilingSort()
        {
            // Builds a copy of the filing with items ordered by category 02, 16, 61, 62, 06, 04,
            // then all other categories in their original order; each item is copied, not shared.
            TaxFiling _taxFiling =new TaxFiling();
            _taxFiling = this._taxFiling.CopyWithoutItems();
            _taxFiling.TaxFilingItems = new TaxFilingItemCollection();
            PushTaxFlingItem(_taxFiling, "02");
            PushTaxFlingItem(_taxFiling, "16");
            PushTaxFlingItem(_taxFiling, "61");
            PushTaxFlingItem(_taxFiling, "62");
            PushTaxFlingItem(_taxFiling, "06");
            PushTaxFlingItem(_taxFiling, "04");
            PushTaxFlingItem(_taxFiling);
            // The sorted copy replaces _taxFiling, so later calls sort an already sorted filing
            // and give the same order.
            this._taxFiling = _taxFiling.Copy();
        }
        /// <summary>
        /// 获取已经被减免掉的税额--计算和归并
        /// </summary>
        /// <returns></returns>
        private void CaculatePaidOffDerate()
        {
            // One relief amount is spread over the sorted filing items: for relief 150 and two
            // items of YNSE 100 and 80, the first gets 100, DerateMoney becomes 100, and the
            // second gets min(150 − 100, 80) = 50.
            double _ynse = 0;
            TaxPaymentItem taxPaymentItem = new TaxPaymentItem();
            TaxFilingSort();
            for (int i = 0; i < this._taxFiling.TaxFilingItems.Count; i++)
            {
                // Filters by category and covering period only, so every item of the category can
                // match the same relief row.
                dv.RowFilter = "ZSXM_DM = '" + this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM
            + "' AND SKQSRQ <= #" + this._taxFiling.TaxFilingItems[i].TaxPaymentAllowDate.StartDate.ToString("yyyy-MM-dd")
            + "# AND SKZZRQ >= #" + this._taxFiling.TaxFilingItems[i].TaxPaymentAllowDate.EndDate.ToString("yyyy-MM-dd")
            + "#";
                if (dv.Count > 0)
                {
                    _ynse = 0;
                    // A non-zero JMFD ratio wins; otherwise JMSE is used if present, and the
                    // amount stays 0 when neither gives a value.
                    if (!(Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["JMFD"]) && double.Parse(dv[0]["JMFD"].ToString()) != 0))
                    {
                        if (Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["JMSE"]))
                        {
                            _ynse = double.Parse(dv[0]["JMSE"].ToString());

                        }
                    }
                    else
                        _ynse = Math.Round(double.Parse(dv[0]["JMFD"].ToString()) * _taxFilingItem.taxItem.YNSE, 2);

                    if (_ynse > 0)
                    {
                        EnoughDerateMoney = _ynse;
                        // Only the part not yet handed out goes to this item; once DerateMoney
                        // reaches the relief amount, later items get nothing.
                        if(EnoughDerateMoney  - DerateMoney >0 )
                        {
                             taxPaymentItem = GenerateLaidOffDerateTaxPaymentItem(EnoughDerateMoney - DerateMoney,  this._taxFiling.TaxFilingItems[i]);
                             taxPaymentItem.JMYY_DM = dv[0]["JMYY_DM"].ToString();
                             // Stored under the item's own key so GenerateLaidOffDerateSnse can
                             // pick out the share for the current filing item.
                             _taxDerateMoneyHash[taxPaymentItem.taxFilingItem.taxItem.ZSXM_DM + taxPaymentItem.taxFilingItem.taxItem.ZSPM_DM
                                     + taxPaymentItem.taxFilingItem.TaxPaymentAllowDate.StartDate.ToString("yyyyMMdd")
                                     + taxPaymentItem.taxFilingItem.TaxPaymentAllowDate.EndDate.ToString("yyyyMMdd")] = taxPaymentItem;
                            // Adds the capped share, not the remaining amount, so the leftover
                            // passes to the next item.
                            DerateMoney += taxPaymentItem.taxFilingItem.taxItem.YNSE;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends copies of the items of the given category, keeping their original order.
        /// </summary>
        private void PushTaxFlingItem(TaxFiling taxFiling, string ZSXM_DM)
        {
            for (int i = 0; i < this._taxFiling.TaxFilingItems.Count; i++)
            {
                if (this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM == ZSXM_DM)
                    taxFiling.TaxFilingItems.Add(this._taxFiling.TaxFilingItems[i].Copy());
            }
        }
         /// <summary>
         /// Appends every item whose category is not one of the six handled above, so each item
         /// ends up in the sorted filing exactly once.
         /// </summary>
         private void PushTaxFlingItem(TaxFiling taxFiling)
         {
             for (int i = 0; i < this._taxFiling.TaxFilingItems.Count; i++)
             {
                 if (this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "02"
                     && this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "16"
                     && this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "61"
                     && this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "62"
                     && this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "06"
                     && this._taxFiling.TaxFilingItems[i].taxItem.ZSXM_DM != "04")
                     taxFiling.TaxFilingItems.Add(this._taxFiling.TaxFilingItems[i].Copy());
             }
         }
        /// <summary>
        /// 获取已经被减免掉的税额--生成完税凭证子项
        /// </summary>
        /// <returns></returns>
        private TaxPaymentItem GenerateLaidOffDerateSnse()
        {
            this.CaculatePaidOffDerate();// 计算并存储至哈希表
            TaxPaymentItem _tpi = new TaxPaymentItem();
            // Same key format as the one written in CaculatePaidOffDerate.
            string key = _taxFilingItem.taxItem.ZSXM_DM + _taxFilingItem.taxItem.ZSPM_DM
                                     + _taxFilingItem.TaxPaymentAllowDate.StartDate.ToString("yyyyMMdd")
                                     + _taxFilingItem.TaxPaymentAllowDate.EndDate.ToString("yyyyMMdd");
            // When this item got no share, an empty TaxPaymentItem is returned and nothing is
            // added to the collection.
            if (_taxDerateMoneyHash.Contains(key))
            {
                _tpi = (TaxPaymentItem)_taxDerateMoneyHash[key];
                this._taxPaymentItems.Add(_tpi); 
            }

            return _tpi;
        }
        /// <summary>
        /// 生成应退已缴税额税目
        /// </summary>
        /// <param name="_ynse"></param>
        /// <param name="taxFilingItem"></param>
        /// <returns></returns>
        private TaxPaymentItem GenerateLaidOffDerateTaxPaymentItem(double _ynse,TaxFilingItem taxFilingItem)
        {
            TaxPaymentItem _tpi = new TaxPaymentItem();
            _tpi.taxFilingItem = taxFilingItem.Copy();
            _tpi.taxFilingItem.WSPZXH = dv[0]["WSPZXH"].ToString();
            // Caps the share at the filing item's YNSE: 50 against YNSE 80 stays 50, 150 against
            // 100 becomes 100.
            double ynse = _ynse > taxFilingItem.taxItem.YNSE ? taxFilingItem.taxItem.YNSE : _ynse;
            _tpi.taxFilingItem.taxItem.YNSE = ynse;
            // Relief shares are always marked 106 regardless of currentIndex.
            _tpi.taxFilingItem.SBLX_DM = "106";
            return _tpi;
        }
      
    
        /// <summary>
        /// 根据当前申报类型计算税额并生成完税凭证税目
        /// </summary>
        private void GetYNSE()
        {
            double _ynse = 0;
            if(currentIndex==0)
            {
                // These JMQX values take the shared relief path and return at once; amounts added
                // there do not add to totalYNSE.
                if ((dv[0]["JMQX"].ToString() == "3" ||dv[0]["JMQX"].ToString() == "4"||dv[0]["JMQX"].ToString() == "5"))
                {
                    GenerateLaidOffDerateSnse();
                    return;
                }
                // For category 02 the relief is the JMSR value times the tax rate SL, and it is 0
                // when JMSR is missing or 0.
                if (_taxFilingItem.taxItem.ZSXM_DM == "02")
                {
                    if (!(Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["JMSR"]) && double.Parse(dv[0]["JMSR"].ToString()) != 0))
                        _ynse = 0;
                    else
                        _ynse = Convert.ToDouble(dv[0]["JMSR"].ToString()) * _taxFilingItem.taxItem.SL;
                }
                else
                {
                    // Otherwise a non-zero JMFD ratio is applied to YNSE and rounded to 2 places
                    // (for example 0.5 × 200 = 100); failing that, JMSE is used as given.
                    if (!(Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["JMFD"]) && double.Parse(dv[0]["JMFD"].ToString()) != 0))
                    {
                        if (Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["JMSE"]))
                        {
                            _ynse = double.Parse(dv[0]["JMSE"].ToString());

                        }
                    }
                    else
                        _ynse = Math.Round(double.Parse(dv[0]["JMFD"].ToString()) * _taxFilingItem.taxItem.YNSE, 2);
                }
                if(_ynse>0)
                {
                    // The first matching row's JMYY_DM is recorded on the new item.
                    GenerateTaxPaymentItem(_ynse).JMYY_DM = dv[0]["JMYY_DM"].ToString();
                }
            }
            if(currentIndex==1)
            {
                // The refund amount is DQJE; a missing value leaves 0 and no item is made.
                if (Common.Validators.ValueValidator.ValueIsNotNull(dv[0]["DQJE"]))
                {
                    _ynse = double.Parse(dv[0]["DQJE"].ToString());
                }
                if (_ynse > 0)
                {
                    GenerateTaxPaymentItem(_ynse);
                }
            }
            if(currentIndex ==2)
            {
                // The deferral case also records the filing details on the writ itself through
                // GetHJSE.
                GetHJSE();

            }
        }
        /// <summary>
        /// 获取合计税额
        /// </summary>
        private void  GetHJSE()
        {
            int i = 0;
            double _ynse = 0;
           // Takes the first positive amount among the four columns; i moves in step with j, so
           // after a break it gives the matching date column.
           for(int  j= 0; j< columnsSE.Length; j++)
           {
               if(Common.Validators.ValueValidator.ValueIsNotNull(dv[0][columnsSE[j]]) 
             && double.Parse(dv[0][columnsSE[j]].ToString()) > 0)
               {
                   _ynse = double.Parse(dv[0][columnsSE[j]].ToString());
                   break;
               }
                   
               i ++;
           }
            // With no positive amount, the writ's filing item is left untouched.
            if (_ynse > 0)
            {
                _taxPaymentWrit.taxFilingItem = _taxFilingItem.Copy();
                // The writ's YNSE is the capped amount actually given to the new payment item.
                _taxPaymentWrit.taxFilingItem.taxItem.YNSE = GenerateTaxPaymentItem(_ynse).taxFilingItem.taxItem.YNSE;
                // SKXJRQ comes from the date column paired with the amount used, for example
                // XJHJRQ when XJHJSE was the first positive amount.
                _taxPaymentWrit.taxFilingItem.SKXJRQ = Convert.ToDateTime(dv[0][columnsRQ[i]]);
                _taxPaymentWrit.taxFilingItem.SBLX_DM = "105";
                
            }
        }
        /// <summary>
        /// 生成完税凭证税目
        /// </summary>
        /// <param name="_ynse"></param>
        /// <returns></returns>
        private TaxPaymentItem GenerateTaxPaymentItem(double _ynse)
        {
            TaxPaymentItem _tpi = new TaxPaymentItem();
            _tpi.taxFilingItem = _taxFilingItem.Copy();
            _tpi.taxFilingItem.WSPZXH =dv[0]["WSPZXH"].ToString();
            // Caps the amount so the total never goes past YNSE: with YNSE 100, totalYNSE 70 and
            // an amount of 50, the item gets 30.
            double ynse = totalYNSE + _ynse > _taxFilingItem.taxItem.YNSE ? _taxFilingItem.taxItem.YNSE - totalYNSE : _ynse;
            _tpi.taxFilingItem.taxItem.YNSE = ynse;
            _tpi.taxFilingItem.SBLX_DM = GetCurrentSBLX();
            // For category 02 relief, JSYJ becomes the smaller of the item's own JSYJ and the
            // row's jmsr.
            if (_tpi.taxFilingItem.taxItem.ZSXM_DM == "02" && _tpi.taxFilingItem.SBLX_DM == "106")
            {
                if(_taxFilingItem.taxItem.JSYJ<double.Parse(dv[0]["jmsr"].ToString()))
                {
                    _tpi.taxFilingItem.taxItem.JSYJ = _taxFilingItem.taxItem.JSYJ;
                }
                else
                {
                    _tpi.taxFilingItem.taxItem.JSYJ = double.Parse(dv[0]["jmsr"].ToString());
                }
            }
            // The capped amount is what counts toward the early stop in
            // GenerateTaxPaymentItem(string[]).
            totalYNSE += ynse;
            this._taxPaymentItems.Add(_tpi);
            return _tpi;
        }
        /// <summary>
        /// 得到当前申报表类型
        /// </summary>
        /// <returns></returns>
        private string GetCurrentSBLX()
        {
            // Reverses the code-to-index mapping of GetIndex; index 0 and any other value give
            // 106.
            if (currentIndex == 1) return "132";
            if (currentIndex == 2) return "105";
            return "106";
        }
    }
}
