using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>A business licence application, and the cashier payments taken on its fees.</summary>
	public interface ILicenseApplication : ICommonApplication
	{
		int LicenseKey { get; set; }
		IAddress Address { get; }
		IContact Licensee { get; }
		Result ApplyRegularPayments(IContact licensee, ILicenseContact licenseContact, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRBusinessLicensePayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a business licence application.</summary>
	public interface ILicenseContact : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
