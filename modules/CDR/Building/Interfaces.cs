using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	/// <summary>A building permit application, and the cashier payments taken on its fees.</summary>
	public interface IBuildingApplication : ICommonApplication
	{
		int BuildingApplicationKey { get; set; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IPropertyInformation Property { get; }
		Result ApplyRegularPayments(IApplicant applicant, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRBuildingPayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a building permit application.</summary>
	public interface IApplicant : ICommonApplicant
	{
		int ApplicantKey { get; set; }
	}
}
