using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
    public class FilteredDrawerTransactionBalance : IFilteredBalance
    {
        #region privates

        private IAggregateSummary _payments;
        private IAggregateSummary _adjustments;
        private IAggregateSummary _deposits;

        #endregion privates

        #region properties
        protected IDrawerTransactionCollection Transactions { get; set; }
        protected DBOperativeCollection WhereOperatives { get; set; }

        public IAggregateSummary Payments
        {
            get
            {
                if (_payments == null)
                {
                    // The shared where clause is cloned, so the type filter added for payments
                    // does not leak into adjustments or deposits.
                    var paymentsOperatives = WhereOperatives.Clone() as DBOperativeCollection;
                    // Payments count transaction types P, C and V together.
                    var typeOperatives = new List<string> { "P", "C", "V" };

                    paymentsOperatives.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.TransactionType",
                        ComparisonOperator.In, typeOperatives));

                    // Only payments get the register status filter; adjustments and deposits are
                    // counted regardless of register status.
                    AddPendingVoidedClause(paymentsOperatives);

                    // Count and sum are two separate aggregate queries over the same filter.
                    _payments = new CashDrawerSummary(Convert.ToInt32(
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Count, paymentsOperatives)),
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Sum, paymentsOperatives));
                }

                return _payments;
            }
        }

        public IAggregateSummary Adjustments
        {
            get
            {
                if (_adjustments == null)
                {
                    // Cloned for the same reason as payments; only type A rows are counted.
                    var adjustmentsOperatives = WhereOperatives.Clone() as DBOperativeCollection;

                    adjustmentsOperatives.Add(new IDOperativeByCommonID("Cashiering",
                        "DrawerTransaction.TransactionType", ComparisonOperator.Equal, "A"));
                    _adjustments = new CashDrawerSummary(Convert.ToInt32(
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Count, adjustmentsOperatives)),
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Sum, adjustmentsOperatives));
                }

                return _adjustments;
            }
        }

        public IAggregateSummary Deposits
        {
            get
            {
                if (_deposits == null)
                {
                    // Cloned for the same reason as payments; only type D rows are counted.
                    var depositsOperatives = WhereOperatives.Clone() as DBOperativeCollection;

                    depositsOperatives.Add(new IDOperativeByCommonID("Cashiering",
                        "DrawerTransaction.TransactionType", ComparisonOperator.Equal, "D"));

                    _deposits = new CashDrawerSummary(Convert.ToInt32(
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Count, depositsOperatives)),
                        Transactions.GetTransactionAggregate(FunctionType.DBA_Sum, depositsOperatives));
                }

                return _deposits;
            }
        }

        /// <summary>
        /// Gets the count of the payments adjustments and deposits for the given criteria
        /// </summary>
        public int Count
        {
            get { return (Payments.Count + Adjustments.Count + Deposits.Count); }
        }

        /// <summary>
        /// Get the balance of the payments and adjustments for the given criteria
        /// </summary>
        public virtual decimal Total
        {
            // Total leaves out deposits; Balance adds them. Example: payments 500, adjustments
            // -20, deposits -300 give a Total of 480 and a Balance of 180.
            get { return (Payments.Total + Adjustments.Total); }
        }

        /// <summary>
        /// Gets the overall balance of the payments, adjustments and deposits for the given criteria
        /// </summary>
        public virtual decimal Balance
        {
            get { return (Payments.Total + Adjustments.Total + Deposits.Total); }
        }

        #endregion properties

        public FilteredDrawerTransactionBalance(DBOperativeCollection whereOperatives)
        {
            Transactions = ServerApplication.NewComponent<IDrawerTransactionCollection>();
            WhereOperatives = whereOperatives;
        }

        /// <summary>
        /// Adds voided status to the where clause when looking for open register transactions payments.
        /// </summary>
        /// <remarks>Requires outer join availability to work correctly</remarks>
        /// <param name="whereOperatives"></param>
        protected void AddPendingVoidedClause(DBOperativeCollection whereOperatives)
        {
            // Status must not be P, V or S (or is null, with no joined register row), or the
            // register transaction number is 1; the group is ORed internally and ANDed onto the
            // outer clause.
            var pendingStatuses = new DBOperativeCollection();
            var pendingValues = new List<string> { "P", "V", "S" };

            pendingStatuses.Add(new IDOperativeByCommonID("Cashiering",
                "DrawerTransaction.RegisterTransaction.Status",
                ComparisonOperator.NotInOrNull, pendingValues));

            pendingStatuses.Add(new IDOperativeByCommonID("Cashiering",
                "DrawerTransaction.RegisterTransaction.RegisterTransactionNumber",
                ComparisonOperator.Equal, 1));

            // Nesting keeps the OR inside its own group, so it does not loosen the tender and
            // drawer filters.
            whereOperatives.Add(new IDOpNestCollection(pendingStatuses, Concatinator.Or, Concatinator.And));
        }
    }
}
