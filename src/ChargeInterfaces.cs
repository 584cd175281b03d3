using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	// The interfaces of the charges: the charge itself (CASHIERING.CHARGE), its contact links,
	// its internal (back-office) and external parts, the charge setups and the charge groups,
	// and the search families a charge search runs over.

	#region Charge

	/// <summary>The stored columns and children of a charge (ChargeBase).</summary>
	public interface IChargeBase : IComponent
	{
		int ChargeKey { get; set; }
		string ChargeID { get; }
		DateTime ChargedDateTime { set; }
		string ChargeDetails { get; set; }
		string Comments { set; }
		IChargeSetup ChargeSetup { get; set; }
		IInternalCharge InternalCharge { get; }
		IExternalCharge ExternalCharge { get; }
		IChargeContactLinkCollection ChargeContacts { get; }
		IRegisterTransaction RegisterTransaction { get; set; }
		double Quantity { get; set; }
		decimal UnitPrice { set; }
		decimal Subtotal { set; }
		decimal Tax { get; }
		decimal Total { get; set; }
		decimal PaymentAmount { get; set; }
		int PaymentOrder { get; set; }
		short TenderType { get; set; }
	}

	/// <summary>A charge: what a cashier collects payment for.</summary>
	public interface ICharge : IChargeBase
	{
		long BackOfficeRecordKey { get; }
		string ChargeStatus { get; set; }
		string ParentRecordDisplay { get; }
		string Address { set; }
		string Name { set; }
		string Detail { get; set; }
		int ParentKey { get; set; }
		bool IsParent { get; }
		bool IsSelectedForPayment { get; }
		Result SetupExternalCharge();
		bool isDuplicateContact(int contactKey);
		Result CopyFrom(ICharge oChargeSource);
	}

	/// <summary>The filter values of a charge collection (ChargeCollectionBase).</summary>
	public interface IChargeCollectionBase : IComponentCollection
	{
		int RegisterTransaction { set; }
	}

	/// <summary>A collection of charges.</summary>
	public interface IChargeCollection : IChargeCollectionBase
	{
		Result Clear();
		Result FindByKey(int key, ref IComponent item);
		bool IsDuplicateCharge(ICharge oCheckCharge);
		decimal CalculateChargeTotal(bool bChildren);
		Result GetSelectedChargesByPayOrder(out IChargeCollection SelectedChargesByPayOrder);
		Result GetChargesByTender(CashDrawerTender Tender, out IChargeCollection ChargesForTender);
	}

	#endregion

	#region Charge contact link

	/// <summary>The stored columns of a charge-to-contact link (ChargeContactLinkBase).</summary>
	public interface IChargeContactLinkBase : IComponent
	{
		int ChgContKey { get; set; }
		ICharge Charge { set; }
		Welririx.Resources.IContact Contact { get; }
		bool IsPrimary { get; set; }
		bool IsRespAccountHolder { set; }
	}

	/// <summary>A contact of a charge (CASHIERING.CHARGECONTACT).</summary>
	public interface IChargeContactLink : IChargeContactLinkBase
	{
	}

	/// <summary>The filter values of a charge contact link collection.</summary>
	public interface IChargeContactLinkCollectionBase : IComponentCollection
	{
		int Charge { set; }
	}

	/// <summary>The contacts of a charge.</summary>
	public interface IChargeContactLinkCollection : IChargeContactLinkCollectionBase
	{
	}

	#endregion

	#region Charge group

	/// <summary>A charge group code (CASHIERING.CHARGEGROUP).</summary>
	public interface IChargeGroupBase : IComponentCode
	{
	}

	/// <summary>A charge group: the code charge setups are filed under.</summary>
	public interface IChargeGroup : IChargeGroupBase
	{
	}

	public interface IChargeGroupCollectionBase : IComponentCodeCollection
	{
	}

	public interface IChargeGroupCollection : IChargeGroupCollectionBase
	{
	}

	#endregion

	#region Charge setup

	/// <summary>The stored columns and children of a charge setup (ChargeSetupBase).</summary>
	public interface IChargeSetupBase : IComponent
	{
		string ChargeType { get; set; }
		string Description { get; }
		string Comments { get; }
		decimal Amount { get; }
		short TenderAllowed { get; }
		bool IsTaxable { get; }
		double NonStandardTaxRate { get; }
		bool IsOverpaymentAllowed { get; }
		bool IsUnderPaymentAllowed { get; }
		bool IsEscrowDeposit { get; }
		DateTime ExpireDate { set; }
		Welririx.Core.IEventHandler PaymentFormula { get; }
		Welririx.Core.IEventHandler ReversalFormula { get; }
	}

	/// <summary>A charge setup: a kind of charge and how it is paid and posted.</summary>
	public interface IChargeSetup : IChargeSetupBase
	{
		Result LoadByID();
		Result UpdateChargeSetup();
		Result InvokePaymentMethod(IPaymentDistributionCollection oDistributions);
	}

	public interface IChargeSetupCollectionBase : IComponentCollection
	{
	}

	public interface IChargeSetupCollection : IChargeSetupCollectionBase
	{
	}

	#endregion

	#region Internal charge

	/// <summary>The stored columns of an internal charge (InternalChargeBase): the back-office record a charge stands for.</summary>
	public interface IInternalChargeBase : IComponent
	{
		int InternalChargesKey { get; set; }
		Welririx.Billing.IAccount Account { get; set; }
		Welririx.Billing.IAdjustment AdjustmentKey { get; }
		Welririx.CDR.IApplication Application { get; }
		Welririx.Billing.IBill Bill { get; }
		Welririx.Billing.IDepositAdjustment DepositAdjKey { get; }
		Welririx.Billing.IDepositCharge DepositKey { get; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; set; }
		Welririx.CDR.IFee Fee { get; }
		Welririx.Billing.ILineItem LineItemKey { get; }
		Welririx.Billing.IOneoffCharge OneOffKey { get; }
	}

	/// <summary>An internal charge (CASHIERING.INTERNALCHARGE).</summary>
	public interface IInternalCharge : IInternalChargeBase
	{
		Result Clear();
	}

	public interface IInternalChargeCollectionBase : IComponentCollection
	{
	}

	public interface IInternalChargeCollection : IInternalChargeCollectionBase
	{
	}

	#endregion

	#region External charge

	/// <summary>The stored columns of an external charge (ExternalChargeBase).</summary>
	public interface IExternalChargeBase : IComponent
	{
		int ExternalChargeKey { get; set; }
	}

	/// <summary>An external charge (CASHIERING.EXTERNALCHARGE): a charge from outside the back-office modules.</summary>
	public interface IExternalCharge : IExternalChargeBase
	{
	}

	public interface IExternalChargeCollectionBase : IComponentCollection
	{
	}

	public interface IExternalChargeCollection : IExternalChargeCollectionBase
	{
	}

	#endregion

	/// <summary>
	/// The family a charge search runs over (Charge.Search_Family). Names that the files spell two ways
	/// for one family are aliases of one value.
	/// </summary>
	public enum ProductFamily
	{
		Undefined = 0,
		Cashier = 1,
		AllLicenses = 2,
		UtilityBilling = 3,
		BuildingPermit = 4, Building = BuildingPermit,
		BusinessLicense = 5, License = BusinessLicense,
		CaseManagement = 6, Code = CaseManagement,
		Planning = 7,
		Project = 8, ProjectApplication = Project,
		TradeLicense = 9,
		UseApplication = 10
	}
}
