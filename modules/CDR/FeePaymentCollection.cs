/*
 * Holds FEEPAYMENT rows, naming Welririx.CDR.FeePayment as the moniker of its children. It borrows
 * FeePayment's schema table and reports its own empty FeePaymentData instance as its data store.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>A list of CDR fee payments (CDR.FEEPAYMENT).</summary>
	[Serializable]
	public class FeePaymentCollection : ComponentCollection, IFeePaymentCollection
	{
		private readonly FeePayment.FeePaymentData _data = new FeePayment.FeePaymentData();

		public FeePaymentCollection()
		{
			m_sTableName = "FEEPAYMENT";
		}

		protected override string ChildMoniker { get { return "Welririx.CDR.FeePayment"; } }
		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// Uses the same cached table that FeePayment itself describes.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return FeePayment.GetSchemaTable(out table);
		}
	}
}
