/*
 * Maps one BILLING.ACCOUNT row onto a component. AccountData holds the twelve column values, and
 * GetDataValue, SetDataValue, ColumnTypes and the AccountData.Columns array all reach them by the
 * same upper-case column name or index. Writes go through SetDataValue, which checks the value's
 * type, marks the column dirty and null or not null, and resets the loaded state when the key
 * changes. The ResponsibleParty, Address and Contacts getters fetch child components through
 * GetChild and keep their keys in step with this row's foreign key columns. The schema is built
 * once and cached, and GetAccountBalance sums unpaid amounts with a direct query.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.Billing
{
	/// <summary>A billing account (BILLING.ACCOUNT), keyed by ACCOUNTKEY: who is billed, where, and the contacts on it.</summary>
	[Serializable]
	public class Account : Component, IAccount
	{
		/// <summary>
		/// Built on the first GetSchemaTable call and shared by all accounts after that.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the row's values; UnderlyingDataStore hands this same object to callers such as
		/// ServerApplication.Create.
		/// </summary>
		private readonly AccountData _data = new AccountData();

		public Account()
		{
			m_sTableName = "ACCOUNT";
			// ACCOUNTKEY is the column that identifies the row, and it is also the primary key in
			// the schema.
			KeyColumns.Add(new DBRef(m_sTableName, "ACCOUNTKEY"));
			// Starts every field at its null default, so the getters see an unset row until a load
			// happens.
			SetDefaultValues();
		}

		public class AccountData : ComponentData<AccountData>
		{
			/// <summary>
			/// The position of each name here is its column index; ColumnTypes and the base size of
			/// 12 must follow the same order and count.
			/// </summary>
			private static readonly string[] Columns = { "ACCOUNTKEY", "ACCOUNTNUMBER", "LEGACYACCTNO", "ACCOUNTSTATUS", "BLNGSTAT", "RESPPARTY", "ADDRKEY", "PARCELKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ACCOUNTKEY;
			public string ACCOUNTNUMBER;
			public string LEGACYACCTNO;
			public AccountStatus ACCOUNTSTATUS;
			public string BLNGSTAT;
			public int RESPPARTY;
			public int ADDRKEY;
			public int PARCELKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AccountData() : base(12) { }

			/// <summary>
			/// Returns -1 for a name outside the table, which makes SetDataValue pass the name to
			/// the base class; for example, "accountnumber" is upper-cased and gives 1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(AccountData from, AccountData to)
			{
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.ACCOUNTNUMBER = from.ACCOUNTNUMBER;
				to.LEGACYACCTNO = from.LEGACYACCTNO;
				to.ACCOUNTSTATUS = from.ACCOUNTSTATUS;
				to.BLNGSTAT = from.BLNGSTAT;
				to.RESPPARTY = from.RESPPARTY;
				to.ADDRKEY = from.ADDRKEY;
				to.PARCELKEY = from.PARCELKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int AccountKey
		{
			get { return _data.ACCOUNTKEY; }
			set { SetDataValue("ACCOUNTKEY", value); }
		}

		public virtual string Number
		{
			// Loads the row by its key first when CanAutoLoad allows it for this column.
			get { if (CanAutoLoad("ACCOUNTNUMBER")) LoadByKey(); return _data.ACCOUNTNUMBER; }
		}

		/// <summary>The identity of the party that answers for the account.</summary>
		public virtual IContactIdentity ResponsibleParty
		{
			get
			{
				if (CanAutoLoad("RESPPARTY")) LoadByKey();
				// A missing party key becomes 1, the column's schema default; it is written
				// straight into the data, so it is neither marked dirty nor reported as changed.
				if (_data.RESPPARTY == NullDefault.IntDefault)
				{
					_data.RESPPARTY = 1;
					_data.SetNotNull("RESPPARTY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.ContactIdentity", "ResponsibleParty", ref child, true);
				// Code 30 in the first entry means GetChild has only just created the child, so
				// the child takes this row's key; otherwise the key of a found child is copied
				// back through SetDataValue, which changes nothing when the keys already match.
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactIdentity)child).IdentityKey = _data.RESPPARTY;
				else if (child != null)
					SetDataValue("RESPPARTY", ((IContactIdentity)child).IdentityKey);
				return (IContactIdentity)child;
			}
		}

		/// <summary>The service address of the account.</summary>
		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				// Applies the same defaulting and key exchange as ResponsibleParty, here for the
				// address key.
				if (_data.ADDRKEY == NullDefault.IntDefault)
				{
					_data.ADDRKEY = 1;
					_data.SetNotNull("ADDRKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Property.Address", "Address", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IAddress)child).AddressKey = _data.ADDRKEY;
				else if (child != null)
					SetDataValue("ADDRKEY", ((IAddress)child).AddressKey);
				return (IAddress)child;
			}
		}

		public override object GetDataValue(string name)
		{
			// Unknown names fall through to the base class; matching ignores case because the name
			// is upper-cased.
			switch (name.ToUpper())
			{
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "ACCOUNTNUMBER": return _data.ACCOUNTNUMBER;
				case "LEGACYACCTNO": return _data.LEGACYACCTNO;
				case "ACCOUNTSTATUS": return _data.ACCOUNTSTATUS;
				case "BLNGSTAT": return _data.BLNGSTAT;
				case "RESPPARTY": return _data.RESPPARTY;
				case "ADDRKEY": return _data.ADDRKEY;
				case "PARCELKEY": return _data.PARCELKEY;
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
			// The value must be exactly of the column's type: null, or a long given for an int
			// column such as RESPPARTY, fails with 28011 and leaves the field untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Compares against the boxed current value, so setting the same value again marks
			// nothing dirty and raises no change.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "ACCOUNTNUMBER": _data.ACCOUNTNUMBER = (string)value; break;
					case "LEGACYACCTNO": _data.LEGACYACCTNO = (string)value; break;
					case "ACCOUNTSTATUS": _data.ACCOUNTSTATUS = (AccountStatus)value; break;
					case "BLNGSTAT": _data.BLNGSTAT = (string)value; break;
					case "RESPPARTY": _data.RESPPARTY = (int)value; break;
					case "ADDRKEY": _data.ADDRKEY = (int)value; break;
					case "PARCELKEY": _data.PARCELKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is set even when the value is unchanged; an enum of 0, such as the
			// default AccountStatus, counts as null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key means the loaded values no longer belong to it, so the row is marked
				// as not loaded and the parent is notified.
				if (column == "ACCOUNTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Indexed like AccountData's Columns array: entry 0 is the int of ACCOUNTKEY, and entry 3
		/// is the AccountStatus enum.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(AccountStatus), typeof(string), typeof(int), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.ACCOUNTNUMBER = NullDefault.StringDefault;
			_data.LEGACYACCTNO = NullDefault.StringDefault;
			_data.ACCOUNTSTATUS = default(AccountStatus);
			_data.BLNGSTAT = NullDefault.StringDefault;
			_data.RESPPARTY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PARCELKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.ACCOUNT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Builds the schema only once; later calls return the same cached SchemaTable.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ACCOUNT", Owner = "Billing", CommonID = "Account", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.Account", TableType = TableType.Table };
				// A RefTable that starts with ZEQ_ makes IsSequenced true for this key.
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "AccountKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ACCOUNT", ParentObject = t });
				t.Columns.Add("ACCOUNTNUMBER", new SchemaColumn { Name = "ACCOUNTNUMBER", CommonID = "Number", DataType = "V", Length = 27, ParentObject = t });
				t.Columns.Add("LEGACYACCTNO", new SchemaColumn { Name = "LEGACYACCTNO", CommonID = "LegacyAccountNumber", DataType = "V", Length = 27, ParentObject = t });
				t.Columns.Add("ACCOUNTSTATUS", new SchemaColumn { Name = "ACCOUNTSTATUS", CommonID = "Status", DataType = "V", Length = 1, DefaultValue = "A", ParentObject = t });
				t.Columns.Add("BLNGSTAT", new SchemaColumn { Name = "BLNGSTAT", CommonID = "BillingStatus", DataType = "V", Length = 10, ParentObject = t });
				// The schema default "1" matches the 1 that ResponsibleParty and Address put into
				// an unset key.
				t.Columns.Add("RESPPARTY", new SchemaColumn { Name = "RESPPARTY", CommonID = "ResponsibleParty", DataType = "I", DefaultValue = "1", FKey = "Resources.CNTCTID", FKeyAsCommonID = "Resources.ContactIdentity", FKeyColName = "IDKEY", ParentObject = t });
				t.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "Address", DataType = "I", DefaultValue = "1", FKey = "Property.ADDRESS", FKeyAsCommonID = "Property.Address", FKeyColName = "ADDRKEY", ParentObject = t });
				t.Columns.Add("PARCELKEY", new SchemaColumn { Name = "PARCELKEY", CommonID = "Parcel", DataType = "I", DefaultValue = "1", FKey = "Property.PARCEL", FKeyAsCommonID = "Property.Parcel", FKeyColName = "PRCLKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ACCOUNTKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>The name of the responsible party.</summary>
		public virtual string Customer
		{
			get
			{
				IContactIdentity party = ResponsibleParty;
				string name = party.FullName;
				// A blank or whitespace-only FullName falls back to GetFullName, which fills in
				// name by reference.
				if (string.IsNullOrEmpty(name) || name.Trim().Length == 0) party.GetFullName(ref name);
				return name;
			}
		}

		/// <summary>The table of a child collection by its name ("Contacts": BILLING.ACCTCNTC), for query paths.</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Only the exact, case-sensitive name "Contacts" maps to a table; any other name gives
			// an empty string.
			return sFKCommonID == "Contacts" ? "Billing.ACCTCNTC" : "";
		}

		/// <summary>The contacts on the account (BILLING.ACCTCNTC).</summary>
		public virtual IComponentCollection Contacts
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.Billing.AccountContactCollection", "Contacts", ref child, true);
				AccountContactCollection contacts = (AccountContactCollection)child;
				// A collection still tied to an earlier key is emptied and pointed at the current
				// key, so contacts of another account are not shown after AccountKey changes.
				if (contacts.Account != _data.ACCOUNTKEY)
				{
					contacts.Clear();
					contacts.Account = _data.ACCOUNTKEY;
				}
				return contacts;
			}
		}

		/// <summary>The balance of an account: what is still unpaid of its account transactions.</summary>
		public Result GetAccountBalance(int accountKey, ref decimal balance)
		{
			DataSet ds = null;
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@AccountKey", accountKey));
			// Uses the accountKey argument, not this row's key. SUM with COALESCE returns one row
			// of 0 when the account has no transactions, so NoDataFound does not come up here; for
			// example, unpaid amounts of 30 and 12.50 give 42.50.
			Result result = DataServices.ExecSQL(GetProvider(), "SELECT COALESCE(SUM(UNPAIDAMT), 0) AS BALANCE FROM BILLING.ACCTTRAN WHERE ACCOUNTKEY = @AccountKey", parameters, ref ds);
			// When the query fails, balance keeps its incoming value and the 2040 error is
			// returned.
			if (result.IsSuccess && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				balance = Convert.ToDecimal(ds.Tables[0].Rows[0]["BALANCE"]);
			return result;
		}
	}
}
