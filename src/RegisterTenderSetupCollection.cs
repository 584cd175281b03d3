using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	/// <summary>
	/// This class can be used to extend the functionality of the <see cref="RegisterTenderSetupCollectionBase"/> class.
	/// <para>This class is designed to support being serialized.</para>
	/// </summary>
	[Serializable]
	
	public class RegisterTenderSetupCollection : RegisterTenderSetupCollectionBase, IRegisterTenderSetupCollection
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetupCollection" /> class.
		/// </summary>
		public RegisterTenderSetupCollection() : base()
		{
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetupCollection" /> class.
		/// </summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		public RegisterTenderSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
