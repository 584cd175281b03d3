using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	// The interfaces of the drawer transaction and its collection, the enums that drawer transactions,
	// payment distributions and payment-server transactions store as one-character codes, and the module
	// names used in query operatives.

	#region Drawer transaction interfaces

	/// <summary>
	/// The properties of <see cref="DrawerTransactionBase"/> (table DRAWERTRANSACTION) that callers use
	/// through the interface.
	/// </summary>
	public interface IDrawerTransactionBase : IComponent
	{
		string AddedBy { set; }
		DateTime AddedDateTime { set; }
		IDrawerAdjustmentType AdjustmentType { set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { set; }
		string CardAuthorization { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardholderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		ICashDrawer CashDrawer { get; set; }
		Welririx.Resources.IEmployee Cashier { set; }
		ICashRegister CashRegister { get; set; }
		string CheckAccNo { get; set; }
		string CheckAccountholderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string CheckRoutingNo { get; set; }
		string CheckwriterID { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; }
		bool IsPayment { set; }
		string MiscellaneousIssuedBy { get; }
		string MiscellaneousReferenceNumber { get; }
		Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType { get; }
		IPaymentServerTransaction PaymentServerTransaction { get; set; }
		IDrawerTransaction ReferenceTransactionNumber { set; }
		IRegisterTransaction RegisterTransaction { get; set; }
		CashDrawerTender Tender { get; set; }
		decimal TransactionAmount { get; set; }
		Welririx.Resources.IEmployee TransactionBy { set; }
		DateTime TransactionDateTime { set; }
		int TransactionNumber { get; set; }
		CashDrawerTranType TransactionType { get; set; }
		DateTime VoidDateTime { set; }
		Welririx.Resources.IEmployee VoidedBy { set; }
		IVoidReason VoidReason { set; }
	}

	/// <summary>
	/// The members of <see cref="DrawerTransaction"/> that callers use through the interface.
	/// </summary>
	public interface IDrawerTransaction : IDrawerTransactionBase
	{
		/// <summary>The sum of the transaction's payment distributions; a value set is ignored.</summary>
		decimal ApplyAmount { get; set; }
		decimal CashTotal { get; }
		decimal CheckTotal { get; set; }
		decimal CreditTotal { get; }
		decimal DebitTotal { get; }
		decimal EscrowTotal { get; }
		decimal MiscTotal { get; }
		IRegisterTransactionEscrowPaymentLinkCollection EscrowPayments { get; }
		bool IsVoided { get; }

		Result AddDrawerTransaction();
		Result AuthorizeDrawerTransaction();
		Result CleanUpPendingTransaction();
		Result ReverseDrawerTransaction(IRegisterTransaction voidRegisterTransaction, out decimal dTransAmount, IAccessUser reversedBy, IVoidReason voidReason);
	}

	/// <summary>
	/// The filter values of <see cref="DrawerTransactionCollectionBase"/> that callers set through the
	/// interface, and the lookup by key of the loaded items.
	/// </summary>
	public interface IDrawerTransactionCollectionBase : IComponentCollection
	{
		/// <summary>Filters on the cash drawer key (DRWRKEY).</summary>
		int CashDrawer { set; }

		/// <summary>Filters on the register transaction number (REGTRANNO).</summary>
		int RegisterTransaction { set; }

		Result FindByKey(int key, ref IComponent item);
	}

	/// <summary>
	/// The totals of <see cref="DrawerTransactionCollection"/> that callers use through the interface.
	/// </summary>
	public interface IDrawerTransactionCollection : IDrawerTransactionCollectionBase
	{
		Result GetTotalAmountsByTenderType(out decimal[] dmRetBalance);
		decimal GetTransactionAggregate(FunctionType aggregateType, DBOperativeCollection drawerTransactionWheres);
		decimal GetTransactionTotal();
	}

	/// <summary>A reason given for a drawer adjustment (DRAWERADJUSTMENTREASON, keyed by its code).</summary>
	public interface IDrawerAdjustmentReason : IComponentCode
	{
	}

	#endregion

	#region Enums

	/// <summary>
	/// The tender of a drawer transaction (DRAWERTRANSACTION.TENDER) or of a register tender setup
	/// (REGISTERTENDERSETUP.TENDERTYPE), stored as its one-character code: C cash, K check, R credit
	/// card, D debit card, E escrow, M miscellaneous. The files spell several tenders in more than one
	/// way; those names are aliases of one value.
	/// </summary>
	public enum CashDrawerTender
	{
		/// <summary>No tender: the column is empty.</summary>
		Empty = 0,
		None = Empty,
		NONE = Empty,
		Null = Empty,
		NoTenderType = Empty,

		Cash = 'C',
		CASH = Cash,

		Check = 'K',
		CHECK = Check,
		Cheque = Check,

		Credit = 'R',
		CreditCard = Credit,
		CREDIT_CARD = Credit,

		Debit = 'D',
		DebitCard = Debit,
		DEBIT_CARD = Debit,

		Escrow = 'E',
		EscrowTender = Escrow,

		Miscellaneous = 'M',

		MoneyOrder = 'O',
		MONEY_ORDER = MoneyOrder,

		/// <summary>Money taken in one tender and paid out in cash.</summary>
		Exchange = 'X',
		EXCHANGE = Exchange,
		EXCHANGE_TENDER = Exchange,

		/// <summary>The deposits slot of the collection totals; it must differ from every tender in that switch.</summary>
		DEPOSITS = 'T',

		Loan = 'L',
		LineOfCredit = 'I',
		ElectronicFund = 'F',
		WireTransfer = 'W',
		SUREPAY = 'S'
	}

	/// <summary>
	/// The type of a drawer transaction (DRAWERTRANSACTION.TRANTYPE), stored as its one-character code.
	/// Balances count P, C and V as payments, A as adjustments and D as deposits.
	/// </summary>
	public enum CashDrawerTranType
	{
		/// <summary>No type: the column is empty.</summary>
		Empty = 0,

		Payment = 'P',
		PAYMENT = Payment,

		/// <summary>Change paid back in cash.</summary>
		CHANGE = 'C',

		/// <summary>The reversal of a payment; it points at the payment through REFTRANNO.</summary>
		Void = 'V',
		VOIDED = Void,

		/// <summary>A deposit taken out of the drawer, or the reversal of one.</summary>
		Deposit = 'D',

		/// <summary>An over/short adjustment of the drawer.</summary>
		Adjust = 'A',

		EXCHANGE_TENDER = 'X',
		NO_SALE = 'N'
	}

	/// <summary>
	/// The status of a payment-server transaction (PAYMENTSERVERTRANSACTION.TRANSACTIONSTATUS:
	/// P pending, S successful, F failed) and of a payment distribution (PAYMENTDISTRIBUTION.STATUS,
	/// default P). A completed distribution counts as approved, so a void reverses it.
	/// </summary>
	public enum TransactionStatus
	{
		/// <summary>No status: the column is empty.</summary>
		Null = 0,
		NotSet = Null,

		Pending = 'P',
		INCOMPLETE = Pending,

		Approved = 'S',
		APPROVED = Approved,
		COMPLETED = Approved,

		Failed = 'F',

		/// <summary>A distribution that reverses or re-applies another one.</summary>
		ReApplied = 'R',

		Voided = 'V'
	}

	/// <summary>
	/// The kind of a payment-server transaction (PAYMENTSERVERTRANSACTION.TRANSACTIONTYPE), stored as
	/// the documented code of the column: 1 authorization (a sale), 3 refund (a reversal).
	/// </summary>
	public enum PaymentServerTransactionType
	{
		/// <summary>No type: the column is empty.</summary>
		Null = 0,

		Sale = '1',
		Reverse = '3'
	}

	/// <summary>
	/// The type of a payment distribution (PAYMENTDISTRIBUTION.TRANTYPE, default C), stored as its
	/// one-character code. Rounding distributions are written as CHANGE and summed as Credit, so the
	/// two names are one value.
	/// </summary>
	public enum CashieringTransactionType
	{
		/// <summary>No type: the column is empty.</summary>
		NotSet = 0,

		PAYMENT = 'P',

		CHANGE = 'C',
		Credit = CHANGE,

		/// <summary>A distribution that reverses a distribution of a voided payment.</summary>
		DistributionReApplied = 'R'
	}

	/// <summary>The module (schema family) names passed as the first argument of IDOperativeByCommonID.</summary>
	public static class ModuleName
	{
		public const string Cashiering = "Cashiering";
		public const string Billing = "Billing";
	}

	#endregion
}
