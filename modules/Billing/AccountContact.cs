/*
 * Maps one ACCTCNTC row, which links a billing account to a contact, onto a component. The values
 * live in the nested AccountContactData fields. GetDataValue and SetDataValue route by upper-cased
 * column name. SetDataValue validates a value against the ColumnTypes entry at that column's index
 * in the Columns array, so the Columns array, the ColumnTypes array and the field list must stay
 * in the same order. The Contact property reaches the linked contact through GetChild.
 * GetSchemaTable builds the table description once and keeps it in a static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Billing
{
	/// <summary>A contact on a billing account (BILLING.ACCTCNTC), keyed by ACCTCNTCKEY.</summary>
	[Serializable]
	public class AccountContact : Component, IAccountContact
	{
		private static SchemaTable m_SchemaTable;
		private readonly AccountContactData _data = new AccountContactData();

		public AccountContact()
		{
			m_sTableName = "ACCTCNTC";
			// Only ACCTCNTCKEY is registered, matching the single primary-key column in the schema
			// below.
			KeyColumns.Add(new DBRef(m_sTableName, "ACCTCNTCKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Plain field storage. Its seven fields mirror the Columns array, and base(7) passes that
		/// count. Adding a column means changing the array, the fields, Copy, the count and the
		/// outer ColumnTypes array together.
		/// </summary>
		public class AccountContactData : ComponentData<AccountContactData>
		{
			private static readonly string[] Columns = { "ACCTCNTCKEY", "ACCOUNTKEY", "CNTCTKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ACCTCNTCKEY;
			public int ACCOUNTKEY;
			public int CNTCTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AccountContactData() : base(7) { }

			public override int GetColumnIndex(string name)
			{
				// Lookup ignores case. An unknown name gives -1, which SetDataValue takes as its
				// cue to hand the call to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(AccountContactData from, AccountContactData to)
			{
				to.ACCTCNTCKEY = from.ACCTCNTCKEY;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual IContact Contact
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				// A CNTCTKEY still at the NullDefault sentinel becomes 1, the schema's declared
				// default. Because the field is written directly, it is not marked dirty and no
				// property change is raised.
				if (_data.CNTCTKEY == NullDefault.IntDefault)
				{
					_data.CNTCTKEY = 1;
					_data.SetNotNull("CNTCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
				// On a NoDataFoundCode result, this row's key is pushed into the returned child.
				// On any other result that yields a child, the child's key is copied back through
				// SetDataValue, which leaves the row clean when the keys already match.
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
				case "ACCTCNTCKEY": return _data.ACCTCNTCKEY;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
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
			// IsInstanceOfType is false for null and for any other boxed type. So
			// SetDataValue("ACCOUNTKEY", 5L), or a null value, returns error 28011 and changes
			// nothing.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values are compared with object.Equals. Setting ACCOUNTKEY to 7 when it
			// already holds 7 leaves changed false, so there is no dirty flag and no event, though
			// the null flag below is still refreshed.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ACCTCNTCKEY": _data.ACCTCNTCKEY = (int)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new primary key clears IsLoaded and calls NotifyParent before the
				// property-changed event fires.
				if (column == "ACCTCNTCKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ACCTCNTCKEY = NullDefault.IntDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.ACCTCNTC table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on the first call only. Later calls return the same SchemaTable instance, so
			// every caller shares it.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ACCTCNTC", Owner = "Billing", CommonID = "AccountContact", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.AccountContact", TableType = TableType.Table };
				t.Columns.Add("ACCTCNTCKEY", new SchemaColumn { Name = "ACCTCNTCKEY", CommonID = "AccountContactKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ACCTCNTC", ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Contact", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ACCTCNTCKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}
	}
}
