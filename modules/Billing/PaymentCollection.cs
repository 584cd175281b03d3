/*
 * Holds a list of billing payments from the PAYMENT table. It names Welririx.Billing.Payment as
 * its child moniker and reuses Payment's data record and schema instead of defining its own.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A list of billing payments (BILLING.PAYMENT).</summary>
	[Serializable]
	public class PaymentCollection : ComponentCollection, IPaymentCollection
	{
		private readonly Payment.PaymentData _data = new Payment.PaymentData();

		public PaymentCollection()
		{
			m_sTableName = "PAYMENT";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.Payment"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// Both the collection and a single payment report one shared table description.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return Payment.GetSchemaTable(out table);
		}
	}
}
