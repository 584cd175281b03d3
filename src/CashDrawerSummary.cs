namespace Welririx.Cashiering
{
    /// <summary>
    /// POCO class used for other process to gain knowledge on the state of a cash drawer
    /// This can be assigned to in order to fit your needs.
    /// </summary>
    public class CashDrawerSummary : IAggregateSummary
    {
        /// <summary>
        /// Gets the number of transactions in the container
        /// </summary>
        public int Count { get; private set; }
        /// <summary>
        /// Gets the total amount that the transactions in the container have.
        /// </summary>
        public decimal Total { get; private set; }

        /// <summary>
        /// Constructs an aggregate summary that contains the number of transactions
        /// and the sum of the values.
        /// </summary>
        /// <param name="count">Count of container</param>
        /// <param name="total">Amount of container</param>
        public CashDrawerSummary(int count, decimal total)
        {
            // Values are set only here; the private setters make the summary fixed after
            // construction.
            Count = count;
            // Total is the raw aggregate sum passed in; no rounding or sign change is applied.
            Total = total;
        }
    }
}
