using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.CodeEnforcement
{
	/// <summary>A code enforcement case, and the cashier payments taken on its fees.</summary>
	public interface ICase : ICommonApplication
	{
		int CaseKey { get; set; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IPropertyInformation Property { get; }
		Result ApplyRegularPayments(ICaseContact caseContact, ComponentList feePayments, ComponentList fees);
		Result ProcessNextState();
		Result VoidCDRCasePayments(IFeePaymentCollection feePayments);
	}

	/// <summary>A contact on a code enforcement case.</summary>
	public interface ICaseContact : ICommonApplicant
	{
		int CaseContactKey { get; set; }
	}
}
