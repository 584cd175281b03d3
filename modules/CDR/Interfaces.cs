using System;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>The key of a CDR application.</summary>
	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }
	}

	/// <summary>An application of any CDR product family.</summary>
	public interface IApplication : IApplicationBase
	{
		string ApplicationNumber { get; }
		CDRProductFamily CDRProductFamily { get; }
		int CDRProductFamilyApplicationKey { get; }
		int Account { get; }
		Result ProcessNextState();
	}

	/// <summary>The key of a CDR fee.</summary>
	public interface IFeeBase : IComponent
	{
		int ApplicationFeeKey { get; set; }
	}

	/// <summary>A fee charged on a CDR application.</summary>
	public interface IFee : IFeeBase
	{
		IApplication Application { get; }
		decimal TotalAmount { get; set; }
		decimal TotalUnpaidAmount { get; }
		bool IsAtCostFee { get; }
		int PaymentMethodTypeFlag { get; }
		DateTime AppliedDateTime { get; }
	}

	/// <summary>A payment applied to a CDR fee, with the tender it was made with.</summary>
	public interface IFeePayment : IComponent
	{
		string Comments { get; set; }
		IRegisterTransaction RegisterTransaction { get; }
		decimal PaymentAmount { get; set; }
		IPaymentDistribution PaymentDistribution { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		string CheckNumber { get; set; }
		string CheckAccountholderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckwriterID { get; set; }
		string CardType { get; set; }
		string CardholderName { get; set; }
		string CardAuthorization { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		string MiscellaneousIssuedBy { get; set; }
		string MiscellaneousReferenceNumber { get; set; }
		Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType { get; set; }
	}

	/// <summary>A list of CDR fee payments.</summary>
	public interface IFeePaymentCollection : IComponentCollection
	{
	}

	/// <summary>What the application records of every CDR product family have.</summary>
	public interface ICommonApplication : IComponent
	{
		int PrimaryKey { get; set; }
		IApplication Application { get; }
		IComponentCollection ContactLinks { get; }
	}

	/// <summary>A contact on an application of any CDR product family.</summary>
	public interface ICommonApplicant : IComponent
	{
		IContact Contact { get; set; }
		bool IsPrimary { get; }
		bool IsRespAccountHolder { get; }
	}

	/// <summary>
	/// The CDR product family of an application (CDR.AP.CDRPRODFAMILY, CDR.APFEE.CDRPRODFAMILY; integer
	/// columns that the hand-written SQL compares with Int32 parameters). The files spell each family
	/// several ways; the spellings are one value.
	/// </summary>
	public enum CDRProductFamily
	{
		NULL = 0,
		Building = 1, BUILDING = Building, BuildingPermit = Building,
		BusinessLicense = 2, Licensing = BusinessLicense,
		CodeEnforcement = 3, CODE = CodeEnforcement,
		Planning = 4,
		Project = 5, ProjectApplication = Project,
		TradeLicense = 6, Trade = TradeLicense,
		Use = 7, UseApplication = Use
	}

	/// <summary>How a fee payment was made (FEEPAYMENT.PAYMETHOD).</summary>
	public enum ApplicationPaymentMethod
	{
		Cash = 'C',
		Check = 'K',
		Credit = 'R',
		Debit = 'D',
		Escrow = 'E',
		Miscellaneous = 'M'
	}
}
