using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Data.Common;

namespace Welririx.Cashiering
{
	/// <summary>
	/// CashieringDetailTypeCollection
	/// </summary>	
	[Serializable()]
	public class CashieringDetailTypeCollection: CashieringDetailTypeCollectionBase, ICashieringDetailTypeCollection
	{

		/// <summary>
		/// CashieringDetailTypeCollection default constructor.
		/// </summary>
        public CashieringDetailTypeCollection() : base(){}
		/// <summary>
		/// CashieringDetailTypeCollection constructor.
		/// </summary>
		/// <param name="info">Serialization info for the binary formatter.</param>
        public CashieringDetailTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context){}
	} // end of CashieringDetailTypeCollection
} // end of namespace Welririx.Cashiering
