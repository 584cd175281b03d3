/*
 * Exposes billing account rows as a component collection: it names ACCOUNT as its table and
 * Welririx.Billing.Account as its child moniker, and borrows both the schema table and the
 * data-store type from Account rather than defining its own.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A list of billing accounts (BILLING.ACCOUNT).</summary>
	[Serializable]
	public class AccountCollection : ComponentCollection, IAccountCollection
	{
		private readonly Account.AccountData _data = new Account.AccountData();

		public AccountCollection()
		{
			m_sTableName = "ACCOUNT";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.Account"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return Account.GetSchemaTable(out table);
		}
	}
}
