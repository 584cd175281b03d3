/*
 * Maps one TRADELICENSE row to a CommonApplication and routes cashier payments on its fees.
 * TradeLicenseData holds the eleven column values. GetDataValue, SetDataValue, SetDefaultValues
 * and the cached schema follow the same pattern as LicenseContact, with Columns and ColumnTypes
 * kept in the same order. Licensee resolves the contact in CNTCTKEY as a child component, loading
 * the row first when allowed. ApplyRegularPayments and VoidCDRTradePayments pass their work to the
 * inherited ApplyPayments and VoidPayments; ApplyRegularPayments first picks who pays with Payer.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.TradeLicense
{
	/// <summary>A trade licence (CDR_TRADELICENSE.TRADELICENSE), keyed by APTRADEKEY.</summary>
	[Serializable]
	public class TradeLicense : CommonApplication, ITradeLicense
	{
		/// <summary>
		/// Shared by every instance once GetSchemaTable has built it.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly TradeLicenseData _data = new TradeLicenseData();

		public TradeLicense()
		{
			m_sTableName = "TRADELICENSE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEKEY"));
			SetDefaultValues();
		}

		public class TradeLicenseData : ComponentData<TradeLicenseData>
		{
			/// <summary>
			/// The position here is also the index into ColumnTypes. APTRADEKEY, APKEY,
			/// APTRADEDEFNKEY and CNTCTKEY are int, ADDDTTM and MODDTTM are DateTime, and the rest
			/// are string.
			/// </summary>
			private static readonly string[] Columns = { "APTRADEKEY", "APKEY", "LICENSENO", "LICENSECAT", "APTRADEDEFNKEY", "TRADELICSTATUS", "CNTCTKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APTRADEKEY;
			public int APKEY;
			public string LICENSENO;
			public string LICENSECAT;
			public int APTRADEDEFNKEY;
			public string TRADELICSTATUS;
			public int CNTCTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 11 passed to the base matches the number of entries in Columns.
			/// </summary>
			public TradeLicenseData() : base(11) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(TradeLicenseData from, TradeLicenseData to)
			{
				to.APTRADEKEY = from.APTRADEKEY;
				to.APKEY = from.APKEY;
				to.LICENSENO = from.LICENSENO;
				to.LICENSECAT = from.LICENSECAT;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.TRADELICSTATUS = from.TRADELICSTATUS;
				to.CNTCTKEY = from.CNTCTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// The getter reads the field directly, without autoload; the setter goes through
		/// SetDataValue, so a new key marks the licence unloaded.
		/// </summary>
		public virtual int TradeLicenseKey
		{
			get { return _data.APTRADEKEY; }
			set { SetDataValue("APTRADEKEY", value); }
		}

		/// <summary>The contact the licence is issued to.</summary>
		public virtual IContact Licensee
		{
			get
			{
				// Loads the row first when CanAutoLoad allows it, so CNTCTKEY holds the stored
				// licensee before the child is fetched.
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				// An unset key is replaced by 1, the schema default for CNTCTKEY, and is marked
				// not null without marking the row dirty.
				if (_data.CNTCTKEY == NullDefault.IntDefault)
				{
					_data.CNTCTKEY = 1;
					_data.SetNotNull("CNTCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.Contact", "Licensee", ref child, true);
				// If no contact row was found, the child takes this licence's key; if one was
				// found, the licence's key is synced to the child's. Licensee has no setter here.
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactBase)child).ContactKey = _data.CNTCTKEY;
				else if (child != null)
					SetDataValue("CNTCTKEY", ((IContactBase)child).ContactKey);
				return (IContact)child;
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APTRADEKEY": return _data.APTRADEKEY;
				case "APKEY": return _data.APKEY;
				case "LICENSENO": return _data.LICENSENO;
				case "LICENSECAT": return _data.LICENSECAT;
				case "APTRADEDEFNKEY": return _data.APTRADEDEFNKEY;
				case "TRADELICSTATUS": return _data.TRADELICSTATUS;
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// Rejects any value not already of the column's type, including null, with error
			// 28011; for example, the string "12" for APKEY fails.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equal boxed values count as unchanged and raise no event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APTRADEKEY": _data.APTRADEKEY = (int)value; break;
					case "APKEY": _data.APKEY = (int)value; break;
					case "LICENSENO": _data.LICENSENO = (string)value; break;
					case "LICENSECAT": _data.LICENSECAT = (string)value; break;
					case "APTRADEDEFNKEY": _data.APTRADEDEFNKEY = (int)value; break;
					case "TRADELICSTATUS": _data.TRADELICSTATUS = (string)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is updated on every accepted call.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Changing the primary key separates the component from the row it loaded, so
				// IsLoaded is cleared and the parent is notified.
				if (column == "APTRADEKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(string), typeof(string), typeof(int), typeof(string), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.APTRADEKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.LICENSENO = NullDefault.StringDefault;
			_data.LICENSECAT = NullDefault.StringDefault;
			_data.APTRADEDEFNKEY = NullDefault.IntDefault;
			_data.TRADELICSTATUS = NullDefault.StringDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The CDR_TRADELICENSE.TRADELICENSE table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built lazily and cached in m_SchemaTable.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "TRADELICENSE", Owner = "CDR.TradeLicense", CommonID = "TradeLicense", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.TradeLicense.TradeLicense", TableType = TableType.Table };
				// TRADELICENSE is keyed by APTRADEKEY, and APKEY is a foreign key to the CDR
				// application row.
				t.Columns.Add("APTRADEKEY", new SchemaColumn { Name = "APTRADEKEY", CommonID = "TradeLicenseKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_TRADELICENSE", ParentObject = t });
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "Application", DataType = "I", DefaultValue = "1", FKey = "CDR.AP", FKeyAsCommonID = "CDR.Application", FKeyColName = "APKEY", ParentObject = t });
				t.Columns.Add("LICENSENO", new SchemaColumn { Name = "LICENSENO", CommonID = "LicenseNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("LICENSECAT", new SchemaColumn { Name = "LICENSECAT", CommonID = "LicenseCategory", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("APTRADEDEFNKEY", new SchemaColumn { Name = "APTRADEDEFNKEY", CommonID = "LicenseType", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("TRADELICSTATUS", new SchemaColumn { Name = "TRADELICSTATUS", CommonID = "Status", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Licensee", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("APTRADEKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>
		/// Reports CDRProductFamily.TradeLicense to the base class.
		/// </summary>
		protected override CDRProductFamily Family { get { return CDRProductFamily.TradeLicense; } }
		/// <summary>
		/// Names LicenseContactCollection as the collection type for the licence's contacts.
		/// </summary>
		protected override string ContactLinksMoniker { get { return "Welririx.CDR.TradeLicense.LicenseContactCollection"; } }

		/// <summary>
		/// Applies cashier payments to fees of this application: each payment pays the fees in the
		/// order given, as far as they are unpaid, and is recorded per fee (CDR.FEEPAYMENT).
		/// </summary>
		public Result ApplyRegularPayments(IContact licensee, ILicenseContact licenseContact, ComponentList feePayments, ComponentList fees)
		{
			// The payer is chosen before any payment is applied, so a placeholder licence contact
			// is never passed on as the payer.
			return ApplyPayments(Payer(licensee, licenseContact), feePayments, fees);
		}

		/// <summary>Voids the fee payments of the collection that belong to trade licences and takes them off their fees.</summary>
		public Result VoidCDRTradePayments(IFeePaymentCollection feePayments)
		{
			// Passes the collection as given to the inherited VoidPayments.
			return VoidPayments(feePayments);
		}

		/// <summary>Who pays: the licence contact given, or the licensee when the contact is only a placeholder.</summary>
		private static IContact Payer(IContact licensee, ILicenseContact licenseContact)
		{
			// A contact key above 1 is taken as a real contact. For example, key 57 on the licence
			// contact makes that contact pay, while key 1 or an unset contact falls back to
			// licensee, which may itself be null. Each read of Contact reruns its getter, autoload
			// included.
			if (licenseContact != null && licenseContact.Contact != null && licenseContact.Contact.ContactKey > 1) return licenseContact.Contact;
			return licensee;
		}
	}
}
