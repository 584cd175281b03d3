using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

namespace Welririx.Cashiering
{

	#region RegisterLogCollection

	/// <summary>
	/// The actual collection class that will be used by clients.  
	/// If there is collection logic that needs to be added then this class 
	/// will be modified, not the RegisterLogCollectionBase class.
	/// </summary>
	[Serializable]
	public class RegisterLogCollection : RegisterLogCollectionBase,
		 IRegisterLogCollection
	{
		/// <summary>
		/// Default collection constructor.
		/// </summary>
		public RegisterLogCollection()
		{

		}

		/// <summary>
		/// Deserialize the object across the wire.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public RegisterLogCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}


		// ----------------------------------------------
		#region generated		

		#endregion


	}

	#endregion

}
