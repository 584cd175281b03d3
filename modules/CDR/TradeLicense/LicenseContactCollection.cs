/*
 * Holds the contact rows of one trade licence. The only value it stores itself is APTRADEKEY, kept
 * in a LicenseContactData store; its children are LicenseContact components, and it shares their
 * schema.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.TradeLicense
{
	/// <summary>The contacts of one trade licence (CDR_TRADELICENSE.TRADECONTACT).</summary>
	[Serializable]
	public class LicenseContactCollection : ComponentCollection
	{
		private readonly LicenseContact.LicenseContactData _data = new LicenseContact.LicenseContactData();

		public LicenseContactCollection()
		{
			m_sTableName = "TRADECONTACT";
		}

		/// <summary>
		/// Each member is created as a LicenseContact.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.TradeLicense.LicenseContact"; } }
		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APTRADEKEY": return _data.APTRADEKEY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "APTRADEKEY":
					if (!(value is int)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					_data.APTRADEKEY = (int)value;
					break;
				default:
					return base.SetDataValue(name, value);
			}
			// Unlike LicenseContact.SetDataValue, there is no change check here, so every accepted
			// set clears IsLoaded even when the key is unchanged.
			if (IsEmptyValue(value)) _data.SetNull(name.ToUpper()); else _data.SetNotNull(name.ToUpper());
			IsLoaded = false;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// Shares LicenseContact's cached schema, since both map TRADECONTACT.
			return LicenseContact.GetSchemaTable(out table);
		}
	}
}
