/*
 * Cash variant of the filtered drawer balance: it adds the drawer's cash-in amount to Total and
 * Balance and reuses the inherited payment, adjustment and deposit summaries.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
    public class FilteredDrawerTransactionCashBalance : FilteredDrawerTransactionBalance, IFilteredBalance
    {
        private ICashDrawer CashDrawer;

        public FilteredDrawerTransactionCashBalance(ICashDrawer cashDrawer, DBOperativeCollection whereOperatives)
            : base(whereOperatives)
        {
            CashDrawer = cashDrawer;
            Transactions = ServerApplication.NewComponent<IDrawerTransactionCollection>();
            WhereOperatives = whereOperatives;
        }

        public new decimal Total
        {
            // For example, cash-in 100.00, payments 50.00 and adjustments 5.00 give 155.00.
            get { return (CashDrawer.CashInAmount + Payments.Total + Adjustments.Total); }
        }

        public new decimal Balance
        {
            get { return (CashDrawer.CashInAmount + Payments.Total + Adjustments.Total + Deposits.Total); }
        }
    }
}
