/*
 * Defines contracts for three property components, each with a settable integer key plus a
 * read-only identifier, or for addresses a one-line text form with a variant that returns a
 * Result.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Property
{
	/// <summary>A street address.</summary>
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
		string StringRepresentation { get; }
		Result AsString(out string address);
	}

	/// <summary>A parcel of land.</summary>
	public interface IParcel : IComponent
	{
		int ParcelKey { get; set; }
		string ParcelID { get; }
	}

	/// <summary>A property.</summary>
	public interface IPropertyInformation : IComponent
	{
		int PropertyKey { get; set; }
		string PropertyID { get; }
	}
}
