using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>A planning application, and the cashier payments taken on its fees.</summary>
	public interface IPlanningApplication : ICommonApplication
	{
		int PlanningApplicationKey { get; set; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IPropertyInformation Property { get; }
		Result ApplyRegularPayments(IApplicant applicant, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRPlanningPayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a planning application.</summary>
	public interface IApplicant : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
