using System;
using System.Data;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.Billing
{
	/// <summary>A batch of billing payments.</summary>
	public interface IPaymentBatch : IComponent
	{
		int BatchKey { get; set; }
		string AutoGeneratePrefix { get; set; }
		string Description { get; set; }
		IPayBatchSource Source { get; set; }
		bool IsAutoPost { get; set; }
		DateTime FromDateTime { get; set; }
		bool IsBackOfficeBatch { get; set; }
		IDrawerBatchGroup DrawerBatchGroup { get; set; }
		PaymentBatchStatus BatchStatus { get; }
		IPaymentReversalReason ReversalReasonCode { get; set; }
	}

	/// <summary>A reason for reversing payments.</summary>
	public interface IPaymentReversalReason : IComponentCode
	{
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
	}

	/// <summary>Where payments come from.</summary>
	public interface IPaymentSource : IComponentCode
	{
	}

	/// <summary>Where payment batches come from.</summary>
	public interface IPayBatchSource : IComponentCode
	{
	}

	/// <summary>The key of a billing account.</summary>
	public interface IAccountBase : IComponent
	{
		int AccountKey { get; set; }
	}

	/// <summary>A billing account.</summary>
	public interface IAccount : IAccountBase
	{
		string Number { get; }
		string Customer { get; }
		IAddress Address { get; }
		IContactIdentity ResponsibleParty { get; }
		IComponentCollection Contacts { get; }
		Result GetAccountBalance(int accountKey, ref decimal balance);
	}

	/// <summary>A list of billing accounts.</summary>
	public interface IAccountCollection : IComponentCollection
	{
	}

	/// <summary>A contact on a billing account.</summary>
	public interface IAccountContact : IComponent
	{
		IContact Contact { get; }
	}

	/// <summary>Account transactions.</summary>
	public interface IAccountTransactionCollection : IComponentCollection
	{
		Result LoadUnBilledCharges(int accountKey, ref DataSet unbilledCharges);
	}

	/// <summary>The key of a bill.</summary>
	public interface IBillBase : IComponent
	{
		int BillKey { get; set; }
	}

	/// <summary>A bill.</summary>
	public interface IBill : IBillBase
	{
		IAccount Account { get; }
		DateTime PostedDateTime { get; }
		string PropertyAddress { get; }
		decimal CurrentUnpaidAmount();
	}

	/// <summary>A list of bills in a chosen order.</summary>
	public interface IBillCollection : IComponentCollection
	{
		Result SetOrderBy(string commonId, OrderByDirection direction);
	}

	/// <summary>A service an account is billed for.</summary>
	public interface IAccountService : IComponent
	{
		int AccountServiceKey { get; set; }
		IAccount Account { get; }
	}

	/// <summary>The key of a bill line.</summary>
	public interface ILineItemBase : IComponent
	{
		long LineItemKey { get; set; }
	}

	/// <summary>A line of a bill.</summary>
	public interface ILineItem : ILineItemBase
	{
		IAccountService AccountService { get; }
	}

	/// <summary>The line items of one bill.</summary>
	public interface ILineItemCollection : IComponentCollection
	{
		int Bill { get; set; }
	}

	/// <summary>The setup of a kind of bill line.</summary>
	public interface ILineItemSetup : IComponent
	{
		string Description { get; }
		Result LoadDonationOneoffChargeLineItemSetup();
	}

	/// <summary>The key of an adjustment.</summary>
	public interface IAdjustmentBase : IComponent
	{
		int AdjustmentKey { get; set; }
	}

	/// <summary>An adjustment posted to a billing account.</summary>
	public interface IAdjustment : IAdjustmentBase
	{
		IAccount Account { get; }
	}

	/// <summary>The key of a deposit charge.</summary>
	public interface IDepositChargeBase : IComponent
	{
		int DepositChargeKey { get; set; }
	}

	/// <summary>A deposit charged to a billing account.</summary>
	public interface IDepositCharge : IDepositChargeBase
	{
		IAccount Account { get; }
	}

	/// <summary>The key of a deposit adjustment.</summary>
	public interface IDepositAdjustmentBase : IComponent
	{
		int DepositAdjustmentKey { get; set; }
	}

	/// <summary>An adjustment of a billing account deposit.</summary>
	public interface IDepositAdjustment : IDepositAdjustmentBase
	{
		IAccount Account { get; }
	}

	/// <summary>The key of a one-off charge.</summary>
	public interface IOneoffChargeBase : IComponent
	{
		int OneoffChargeKey { get; set; }
	}

	/// <summary>A one-off charge on a billing account.</summary>
	public interface IOneoffCharge : IOneoffChargeBase
	{
		IAccount Account { get; }
	}

	/// <summary>A payment taken for billing, with the tender it was made with.</summary>
	public interface IPayment : IComponent
	{
		IPaymentBatch PaymentBatch { get; set; }
		IRegisterTransaction CashRegisterTransNumber { get; set; }
		IDrawerTransaction CashRegisterDrawerTransNo { get; set; }
		IAccount Account { get; set; }
		string AccountNumber { get; set; }
		decimal Amount { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime ReceivedDateTime { get; set; }
		IEmployee ReceivedBy { get; set; }
		bool IsCasheringBased { get; set; }
		IContact Contact { get; set; }
		string Comments { get; set; }
		string Method { get; set; }
		string CheckNumber { get; set; }
		string CheckAccountholderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckwriterID { get; set; }
		string CheckAccountNumber { get; set; }
		string CheckRoutingNumber { get; set; }
		string CardType { get; set; }
		string CardholderName { get; set; }
		string CardAuthorization { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		string MiscellaneousIssuedBy { get; set; }
		string MiscellaneousReferenceNumber { get; set; }
		Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType { get; set; }
		bool IsDonationIncluded { get; set; }
		decimal DonationAmount { get; set; }
		Result Add(DataTable paySpecific);
		Result ReversePayment(DateTime reversalDate);
		Result ValidateCreditCardDigits(string cardNumber, out bool isValid);
		Result GetCreditCardType(string cardNumber, out string cardType);
	}

	/// <summary>A list of billing payments.</summary>
	public interface IPaymentCollection : IComponentCollection
	{
	}

	/// <summary>Where a payment batch stands (PAYBATCH.STATUS).</summary>
	public enum PaymentBatchStatus
	{
		Open = 'O'
	}

	/// <summary>
	/// Where a billing account stands (ACCOUNT.ACCOUNTSTATUS: A, C, F, I, V). All, SpecificAccount and
	/// Undefined are search choices, never stored.
	/// </summary>
	public enum AccountStatus
	{
		Undefined = 0,
		Active = 'A',
		Closed = 'C',
		Future = 'F',
		Inactive = 'I',
		Void = 'V',
		All = '*',
		SpecificAccount = 'S'
	}

	/// <summary>What a line item setup bills (LINEITEMSETUP.TYPEINDICATOR, ACCTTRAN.TYPEINDICATOR).</summary>
	public enum LineItemSetupTypeIndicator
	{
		Adjustment = 'A',
		DepositCharge = 'D',
		DepositAdjustment = 'J',
		OneOffCharge = 'O',
		CDR = 'R'
	}

	/// <summary>The tenders a billing line may be paid with, as charge tender flags.</summary>
	public enum LineItemSetupPaymentMethodType
	{
		/// <summary>Every tender flag set.</summary>
		Any = -1
	}

	/// <summary>The family of a bill type (BILLTYPE.BILLINGFAMILY).</summary>
	public enum BillingFamily
	{
		UtilityBilling = 'U'
	}
}
