using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Cashiering;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Collection of <see cref="RegisterTransactionEscrowPaymentLink"/> business objects.
	/// </summary>
	[ Serializable() ]
	public class RegisterTransactionEscrowPaymentLinkCollection : RegisterTransactionEscrowPaymentLinkCollectionBase, IRegisterTransactionEscrowPaymentLinkCollection
	{
		/// <summary>
		/// Takes no arguments and adds nothing; table, key columns and parent linkage come from the
		/// base constructor.
		/// </summary>
		public RegisterTransactionEscrowPaymentLinkCollection() : base() {	}

		/// <summary>
		/// Constructor which loads the serialized remote items.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		public RegisterTransactionEscrowPaymentLinkCollection(SerializationInfo info, StreamingContext context) 
			: base(info, context) { }
	}
}
