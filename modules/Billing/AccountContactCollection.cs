/*
 * Holds AccountContact children over the ACCTCNTC table. ACCOUNTKEY is the only column this class
 * stores itself; every other name is passed to ComponentCollection, and the schema comes from
 * AccountContact.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>The contacts of one billing account (BILLING.ACCTCNTC).</summary>
	[Serializable]
	public class AccountContactCollection : ComponentCollection
	{
		private readonly AccountContact.AccountContactData _data = new AccountContact.AccountContactData();

		public AccountContactCollection()
		{
			m_sTableName = "ACCTCNTC";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.AccountContact"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>Loads only the rows whose ACCOUNTKEY equals this value.</summary>
		public virtual int Account
		{
			get { return _data.ACCOUNTKEY; }
			set { SetDataValue("ACCOUNTKEY", value); }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "ACCOUNTKEY":
					// Only a boxed int passes. Null, a long or a string returns error 28011 and
					// leaves the key as it was.
					if (!(value is int)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					// The value is assigned without comparing it to the old one, and no dirty flag
					// is set here.
					_data.ACCOUNTKEY = (int)value;
					break;
				default:
					return base.SetDataValue(name, value);
			}
			if (IsEmptyValue(value)) _data.SetNull(name.ToUpper()); else _data.SetNotNull(name.ToUpper());
			// Every accepted assignment clears IsLoaded, even one that repeats the current value.
			IsLoaded = false;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// Reuses the one cached ACCTCNTC table that AccountContact builds.
			return AccountContact.GetSchemaTable(out table);
		}
	}
}
