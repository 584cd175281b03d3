/*
 * Serializable merchant account collection whose behavior all comes from its base, adding only
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
	[Serializable]
	public class MerchantAccountCollection : MerchantAccountCollectionBase, IMerchantAccountCollection
	{ 
		public MerchantAccountCollection() {}

		/// <summary>
		/// Used by serialization; the base constructor restores table, key column and parent
		/// linkage.
		/// </summary>
		public MerchantAccountCollection(SerializationInfo info, StreamingContext context) : base(info, context){ }

	}
}
