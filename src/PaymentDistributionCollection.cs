#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Linq;
#endregion

namespace Welririx.Cashiering
{
	/// <summary>
	/// Serializable so that a collection can be carried with the rest of the cashiering state. The
	/// constructor taking SerializationInfo is the one the runtime calls when it deserializes.
	/// </summary>
	[Serializable]
	public class PaymentDistributionCollection : PaymentDistributionCollectionBase, IPaymentDistributionCollection
	{
		#region Constructors

		public PaymentDistributionCollection()
		{
		}

		public PaymentDistributionCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
        }
		#endregion

        public decimal GetDistributionTotal()
        {
            // Charge key 1 is the rounding charge. It is left out here and totalled separately by
            // GetRoundDistributionTotal. Keys of 0 or below are also left out.
            return (from dt in this.Cast<IPaymentDistribution>()
                    where dt.Charge.ChargeKey > 1
                    select dt.DistributionAmount).Sum();
        }

        public decimal GetRoundDistributionTotal()
        {
            // Only rounding distributions of Credit transactions count, so debit rounding adds
            // nothing.
            return (from dt in this.Cast<IPaymentDistribution>()
                    where dt.Charge.ChargeKey == 1 && dt.TransactionType == CashieringTransactionType.Credit
                    select dt.DistributionAmount).Sum();
        }

		/// <summary>
		/// This function is used to divide the Payment Distribution between Tender types. 
		/// </summary>
		/// <param name="dmRetBalance"></param>
		/// <returns></returns>
        public Result GetAppliedTotalsByTenderType(out decimal[] dmRetBalance)
        {
            Result lxiRes = Result.Success;
            // Slots in order: 0 cash, 1 cheque, 2 credit card, 3 debit card, 4 exchange, 5 money
            // order. Callers read the array by these positions.
            decimal[] lodmBalance_ = new decimal[6];
            for (int Index_ = 0; Index_ < 6; Index_++) { lodmBalance_.SetValue(0.00M, Index_); }

            decimal ldmInitialAmountCashTotal = 0.0M;
            decimal ldmInitialAmountCheckTotal = 0.0M;
            decimal ldmInitialAmountCreditCardTotal = 0.0M;
            decimal ldmInitialAmountDebtCardTotal = 0.0M;
            decimal ldmInitialAmountExchangeTotal = 0.0M;
            decimal ldmInitialAmountMoneyOrderTotal = 0.0M;

            foreach (IPaymentDistribution mpd_ in this)
            {
                switch (mpd_.DrawerTransaction.Tender)
                {
                    case CashDrawerTender.Cash:
                        ldmInitialAmountCashTotal += mpd_.DistributionAmount;
                        // Each slot is overwritten with the running total, so it ends holding the
                        // sum for that tender.
                        lodmBalance_.SetValue(ldmInitialAmountCashTotal, 0);
                        break;
                    case CashDrawerTender.Cheque:
                        ldmInitialAmountCheckTotal += mpd_.DistributionAmount;
                        lodmBalance_.SetValue(ldmInitialAmountCheckTotal, 1);
                        break;
                    case CashDrawerTender.CreditCard:
                        ldmInitialAmountCreditCardTotal += mpd_.DistributionAmount;
                        lodmBalance_.SetValue(ldmInitialAmountCreditCardTotal, 2);
                        break;
                    case CashDrawerTender.DebitCard:
                        ldmInitialAmountDebtCardTotal += mpd_.DistributionAmount;
                        lodmBalance_.SetValue(ldmInitialAmountDebtCardTotal, 3);
                        break;
                    case CashDrawerTender.Exchange:
                        ldmInitialAmountExchangeTotal += mpd_.DistributionAmount;
                        lodmBalance_.SetValue(ldmInitialAmountExchangeTotal, 4);
                        break;
                    case CashDrawerTender.MoneyOrder:
                        ldmInitialAmountMoneyOrderTotal += mpd_.DistributionAmount;
                        lodmBalance_.SetValue(ldmInitialAmountMoneyOrderTotal, 5);
                        break;
                    default:
                        // Any other tender is not counted, and its amount appears in no slot.
                        continue;
                }
            }
            dmRetBalance = lodmBalance_;
            // Always Success. An empty collection returns six zeros.
            return lxiRes;
        }

        /// <summary>
        /// Check if this charge key has been added already in this current PaymentDist Coll, 
        /// Used when processing the Fees in case the fee was distributed earlier together with the charge.
        /// This method uses a simple search to keep syncronized with the ClearDistribution process
        /// </summary>
        /// <param name="nChargeKey">Charge Key to search</param>
        /// <param name="nPaymentDistKey">If found returns the actual PaymentDistKey of the found charge else 0 if not found</param>
        /// <returns>Result.Sucess</returns>
        private Result FindSameCharge(int nChargeKey, out int nPaymentDistKey)
        {
            // Only the first match is returned. ClearDistribution relies on this to pick which of
            // several distributions on one charge to remove.
            var lip_find_ = this.Cast<IPaymentDistribution>().FirstOrDefault( p => p.Charge.ChargeKey == nChargeKey );
            nPaymentDistKey = (lip_find_ != null) ? lip_find_.DistributionKey : 0; 
            return Result.Success;
        }

        /// <summary>
        /// This finds PaymentDistributions based on the Charge as well as the DrawerTransaction (Payment)
        /// It is possible to have more than one DrawerTransaction (Iteration) used to distribute payments on 1 Charge
        /// In this instance we will need to locate the correct DrawerTransaction within each PaymentDistribution
        /// </summary>
        /// <param name="charge">The Charge in question</param>
        /// <param name="payment">The Payment (DrawerTransaction) in question</param>
        /// <returns>If found returns the PaymentDistribution else null</returns>
        public IPaymentDistribution FindDistribution(ICharge charge, IDrawerTransaction payment)
        {
            // A charge paid through more than one drawer transaction has one distribution per
            // transaction. Both keys are matched to pick the right one, and null is returned when
            // none matches.
            return this.Cast<IPaymentDistribution>().FirstOrDefault(x => x.Charge.ChargeKey == charge.ChargeKey && x.DrawerTransaction.TransactionNumber == payment.TransactionNumber);
        }

		public Result ClearDistribution()
		{
            Result loRes_ = Result.Success;

            int lnKeyFound_ = 0;
            ArrayList laKeys_ = new ArrayList();
            foreach (IPaymentDistribution payDistItem in this)
            {
                payDistItem.DistributionAmount = 0;

                // FindSameCharge returns the first distribution with this charge key. So for every
                // later item on the same charge, the key found differs from the item's own key.
                loRes_ = FindSameCharge(payDistItem.Charge.ChargeKey, out lnKeyFound_);
                // Found keys of 0 are skipped. After ClearIndexes every key is 0, and nothing is
                // then removed here.
                if ((loRes_.IsSuccess) && (lnKeyFound_ > 0) && (lnKeyFound_ != payDistItem.DistributionKey))
                {
                    // determine if its not already deleted
                    if (!laKeys_.Contains(lnKeyFound_))
                    {
                        // The result is that the first distribution of any charge key seen more
                        // than once is marked for removal, once only. Example: keys 5 and 9 on one
                        // charge mark 5, and 9 stays.
                        laKeys_.Add(lnKeyFound_);
                    }
                }
            }

            // delete a duplicate of fee associated with charge here
            if (laKeys_.Count > 0)
            {
                #region Delete Keys

                // Removal waits until after the loop because the collection is being enumerated
                // above.
                foreach (int item in laKeys_)
                {
                    base.RemoveByKey(item);
                }

                #endregion
            }
            // This holds the result of the last FindSameCharge call, which always returns Success.
            return loRes_;
		}

        public void ClearIndexes()
        {
            foreach (IPaymentDistribution item in this)
            {
                // Resetting every key to 0 means ClearDistribution afterwards finds no duplicates
                // to remove.
                item.DistributionKey = 0;
            }
        }
        
        /// <summary>
        /// Group records as easier to sort and disbribute (See location 1 and 2 in DistributePayments and DistributePaymentsCore respectively)
        /// Group only if they have the same account key or fee key.
        /// </summary>
        /// <returns>Ghouped list</returns>
        public ArrayList GroupDistributions()
        {
            Result loRes_ = Result.Success;
            ArrayList laRetData_ = new ArrayList();
            Hashtable laDataHash_ = new Hashtable();
            IPaymentDistributionCollection larPayDistSubCol_ = null;
            string lsKey_ = string.Empty;

            foreach (IPaymentDistribution payDist in this)
            {
                lsKey_ = string.Empty;

                // The account test comes before the CDR fee test. With the "CDR Billing" licence,
                // CDR charges group by account. Without it, they fall to the fee branch below.
                if ( ( payDist.Charge.ChargeSetup.ChargeType.Contains("CDR.") && UserInfo.HasLicense("CDR Billing") )
                    || ( ( payDist.Charge.ChargeSetup.ChargeType == "Unbilled Charge"
                        || payDist.Charge.ChargeSetup.ChargeType == "Billing.Account"
                        || payDist.Charge.ChargeSetup.ChargeType == "Billing.Bill"
                        || payDist.Charge.ChargeSetup.ChargeType == "Billing.Adjustment"
                        || payDist.Charge.ChargeSetup.ChargeType == "Billing.Deposit"
                       || payDist.Charge.ChargeSetup.ChargeType == "Billing.DepositAdj"
                       || payDist.Charge.ChargeSetup.ChargeType == "Billing.OneOff"
                       || payDist.Charge.ChargeSetup.ChargeType == "Billing.Surcharge"
                       || payDist.Charge.ChargeSetup.ChargeType == "Billing.Service"
                       || payDist.Charge.ChargeSetup.ChargeType == "Billing.Donation") && 
                        UserInfo.HasLicense("Billing") ) )
                {
                    // Example key "T100_Account_42". The transaction number comes first, so the
                    // same account paid from two drawer transactions forms two groups.
                    lsKey_ = payDist.DrawerTransaction.TransactionNumber + "_Account_" + payDist.Charge.InternalCharge.Account.AccountKey.ToString();
                }
                else if (payDist.Charge.ChargeSetup.ChargeType.Contains("CDR.") && !UserInfo.HasLicense("CDR Billing"))
                {
                    lsKey_ = payDist.DrawerTransaction.TransactionNumber + "_FEE_" + payDist.Charge.InternalCharge.Fee.ApplicationFeeKey.ToString();
                }
                else if (payDist.Charge.ChargeSetup.ChargeType.Contains("Escrow"))
                {
                    // Escrow is tested last, so a charge type that matches an earlier branch is
                    // never grouped by escrow account.
                    lsKey_ = payDist.DrawerTransaction.TransactionNumber + "_ESCROW_" + payDist.Charge.InternalCharge.EscrowAccount.EscrowAccountKey.ToString();
                }

                // Charges that match no branch keep an empty key and appear in no group in the
                // returned list.
                if (lsKey_ != string.Empty)
                {
                    if (laDataHash_.ContainsKey(lsKey_))
                    {
                        larPayDistSubCol_ = laDataHash_[lsKey_] as IPaymentDistributionCollection;
                    }
                    else
                    {
                        larPayDistSubCol_ = (IPaymentDistributionCollection)NewChild("Welririx.Cashiering.PaymentDistributionCollection");
                        laDataHash_.Add(lsKey_, larPayDistSubCol_);
                    }

                    if ((larPayDistSubCol_ != null) && (payDist != null))
                    {
                        loRes_ += larPayDistSubCol_.Add(payDist);
                    }
                }
        }

            IDictionaryEnumerator laEnum_;
            if (laDataHash_.Count > 0)
            {
                // Hashtable order is not defined, so the groups come back in no fixed order.
                laEnum_ = laDataHash_.GetEnumerator();
                while (laEnum_.MoveNext())
                {
                    laRetData_.Add(laEnum_.Value);
                }
            }

            return laRetData_;
        }

        /// <summary>
        /// Calculates the Overpayment amount (if any) for the current collection
        /// </summary>
        /// <returns>Returns balance in favour of paying party - abs value</returns>
        public decimal GetOverpaymentAmount()
        {
            decimal ldmPayBalance_ = 0.0M;
            var lnChargeKeys_ = new List<int>();

            // For every PaymentDistribution instance within this collection
            foreach (IPaymentDistribution paymentDistribution in this)
            {
                // Tmp vars to make it more readable
                int lnChargeKey_ = paymentDistribution.Charge.ChargeKey;
                decimal ldmDistributionAmount_ = paymentDistribution.DistributionAmount;

                // Ignore the 'Rounding' charge key here (hence small optimisation)
                if (lnChargeKey_ > 1)
                {
                    // Unique charge we ensure 
                    if (!lnChargeKeys_.Contains(lnChargeKey_))
                    {
                        // A charge's Total is added once per charge key, however many
                        // distributions share it. Each distribution amount is still subtracted.
                        ldmPayBalance_ += paymentDistribution.Charge.Total;
                        lnChargeKeys_.Add(lnChargeKey_);
                    }

                    // Substract the DistributionAmount (we will have overcharge if Total < Sum(DistributionAmount))
                    ldmPayBalance_ -= ldmDistributionAmount_;
                }
            }

            // Example: charge Total 100 with distributions of 60 and 50 gives 100 - 110 = -10, so
            // 10 is returned. A balance of zero or more gives 0.
            return ( ldmPayBalance_ >= 0.0M ) ? 0.0M : Math.Abs(ldmPayBalance_);
        }

        /// <summary>
        /// This method finds Parents having children with the nParentKey
        /// </summary>
        /// <param name="Charges"></param>
        /// <returns></returns>
        public Result FindChildren(int nParentKey, out ArrayList Charges)
        {
            Result lxiRes = Result.Success;
            Charges = new ArrayList();

            // Items are cast to the concrete PaymentDistribution, so an item of another
            // IPaymentDistribution type throws InvalidCastException.
            foreach (PaymentDistribution p in this)
            {
                //Explicitly checking for IsParent as a parent may have bulk fees which will have a parentkey
                if (!p.Charge.IsParent && p.Charge.ParentKey == nParentKey)
                {
                    // The back office record key of each matching child is collected, not the
                    // distribution itself.
                    Charges.Add(p.Charge.BackOfficeRecordKey);
                }
            }

            if (Charges.Count == 0)
            {
                lxiRes = Result.NoDataFound;
                // When nothing matches, the out list is null rather than empty and NoDataFound is
                // returned, so callers must check the result before using it.
                Charges = null;
            }

            return lxiRes;
        }

        /// <summary>
        /// This method finds Charges having ChargeTypes ending with sChargeType
        /// </summary>
        /// <param name="Charges"></param>
        /// <returns></returns>
        public Result FindChargesByType(string sChargeType, out ArrayList Charges)
        {
            Result lxiRes = Result.Success;
            Charges = new ArrayList();
            foreach (PaymentDistribution p in this)
            {
                // The match is on the end of the charge type, so "Deposit" matches both
                // "Billing.Deposit" and any other type ending that way. An empty sChargeType
                // matches every charge.
                if (p.Charge.ChargeSetup.ChargeType.EndsWith(sChargeType.ToString()))
                {
                    Charges.Add(p.Charge.BackOfficeRecordKey);
                }
            }
            if (Charges.Count == 0)
            {
                lxiRes = Result.NoDataFound;
                // As in FindChildren, no match gives a null list and NoDataFound.
                Charges = null;
            }

            return lxiRes;
        }
    }
}
