/*
 * Concrete charge-contact link collection that adds no behaviour; both constructors pass straight
 * through to ChargeContactLinkCollectionBase, including the one used for deserialization.
 */
namespace Welririx.Cashiering
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;
	[Serializable]
	public class ChargeContactLinkCollection : ChargeContactLinkCollectionBase, IChargeContactLinkCollection
	{
		public ChargeContactLinkCollection() : base()
		{
		}
		public ChargeContactLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}	
	}
}
