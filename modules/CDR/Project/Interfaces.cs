using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>A project application, and the cashier payments taken on its fees.</summary>
	public interface IProjectApplication : ICommonApplication
	{
		int ProjectApplicationKey { get; set; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IPropertyInformation Property { get; }
		Result ApplyRegularPayments(IApplicant applicant, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRProjectPayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a project application.</summary>
	public interface IApplicant : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
