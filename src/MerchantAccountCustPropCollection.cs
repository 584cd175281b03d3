/*
 * Serializable concrete collection whose constructors only pass through to the base, which sets
 * the table, key column, parent linkage and default values.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	[Serializable]
	public class MerchantAccountCustPropCollection : MerchantAccountCustPropCollectionBase, IMerchantAccountCustPropCollection
	{
		#region Constructors

		public MerchantAccountCustPropCollection() : base(){}
		public MerchantAccountCustPropCollection(SerializationInfo info, StreamingContext context) : base(info, context){}

		#endregion
	}
}
