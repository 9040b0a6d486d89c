/*
 * Checks declared relief amounts on filing items against relief documents and turns the accepted
 * items into a TaxPayment. GetDerateTaxPayment walks the filing and sends each item found in the
 * caller's hash to one of the two GetTaxDerate overloads. It then copies the item into a payment
 * line that carries the matched document's writ number and reason code. The first overload
 * searches the collection given at construction; the second loads one collection per taxpayer ID
 * through IDerateInfo and caches it. ValidateTaxDerate adds accepted amounts to each document's
 * DerateTotalValue, so a document reached by several items or calls on this instance carries a
 * running total.
 */
using System;
using System.Collections;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Facade
{
	/// <summary>
	/// TaxDerateFacade 的摘要说明。
	/// </summary>
	public class TaxDerateFacade
	{
		private IDerateInfo _derateInfo;
		private TaxDerateCollection _taxDerateCollection;
		/// <summary>
		/// Cache from taxpayer ID to the TaxDerateCollection built for it; it is filled on the
		/// first lookup and never refreshed, so this instance does not see later changes behind
		/// IDerateInfo.
		/// </summary>
		private Hashtable _taxDerateHash = new Hashtable();

		public TaxDerateFacade(IDerateInfo derateInfo,	TaxDerateCollection taxDerateCollection)
		{
			_derateInfo = derateInfo;
			_taxDerateCollection = taxDerateCollection;
		}

		/// <summary>
		/// True when any laid-off relief document in the given collection matches the category;
		/// each overload of GetTaxDerate checks the collection it then searches.
		/// </summary>
		private bool ValidateIsLaidOff(TaxDerateCollection taxDerateCollection, string taxCategoryCode)
		{
            for (int j = 0; j < taxDerateCollection.Count; j++)
            {
                if (taxDerateCollection[j].derateType == DerateType.LaidOff)
                {
                    if (taxDerateCollection[j].taxCategoryCode == taxCategoryCode)
                    {
                        return true;
                    }

                }
            }
            return false;
		}

		private TaxDerate GetTaxDerate(TempTaxFilingInfoItem tempTaxFilingInfoItem)
		{
			TaxDerate taxDerate = null;
			// When the category has a laid-off document, only the payment-allow date is passed to
			// BelongTo, so the first document in collection order that accepts that date is taken
			// without the item's category or item code being passed; otherwise category, item and
			// date are all passed.
			if (_taxDerateCollection.Count > 0 && ValidateIsLaidOff(_taxDerateCollection, tempTaxFilingInfoItem.taxCategoryCode))
			{
				for (int i = 0; i < _taxDerateCollection.Count; i++)
				{
					if (_taxDerateCollection[i].BelongTo(tempTaxFilingInfoItem.taxPaymentAllowDate))
					{
						taxDerate = _taxDerateCollection[i];
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < _taxDerateCollection.Count; i++)
				{
					if (_taxDerateCollection[i].BelongTo(tempTaxFilingInfoItem.taxCategoryCode, tempTaxFilingInfoItem.taxItemCode, tempTaxFilingInfoItem.taxPaymentAllowDate))
					{
						taxDerate = _taxDerateCollection[i];
						break;
					}
				}
			}
			// Throws when nothing matched, and otherwise may add the claim to the document's
			// running total, so the order in which items are processed decides which one fails
			// first.
			ValidateTaxDerate(tempTaxFilingInfoItem, taxDerate);
			return taxDerate;

		}

		/// <summary>
		/// Same search as the overload above, but over the documents for the given taxpayer ID,
		/// fetched from IDerateInfo once and then served from _taxDerateHash.
		/// </summary>
		private TaxDerate GetTaxDerate(TempTaxFilingInfoItem tempTaxFilingInfoItem, string nsrbh)
		{
			TaxDerate taxDerate = null;
            TaxDerateCollection taxDerateCollection;
			if (_taxDerateHash.Contains(nsrbh))
			{
				taxDerateCollection = _taxDerateHash[nsrbh] as TaxDerateCollection;
			}
			else
			{
				taxDerateCollection = new TaxDerateCollection(_derateInfo.GetTaxDerateInfo(nsrbh));
				_taxDerateHash[nsrbh] = taxDerateCollection;
			}
			if (taxDerateCollection.Count > 0 && ValidateIsLaidOff(taxDerateCollection, tempTaxFilingInfoItem.taxCategoryCode))
			{
				for (int i = 0; i < taxDerateCollection.Count; i++)
				{
					if (taxDerateCollection[i].BelongTo(tempTaxFilingInfoItem.taxPaymentAllowDate))
					{
						taxDerate = taxDerateCollection[i];
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < taxDerateCollection.Count; i++)
				{
                    if (taxDerateCollection[i].BelongTo(tempTaxFilingInfoItem.taxCategoryCode, tempTaxFilingInfoItem.taxItemCode, tempTaxFilingInfoItem.taxPaymentAllowDate))
					{
						taxDerate = taxDerateCollection[i];
						break;
					}
				}
			}
			ValidateTaxDerate(tempTaxFilingInfoItem, taxDerate);
			return taxDerate;

		}

		/// <summary>
		/// Throws ApplicationException with the declared and allowed figures when a claim exceeds
		/// its document. Laid-off documents check each item on its own: with range 0.5 and
		/// liability 1000 the claim may be at most 500, so 600 fails; with range 0 the claim may
		/// not exceed the document's fixed amount.
		/// </summary>
		private void ValidateTaxDerate(TempTaxFilingInfoItem tempTaxFilingInfoItem, TaxDerate taxDerate)
		{
			if(taxDerate == null)
			{
				throw new ApplicationException("减免数据错误：没有减免文书");
			}
			if (taxDerate.derateType == DerateType.LaidOff)
			{
				if (taxDerate.derateRange > 0 && tempTaxFilingInfoItem.derateTaxLiability > tempTaxFilingInfoItem.taxLiability * taxDerate.derateRange)
				{
					throw new ApplicationException("减免数据错误(申报减免额>计税依据*幅度)：" + tempTaxFilingInfoItem.derateTaxLiability.ToString() + ">" + tempTaxFilingInfoItem.taxLiability.ToString() + " * " + taxDerate.derateRange.ToString());
				}
				if (taxDerate.derateRange == 0 && taxDerate.derateTaxLiability < tempTaxFilingInfoItem.derateTaxLiability)
				{
					throw new ApplicationException("减免数据错误(申报减免额>减免文书减免额)：" + tempTaxFilingInfoItem.derateTaxLiability.ToString() + " > " + taxDerate.derateTaxLiability.ToString());
				}
			}
			else
			{
				if (taxDerate.taxCategoryCode == "02")
				{
					// Category 02 documents limit cumulative declared revenue: with a basis of
					// 10000 and 8000 already used, a further 3000 gives 11000 and fails, while
					// 2000 passes and raises the used total to 10000.
					if (taxDerate.derateAssessmentBasis < tempTaxFilingInfoItem.derateRevenue + taxDerate.DerateTotalValue)
					{
						throw new ApplicationException("营业税减免数据错误(申报收入>减免文书减免收入)：" + tempTaxFilingInfoItem.derateRevenue.ToString() + "+" + taxDerate.DerateTotalValue.ToString() + ">" + taxDerate.derateAssessmentBasis);
					}
					else
					{
						taxDerate.DerateTotalValue = taxDerate.DerateTotalValue + tempTaxFilingInfoItem.derateRevenue;
					}
				}
				else if (taxDerate.derateRange == 0 || taxDerate.derateType == DerateType.MandatoryRelief)
				{
					if (taxDerate.derateTaxLiability < tempTaxFilingInfoItem.derateTaxLiability + taxDerate.DerateTotalValue)
					{
						throw new ApplicationException("减免数据错误(申报减免额>减免文书减免额)：" + tempTaxFilingInfoItem.derateTaxLiability.ToString() + "+" + taxDerate.DerateTotalValue.ToString() + ">" + taxDerate.derateTaxLiability);
					}
					else
					{
						taxDerate.DerateTotalValue = taxDerate.DerateTotalValue + tempTaxFilingInfoItem.derateTaxLiability;
					}
				}
				else if (tempTaxFilingInfoItem.derateTaxLiability > tempTaxFilingInfoItem.taxLiability * taxDerate.derateRange)
				{
					throw new ApplicationException("减免数据错误(申报减免额>计税依据*幅度)：" + tempTaxFilingInfoItem.derateTaxLiability.ToString() + ">" + tempTaxFilingInfoItem.taxLiability.ToString() + " * " + taxDerate.derateRange.ToString());
				}
			}
		}

		/// <summary>
		/// Only filing items whose ID is a key of derateTaxFilingHash produce payment lines; the
		/// others are left out, and the header is copied without items. Hash values must be
		/// TempTaxFilingInfoItem or the cast throws, and any failed check throws, so no partial
		/// payment is returned.
		/// </summary>
		public TaxPayment GetDerateTaxPayment(TaxFiling taxFiling, Hashtable derateTaxFilingHash)
		{
			TaxPayment taxPayment = new TaxPayment();
			taxPayment.TaxPaymentItems = new TaxPaymentItemCollection();
			double allowTaxDerateValue = 0;
			double currentTaxDerateValue = 0;
			taxPayment.TaxFiling = taxFiling.CopyWithoutItems();
			for (int i = 0; i < taxFiling.TaxFilingItems.Count; i++)
			{
				string taxFilingItemId = taxFiling.TaxFilingItems[i].ID;
				if (derateTaxFilingHash.Contains(taxFilingItemId))
				{
					TaxFilingItem taxFilingItem = taxFiling.TaxFilingItems[i];
					TempTaxFilingInfoItem tempTaxFilingInfoItem = (TempTaxFilingInfoItem)derateTaxFilingHash[taxFilingItemId];
					// For these four categories, a reason code starting with ZX skips the document
					// lookup: the line gets an empty writ number and fixed reason and filing-type
					// codes.
					if (tempTaxFilingInfoItem.taxCategoryCode == "02" || tempTaxFilingInfoItem.taxCategoryCode == "16" || tempTaxFilingInfoItem.taxCategoryCode == "61" || tempTaxFilingInfoItem.taxCategoryCode == "62")
					{
						if ((tempTaxFilingInfoItem.derateReasonCode != "") && (tempTaxFilingInfoItem.derateReasonCode.Substring(0, 2) == "ZX"))
						{
							TaxPaymentItem taxPaymentItem = new TaxPaymentItem();
							taxPaymentItem.taxFilingItem = taxFilingItem.Copy();
							taxPaymentItem.taxFilingItem.WSPZXH = "";
							taxPaymentItem.taxFilingItem.taxItem.YNSE = tempTaxFilingInfoItem.derateTaxLiability;
							taxPaymentItem.JMYY_DM = "50";
							taxPaymentItem.taxFilingItem.SBLX_DM = "106";
							taxPaymentItem.taxFilingItem.SBXH = taxFilingItem.SBXH;
							taxPayment.TaxPaymentItems.Add(taxPaymentItem);
							continue;
						}
					}
					TaxDerate taxDerate = null;
                    // Type 101 items search the constructor's collection; all others search by the
                    // taxpayer ID taken from the item's Appender.
                    if (tempTaxFilingInfoItem.submitionType == "101")//查账征收
                    {
                        taxDerate = GetTaxDerate(tempTaxFilingInfoItem);
                    }
                    else
                    {
						// Non-101 items are only looked up by the appended taxpayer ID; when that
						// ID is empty no document is found and validation fails.
						if(taxFilingItem.Appender.GetTaxpayerIDForAppendInfo() != "" ) 
						{
							taxDerate = GetTaxDerate(tempTaxFilingInfoItem, taxFilingItem.Appender.GetTaxpayerIDForAppendInfo());
						}
						else
						{
							// Called with a null document only to raise the no-document exception,
							// so the code below never runs with taxDerate null.
							ValidateTaxDerate(tempTaxFilingInfoItem, taxDerate);
						}
                    }     
					TaxPaymentItem taxPaymentItem2 = new TaxPaymentItem();
					taxPaymentItem2.taxFilingItem = taxFilingItem.Copy();
					taxPaymentItem2.taxFilingItem.WSPZXH = taxDerate.writID;
					taxPaymentItem2.taxFilingItem.taxItem.YNSE = tempTaxFilingInfoItem.derateTaxLiability;
					// allowTaxDerateValue is reset to each matched laid-off document's amount,
					// while currentTaxDerateValue sums every laid-off relief in this filing except
					// category 04; with a limit of 800, items of 500 and 400 fail at the second
					// (900 > 800).
					if (taxDerate.derateType == DerateType.LaidOff && taxDerate.taxCategoryCode != "04")
					{
						allowTaxDerateValue = taxDerate.derateTaxLiability;
						currentTaxDerateValue = currentTaxDerateValue + tempTaxFilingInfoItem.derateTaxLiability;
						if (allowTaxDerateValue < currentTaxDerateValue)
						{
							throw new ApplicationException("减免数据错误(减免金额超过最大可以减免额)：" + currentTaxDerateValue.ToString() + ">" + allowTaxDerateValue.ToString());
						}
					}
					taxPaymentItem2.JMYY_DM = taxDerate.derateReasonCode;
					taxPaymentItem2.taxFilingItem.SBLX_DM = "106";
					taxPaymentItem2.taxFilingItem.SBXH = taxFilingItem.SBXH;
					taxPayment.TaxPaymentItems.Add(taxPaymentItem2);
				}
			}
			return taxPayment;
		}
	}
}
