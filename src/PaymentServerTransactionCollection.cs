using System;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
	/// <summary>
	/// The payment server transactions of one merchant account; the table, key column and parent
	/// link to the account come from the base class.
	/// </summary>
	[Serializable]
	public class PaymentServerTransactionCollection : PaymentServerTransactionCollectionBase, IPaymentServerTransactionCollection
	{
		#region Constructors

		public PaymentServerTransactionCollection() : base()
		{
		}

		/// <summary>
		/// This constructor is needed so the Serializable list can be rebuilt from serialized data.
		/// </summary>
		public PaymentServerTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
