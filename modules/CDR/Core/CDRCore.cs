namespace Welririx.CDR.Core
{
	/// <summary>Names of the CDR module.</summary>
	public static class CDRCore
	{
		/// <summary>The family that CDR common IDs are resolved in ("FeePayment.PAYMENTSTATUS").</summary>
		public const string ModuleName = "CDR";
	}
}
