/*
 * Maps one row of LICAPPL, a business licence application, onto a component that extends
 * CommonApplication. It holds a nested column store, lazily resolved links to an address and a
 * licensee contact, and entry points for fee payments. GetDataValue and SetDataValue work as in
 * the building application: a case-insensitive lookup, a type check against ColumnTypes, and
 * dirty, null and change tracking. A new APLICKEY marks the component unloaded. When payments are
 * applied, Payer picks the licence contact or the licensee, and the work is then passed to the
 * base class's ApplyPayments.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>A business licence application (CDR_BUSINESSLICENSE.LICAPPL), keyed by APLICKEY.</summary>
	[Serializable]
	public class LicenseApplication : CommonApplication, ILicenseApplication
	{
		/// <summary>
		/// Built by the first GetSchemaTable call and reused by every instance afterwards.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the column values with their dirty and null flags; UnderlyingDataStore exposes
		/// this same object.
		/// </summary>
		private readonly LicenseApplicationData _data = new LicenseApplicationData();

		/// <summary>
		/// Registers APLICKEY as the key column for loading, then sets every field to its
		/// NullDefault sentinel.
		/// </summary>
		public LicenseApplication()
		{
			m_sTableName = "LICAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICKEY"));
			SetDefaultValues();
		}

		public class LicenseApplicationData : ComponentData<LicenseApplicationData>
		{
			/// <summary>
			/// SetDataValue indexes ColumnTypes by position in this array, so both must keep the
			/// same order. For example, CNTCTKEY is at 9 and ColumnTypes[9] is int.
			/// </summary>
			private static readonly string[] Columns = { "APLICKEY", "APKEY", "LICENSENO", "BUSINESSNAME", "DBANAME", "LICENSECAT", "APLICDEFNKEY", "LICSTATUS", "ADDRKEY", "CNTCTKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APLICKEY;
			public int APKEY;
			public string LICENSENO;
			public string BUSINESSNAME;
			public string DBANAME;
			public string LICENSECAT;
			public int APLICDEFNKEY;
			public string LICSTATUS;
			public int ADDRKEY;
			public int CNTCTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// Passes 14, the number of names in Columns.
			/// </summary>
			public LicenseApplicationData() : base(14) { }

			/// <summary>
			/// Matches without regard to case; an unlisted name gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies all fourteen fields one by one.
			/// </summary>
			protected override void Copy(LicenseApplicationData from, LicenseApplicationData to)
			{
				to.APLICKEY = from.APLICKEY;
				to.APKEY = from.APKEY;
				to.LICENSENO = from.LICENSENO;
				to.BUSINESSNAME = from.BUSINESSNAME;
				to.DBANAME = from.DBANAME;
				to.LICENSECAT = from.LICENSECAT;
				to.APLICDEFNKEY = from.APLICDEFNKEY;
				to.LICSTATUS = from.LICSTATUS;
				to.ADDRKEY = from.ADDRKEY;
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
		/// The getter reads the key without auto-loading. The setter goes through SetDataValue, so
		/// a new key marks the component unloaded and notifies the parent.
		/// </summary>
		public virtual int LicenseKey
		{
			get { return _data.APLICKEY; }
			set { SetDataValue("APLICKEY", value); }
		}

		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				// A key still at the null sentinel becomes 1, the schema default for ADDRKEY,
				// written directly and so not marked dirty.
				if (_data.ADDRKEY == NullDefault.IntDefault)
				{
					_data.ADDRKEY = 1;
					_data.SetNotNull("ADDRKEY");
				}
				IComponent child = null;
				// On a no-data-found result, the child takes ADDRKEY as its key. Otherwise a
				// returned child's key is copied back into ADDRKEY through SetDataValue.
				Result r = GetChild("Welririx.Property.Address", "Address", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IAddress)child).AddressKey = _data.ADDRKEY;
				else if (child != null)
					SetDataValue("ADDRKEY", ((IAddress)child).AddressKey);
				return (IAddress)child;
			}
		}

		/// <summary>The contact the licence is issued to.</summary>
		public virtual IContact Licensee
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				// Follows the same steps as Address, using CNTCTKEY and a contact child registered
				// under the name Licensee rather than Contact.
				if (_data.CNTCTKEY == NullDefault.IntDefault)
				{
					_data.CNTCTKEY = 1;
					_data.SetNotNull("CNTCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.Contact", "Licensee", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactBase)child).ContactKey = _data.CNTCTKEY;
				else if (child != null)
					SetDataValue("CNTCTKEY", ((IContactBase)child).ContactKey);
				return (IContact)child;
			}
		}

		/// <summary>
		/// Looks the column up without regard to case; names outside Columns fall through to
		/// CommonApplication.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APLICKEY": return _data.APLICKEY;
				case "APKEY": return _data.APKEY;
				case "LICENSENO": return _data.LICENSENO;
				case "BUSINESSNAME": return _data.BUSINESSNAME;
				case "DBANAME": return _data.DBANAME;
				case "LICENSECAT": return _data.LICENSECAT;
				case "APLICDEFNKEY": return _data.APLICDEFNKEY;
				case "LICSTATUS": return _data.LICSTATUS;
				case "ADDRKEY": return _data.ADDRKEY;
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
			// A value of another runtime type, or null, is refused with error 28011 and the row is
			// left as it was. For example, the int 3 for LICSTATUS is refused because the column
			// expects a string.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values are compared with Equals. Writing the current value back neither
			// dirties the column nor raises a change notice.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APLICKEY": _data.APLICKEY = (int)value; break;
					case "APKEY": _data.APKEY = (int)value; break;
					case "LICENSENO": _data.LICENSENO = (string)value; break;
					case "BUSINESSNAME": _data.BUSINESSNAME = (string)value; break;
					case "DBANAME": _data.DBANAME = (string)value; break;
					case "LICENSECAT": _data.LICENSECAT = (string)value; break;
					case "APLICDEFNKEY": _data.APLICDEFNKEY = (int)value; break;
					case "LICSTATUS": _data.LICSTATUS = (string)value; break;
					case "ADDRKEY": _data.ADDRKEY = (int)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Null state is recorded on every accepted call, even when the value is unchanged.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A different APLICKEY points at another row, so the component is marked unloaded
				// and its parent notified.
				if (column == "APLICKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Same order as Columns: indexes 2 to 5 are the four text columns, and indexes 8 and 9 are
		/// the address and contact keys.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		/// <summary>
		/// Resets all fourteen fields to their sentinels before the base implementation runs.
		/// </summary>
		public override void SetDefaultValues()
		{
			_data.APLICKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.LICENSENO = NullDefault.StringDefault;
			_data.BUSINESSNAME = NullDefault.StringDefault;
			_data.DBANAME = NullDefault.StringDefault;
			_data.LICENSECAT = NullDefault.StringDefault;
			_data.APLICDEFNKEY = NullDefault.IntDefault;
			_data.LICSTATUS = NullDefault.StringDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The CDR_BUSINESSLICENSE.LICAPPL table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once and cached; later calls return the same table.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "LICAPPL", Owner = "CDR.BusinessLicense", CommonID = "LicenseApplication", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.BusinessLicense.LicenseApplication", TableType = TableType.Table };
				t.Columns.Add("APLICKEY", new SchemaColumn { Name = "APLICKEY", CommonID = "LicenseKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_LICAPPL", ParentObject = t });
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "Application", DataType = "I", DefaultValue = "1", FKey = "CDR.AP", FKeyAsCommonID = "CDR.Application", FKeyColName = "APKEY", ParentObject = t });
				t.Columns.Add("LICENSENO", new SchemaColumn { Name = "LICENSENO", CommonID = "LicenseNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("BUSINESSNAME", new SchemaColumn { Name = "BUSINESSNAME", CommonID = "BusinessName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("DBANAME", new SchemaColumn { Name = "DBANAME", CommonID = "DBAName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("LICENSECAT", new SchemaColumn { Name = "LICENSECAT", CommonID = "LicenseCategory", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("APLICDEFNKEY", new SchemaColumn { Name = "APLICDEFNKEY", CommonID = "LicenseType", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("LICSTATUS", new SchemaColumn { Name = "LICSTATUS", CommonID = "Status", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "Address", DataType = "I", DefaultValue = "1", FKey = "Property.ADDRESS", FKeyAsCommonID = "Property.Address", FKeyColName = "ADDRKEY", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Licensee", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// APLICKEY is the primary key here and the key column registered by the
				// constructor.
				t.PrimaryKeyColl.Add("APLICKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Instance hook for the base class; it returns the shared static table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>
		/// Tells the shared CommonApplication logic that this row belongs to the BusinessLicense
		/// family.
		/// </summary>
		protected override CDRProductFamily Family { get { return CDRProductFamily.BusinessLicense; } }
		/// <summary>
		/// Names LicenseContactCollection as the collection holding this application's contacts.
		/// </summary>
		protected override string ContactLinksMoniker { get { return "Welririx.CDR.BusinessLicense.LicenseContactCollection"; } }

		/// <summary>
		/// Applies cashier payments to fees of this application: each payment pays the fees in the
		/// order given, as far as they are unpaid, and is recorded per fee (CDR.FEEPAYMENT).
		/// </summary>
		public Result ApplyRegularPayments(IContact licensee, ILicenseContact licenseContact, ComponentList feePayments, ComponentList fees)
		{
			// The payer is chosen by Payer before the base class's ApplyPayments runs.
			return ApplyPayments(Payer(licensee, licenseContact), feePayments, fees);
		}

		/// <summary>Voids the fee payments of the collection that belong to business licence applications and takes them off their fees.</summary>
		public Result VoidCDRBusinessLicensePayments(IFeePaymentCollection feePayments)
		{
			// All the work happens in the base class's VoidPayments; this method only exposes it
			// under the business licence name.
			return VoidPayments(feePayments);
		}

		/// <summary>Who pays: the licence contact given, or the licensee when the contact is only a placeholder.</summary>
		private static IContact Payer(IContact licensee, ILicenseContact licenseContact)
		{
			// A contact key above 1 counts as a real contact. Keys 0 and 1 are what the contact
			// getters and setters store when there is none. For example, a licence contact whose
			// contact key is 57 pays, while one with key 1, or a null licence contact, leaves the
			// licensee as payer.
			if (licenseContact != null && licenseContact.Contact != null && licenseContact.Contact.ContactKey > 1) return licenseContact.Contact;
			return licensee;
		}
	}
}
