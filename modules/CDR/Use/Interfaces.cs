using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>A land use application, and the cashier payments taken on its fees.</summary>
	public interface IUseApplication : ICommonApplication
	{
		int UseApplicationKey { get; set; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IPropertyInformation Property { get; }
		Result ApplyRegularPayments(IApplicant applicant, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRUsePayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a land use application.</summary>
	public interface IApplicant : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
