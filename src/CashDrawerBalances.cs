/*
 * Builds a drawer's balances broken out by six tender codes, each a filtered balance over drawer
 * transactions whose filter comes from GetDrawerOperatives. The per-tender balances and the three
 * cross-tender summaries are created on first read and then reused, so they reflect the data as it
 * was when each was first read. Count, Total and Balance add up the six tenders' values on every
 * read. Each count-out balance subtracts an amount stored on the drawer from that tender's Total.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
    public class CashDrawerBalances : ICashDrawerBalances
    {
        /// <summary>
        /// The drawer whose key filters the queries and whose stored amounts feed the count-out
        /// balances; GetDrawerOperatives drops the drawer filter when this is null.
        /// </summary>
        private ICashDrawer CashDrawer;
        private IFilteredBalance _cash;
        private IFilteredBalance _check;
        private IFilteredBalance _credit;
        private IFilteredBalance _debit;
        private IFilteredBalance _escrow;
        private IFilteredBalance _misc;
        private IAggregateSummary _payments;
        private IAggregateSummary _deposits;
        private IAggregateSummary _adjustments;

        public IFilteredBalance Cash
        {
            // Cash alone uses the cash subclass, which redeclares Total and Balance with new and
            // re-lists IFilteredBalance; because the interface is re-implemented, Total and
            // Balance read through this IFilteredBalance property reach the subclass versions that
            // add the drawer's cash-in amount.
            get { return _cash ?? (_cash = new FilteredDrawerTransactionCashBalance(CashDrawer, GetDrawerOperatives("C"))); }
        }

        public IFilteredBalance Check
        {
            get { return _check ?? (_check = new FilteredDrawerTransactionBalance(GetDrawerOperatives("K"))); }
        }

        public IFilteredBalance Credit
        {
            get { return _credit ?? (_credit = new FilteredDrawerTransactionBalance(GetDrawerOperatives("R"))); }
        }

        public IFilteredBalance Debit
        {
            get { return _debit ?? (_debit = new FilteredDrawerTransactionBalance(GetDrawerOperatives("D"))); }
        }

        public IFilteredBalance Escrow
        {
            get { return _escrow ?? (_escrow = new FilteredDrawerTransactionBalance(GetDrawerOperatives("E"))); }
        }

        public IFilteredBalance Misc
        {
            get { return _misc ?? (_misc = new FilteredDrawerTransactionBalance(GetDrawerOperatives("M"))); }
        }

        public IAggregateSummary Payments
        {
            get
            {
                // The first read forces each of the six tenders' payment summaries, a count query
                // and a sum query apiece, so up to twelve aggregate queries; for example, tender
                // payment counts 3, 1, 0, 0, 0 and 2 give a Count of 6.
                return _payments ?? (_payments = new CashDrawerSummary(Cash.Payments.Count + Check.Payments.Count +
                                                                       Credit.Payments.Count + Debit.Payments.Count +
                                                                       Escrow.Payments.Count + Misc.Payments.Count,
                    Cash.Payments.Total + Check.Payments.Total + Credit.Payments.Total + Debit.Payments.Total +
                    Escrow.Payments.Total + Misc.Payments.Total));
            }
        }

        public IAggregateSummary Deposits
        {
            get
            {
                return _deposits ?? (_deposits = new CashDrawerSummary(Cash.Deposits.Count + Check.Deposits.Count +
                                                                       Credit.Deposits.Count + Debit.Deposits.Count +
                                                                       Escrow.Deposits.Count + Misc.Deposits.Count,
                    Cash.Deposits.Total + Check.Deposits.Total + Credit.Deposits.Total + Debit.Deposits.Total +
                    Escrow.Deposits.Total + Misc.Deposits.Total));
            }
        }

        public IAggregateSummary Adjustments
        {
            get
            {
                // Follows the same pattern as Payments and Deposits: one sum across the six
                // tenders, computed once and cached.
                return _adjustments ?? (_adjustments = new CashDrawerSummary(
                    Cash.Adjustments.Count + Check.Adjustments.Count + Credit.Adjustments.Count +
                    Debit.Adjustments.Count + Escrow.Adjustments.Count + Misc.Adjustments.Count,
                    Cash.Adjustments.Total + Check.Adjustments.Total + Credit.Adjustments.Total + Debit.Adjustments.Total +
                    Escrow.Adjustments.Total + Misc.Adjustments.Total));
            }
        }

        public decimal CashCountOutBalance
        {
            // For example, a Cash.Total of 150.00 against a CashOutAmount of 140.00 gives 10.00;
            // Cash.Total already includes the cash-in amount.
            get { return Cash.Total - CashDrawer.CashOutAmount; }
        }

        public decimal CheckCountOutBalance
        {
            get { return Check.Total - CashDrawer.CheckAmount; }
        }

        public decimal CreditCountOutBalance
        {
            get { return Credit.Total - CashDrawer.CreditCardAmount; }
        }

        public decimal DebitCountOutBalance
        {
            get { return Debit.Total - CashDrawer.DebitCardAmount; }
        }

        public decimal EscrowCountOutBalance
        {
            get { return Escrow.Total - CashDrawer.EscrowAmount; }
        }

        public decimal MiscCountOutBalance
        {
            get { return Misc.Total - CashDrawer.MiscellaneousAmount; }
        }

        public int Count
        {
            // Counts include deposits, while Total below leaves them out and Balance includes
            // them.
            get { return (Cash.Count + Check.Count + Credit.Count + Debit.Count + Escrow.Count + Misc.Count); }
        }

        public decimal Balance
        {
            get
            {
                // Each tender's Balance includes its deposits, and for Cash it also includes the
                // drawer's cash-in amount.
                return (Cash.Balance + Check.Balance + Credit.Balance + Debit.Balance + Escrow.Balance + Misc.Balance);
            }
        }

        public decimal Total
        {
            // Leaves out deposits but, through Cash, includes the cash-in amount.
            get { return (Cash.Total + Check.Total + Credit.Total + Debit.Total + Escrow.Total + Misc.Total); }
        }

        public CashDrawerBalances(ICashDrawer drawer)
        {
            CashDrawer = drawer;
        }

        /// <summary>
        /// Gets the common operatives associated with this specific drawer instance.
        /// </summary>
        /// <param name="tenderFilter">The tenderFilter for this collection of operatives</param>
        /// <returns></returns>
        private DBOperativeCollection GetDrawerOperatives(string tenderFilter)
        {
            DBOperativeCollection collection = new DBOperativeCollection();

            // The drawer filter is added only for a non-null drawer whose key exceeds 1; otherwise
            // the collection filters on tender alone, so the balances span transactions of every
            // drawer.
            if (CashDrawer != null && CashDrawer.CashDrawerKey > 1)
            {
                collection.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.CashDrawer.CashDrawerKey",
                    ComparisonOperator.Equal, CashDrawer.CashDrawerKey));
            }

            // Every collection gets the tender condition, so each returned collection holds one or
            // two operatives.
            collection.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.Tender",
                ComparisonOperator.Equal, tenderFilter));

            return collection;
        }
    }
}
