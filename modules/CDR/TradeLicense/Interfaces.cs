using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.TradeLicense
{
	/// <summary>A trade licence, and the cashier payments taken on its fees.</summary>
	public interface ITradeLicense : ICommonApplication
	{
		int TradeLicenseKey { get; set; }
		IContact Licensee { get; }
		Result ApplyRegularPayments(IContact licensee, ILicenseContact licenseContact, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRTradePayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a trade licence.</summary>
	public interface ILicenseContact : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
