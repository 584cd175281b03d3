using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	// The interfaces, enums and code constants of register transactions, their escrow payment links,
	// payment distributions, payment processors, payment server transactions, merchant accounts and
	// their custom properties, the payment gateway provider and the SOAP proxy.

	#region Register transactions

	public interface IRegisterTransactionBase : IComponent
	{
		int RegisterTransactionNumber { get; set; }
		ICashDrawer CashDrawer { get; set; }
		ICashRegister CashRegister { get; set; }
		Welririx.Resources.IEmployee Cashier { get; set; }
		Welririx.Resources.IContact Contact { get; }
		CashRegTranStatus Status { set; }
		CashRegTranType TransactionType { set; }
		decimal TransactionAmount { set; }
		DateTime TransactionDateTime { set; }
		Welririx.Resources.IEmployee VoidedBy { get; }
		IVoidReason VoidReason { get; }
		IPaymentDistributionCollection PaymentDistributions { get; }
	}

	public interface IRegisterTransaction : IRegisterTransactionBase
	{
	}

	public interface IRegisterTransactionCollectionBase : IComponentCollection
	{
	}

	public interface IRegisterTransactionCollection : IRegisterTransactionCollectionBase
	{
	}

	#endregion

	#region Register transaction escrow payment links

	public interface IRegisterTransactionEscrowPaymentLinkBase : IComponent
	{
		Welririx.Resources.IEscrowAccount EscrowAccount { get; }
		Welririx.Resources.IEscrowPayment EscrowPayment { get; }
	}

	public interface IRegisterTransactionEscrowPaymentLink : IRegisterTransactionEscrowPaymentLinkBase
	{
	}

	public interface IRegisterTransactionEscrowPaymentLinkCollectionBase : IComponentCollection
	{
		int RegisterTransaction { set; }
	}

	public interface IRegisterTransactionEscrowPaymentLinkCollection : IRegisterTransactionEscrowPaymentLinkCollectionBase
	{
	}

	#endregion

	#region Payment distributions

	public interface IPaymentDistributionBase : IComponent
	{
		int DistributionKey { get; set; }
		ICharge Charge { get; set; }
		decimal DistributionAmount { get; set; }
		IDrawerTransaction DrawerTransaction { get; set; }
		IPaymentDistribution ReferenceDistribution { set; }
		IRegisterTransaction RegisterTransaction { get; set; }
		TransactionStatus Status { get; set; }
		CashieringTransactionType TransactionType { get; set; }
	}

	public interface IPaymentDistribution : IPaymentDistributionBase
	{
		decimal AmountDue { set; }
	}

	public interface IPaymentDistributionCollectionBase : IComponentCollection
	{
		int DrawerTransaction { set; }
		int PaymentServerTransaction { set; }
		int RegisterTransaction { set; }
	}

	public interface IPaymentDistributionCollection : IPaymentDistributionCollectionBase
	{
		IComponent this[int index] { get; }
		Result RemoveByKey(int key);
		IPaymentDistribution FindDistribution(ICharge charge, IDrawerTransaction payment);
		Result GetAppliedTotalsByTenderType(out decimal[] dmRetBalance);
		decimal GetDistributionTotal();
		decimal GetOverpaymentAmount();
		decimal GetRoundDistributionTotal();
		ArrayList GroupDistributions();
	}

	#endregion

	#region Payment processors

	public interface IPaymentProcessingBase : IComponent
	{
		int PaymentProcessingKey { get; set; }
	}

	public interface IPaymentProcessing : IPaymentProcessingBase
	{
	}

	public interface IPaymentProcessingCollectionBase : IComponentCollection
	{
	}

	public interface IPaymentProcessingCollection : IPaymentProcessingCollectionBase
	{
	}

	#endregion

	#region Payment server transactions

	public interface IPaymentServerTransactionBase : IComponent
	{
		int PaymentServerTransactionKey { get; set; }
		string AuthorizationCode { get; set; }
		string IsCardSwiped { set; }
		IMerchantAccount MerchantAccount { set; }
		string ResponseMessage { set; }
		decimal TransactionAmout { set; }
		DateTime TransactionDate { set; }
		TransactionStatus TransactionStatus { get; set; }
		PaymentServerTransactionType TransactionType { set; }
	}

	public interface IPaymentServerTransaction : IPaymentServerTransactionBase
	{
	}

	public interface IPaymentServerTransactionCollectionBase : IComponentCollection
	{
		int MerchantAccount { set; }
	}

	public interface IPaymentServerTransactionCollection : IPaymentServerTransactionCollectionBase
	{
	}

	#endregion

	#region Merchant accounts

	public interface IMerchantAccountBase : IComponent
	{
		int MerchantAccountKey { get; set; }
	}

	public interface IMerchantAccount : IMerchantAccountBase
	{
		Result AuthorizePayment(IDrawerTransaction payment, IPaymentServerTransaction authorization);
		Result ReversePayment(IDrawerTransaction paymentReversal, IPaymentServerTransaction reversalAuthorization);
	}

	public interface IMerchantAccountCollectionBase : IComponentCollection
	{
		int PaymentProcessing { set; }
	}

	public interface IMerchantAccountCollection : IMerchantAccountCollectionBase
	{
	}

	public interface IMerchantAccountCustPropBase : IComponent
	{
		int MerchantAccountCustPropKey { get; set; }
	}

	public interface IMerchantAccountCustProp : IMerchantAccountCustPropBase
	{
		Result DeleteProperty();
	}

	public interface IMerchantAccountCustPropCollectionBase : IComponentCollection
	{
		int MerchantAccount { set; }
	}

	public interface IMerchantAccountCustPropCollection : IMerchantAccountCustPropCollectionBase
	{
	}

	#endregion

	#region Payment gateway provider and SOAP proxy

	/// <summary>
	/// A card payment gateway, named in the PAYMENTGATEWAYPROVIDER configuration and resolved by
	/// PaymentGatewayProviderLocator. It authorizes or reverses the payment of a drawer transaction
	/// for a merchant account and records the gateway's answer in the payment server transaction.
	/// </summary>
	public interface IPaymentGatewayProvider
	{
		Result AuthorizePayment(IMerchantAccount merchantAccount, IDrawerTransaction payment, IPaymentServerTransaction authorization);
		Result ReversePayment(IMerchantAccount merchantAccount, IDrawerTransaction paymentReversal, IPaymentServerTransaction reversalAuthorization);
	}

	public interface ISOAProxy
	{
		object CallWebService(string webServiceAsmxUrl, string serviceName, string methodName, object[] args);
	}

	#endregion

	#region Enums

	/// <summary>
	/// The state of a register transaction (REGISTERTRANSACTION.STATUS). The column's default, a
	/// blank, is no state. The other files filter the column by 'C', 'V', 'P' and 'S'.
	/// </summary>
	public enum CashRegTranStatus
	{
		Null = ' ',
		OPEN = 'O',
		COMPLETE = 'C',
		VOIDED = 'V',
		SUSPENDED = 'S',
		INCOMPLETE = 'P'
	}

	/// <summary>
	/// The kind of a register transaction (REGISTERTRANSACTION.TRANTYPE, default 'P'); no sale and
	/// exchange use the codes of the matching drawer transaction types.
	/// </summary>
	public enum CashRegTranType
	{
		Null = ' ',
		PAYMENT = 'P',
		TENDER = 'T',
		NO_SALE = 'N',
		EXCHANGE_TENDER = 'X'
	}

	/// <summary>
	/// The tenders a charge accepts, one bit each (CHARGE.TENDERTYPE, CHARGESETUP.TENDERALLOWED).
	/// </summary>
	[Flags]
	public enum CashieringTenderType : short
	{
		Cash = 0x0001, CASH = Cash,
		Check = 0x0002, CHECK = Check,
		Card = 0x0004, CREDIT_CARD = Card,
		Debit = 0x0008, DEBIT_CARD = Debit,
		MONEY_ORDER = 0x0010,
		EXCHANGE_TENDER = 0x0020,
		ARTender = 0x0040,
		Efund = 0x0080,
		WireTransfer = 0x0100,
		AllTender = Cash | Check | Card | Debit | MONEY_ORDER | EXCHANGE_TENDER | ARTender | Efund | WireTransfer
	}

	#endregion

	/// <summary>
	/// The result codes of the register transaction components; they compare with
	/// <c>result[0].Code</c> without a cast.
	/// </summary>
	public static class StatusCodes
	{
		/// <summary>GetChild made the child just now; the caller sets its key.</summary>
		public const long CHILD_COMPONENT_NOT_IN_DB = Result.NoDataFoundCode;
		public const long COMPONENT_ERROR_REQUIRED = 2027;
		public const long COMPONENT_ERROR_INVALID_RECORD = 2028;
		public const long COMPONENT_ERROR_INVALID_VALUE = 28011;
	}
}
