using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
namespace Welririx.Cashiering
{
	/// <summary>
	/// <para>
	/// The collection, or group, of RegisterHardwareSetup. This collection or group can
	/// be iterated through and will contain many <c>RegisterHardwareSetup</c> objects.
	/// </para>
	/// <para>
	/// Note: <c>RegisterHardwareSetupCollection</c> inherits from <c>RegisterHardwareSetupCollectionBase</c>.
	/// The business logic in this class will not be preserved with future upgrades to the RegisterHardwareSetup
	/// object model in the base Framework.
	/// Make any changes to the business logic in this class only through operations such as: <b>Hide Property</b>,
	/// <b>Force Method</b>, <b>Hide Method</b>, <b>Keep Method Behavior</b> and <b>Append Behavior</b>. These modifications will preserve your
	/// work and ensure that the Business Logic will not be lost during a future upgrade.<br/>
	/// Note: Fields and tables should not be changed under any circumstance.
	/// </para>
	/// This class is the concrete RegisterHardwareSetup.
	/// </summary>
	/// <seealso cref="RegisterHardwareSetupCollectionBase" />
	/// <seealso cref="RegisterHardwareSetupBase" />
    /// <seealso cref="RegisterHardwareSetup" />
    [Serializable()]
    public class RegisterHardwareSetupCollection : RegisterHardwareSetupCollectionBase, IRegisterHardwareSetupCollection
	{
		/// <summary>
		/// RegisterHardwareSetup Constructor, creates a new instance of RegisterHardwareSetupCollection
		/// </summary>
		public RegisterHardwareSetupCollection() : base()
		{
		}

		/// <summary>
		/// RegisterHardwareSetupCollection constructor to create a new instance of a RegisterHardwareSetupCollection using the serialized information and context passed in
		/// </summary>
		/// <param name="info">Serialized Information used to rebuild the instance of RegisterHardwareSetupCollection</param>
		/// <param name="context">The stream_context containing the binary information.</param>
		public RegisterHardwareSetupCollection( SerializationInfo info , StreamingContext context)
		: base( info , context)
		{
		}

		#region Business Methods
		#endregion
	}
}
