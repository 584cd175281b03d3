/*
 * Maps one TRADECONTACT row to a component. LicenseContactData holds the ten column values, and
 * GetDataValue and SetDataValue read and write them by column name. The Contact, IsPrimary and
 * IsRespAccountHolder properties load the row on demand before reading. SetDataValue checks each
 * value against ColumnTypes, marks a column dirty only when its value differs, and keeps the
 * column's null state in step. GetSchemaTable builds the table description once and caches it in a
 * static field, which LicenseContactCollection also uses. The Columns array, ColumnTypes, the
 * switch cases and the schema columns all list the same columns, and Columns and ColumnTypes must
 * stay in the same order.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.TradeLicense
{
	/// <summary>A contact on a trade licence (CDR_TRADELICENSE.TRADECONTACT), keyed by APTRADECONTACTKEY, with the capacity it has there.</summary>
	[Serializable]
	public class LicenseContact : Component, ILicenseContact
	{
		/// <summary>
		/// Built on the first call to GetSchemaTable and then shared by every instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds this row's values; the base class reaches it through UnderlyingDataStore.
		/// </summary>
		private readonly LicenseContactData _data = new LicenseContactData();

		public LicenseContact()
		{
			m_sTableName = "TRADECONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONTACTKEY"));
			// Starts every field at its NullDefault sentinel before any load happens.
			SetDefaultValues();
		}

		public class LicenseContactData : ComponentData<LicenseContactData>
		{
			/// <summary>
			/// A column's position in this array is the index SetDataValue uses to pick its
			/// expected type from ColumnTypes, so the two arrays must keep the same order.
			/// </summary>
			private static readonly string[] Columns = { "APTRADECONTACTKEY", "APTRADEKEY", "CNTCTKEY", "CAPACITY", "ISPRIMARY", "ISRESPACCT", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APTRADECONTACTKEY;
			public int APTRADEKEY;
			public int CNTCTKEY;
			public string CAPACITY;
			public bool ISPRIMARY;
			public bool ISRESPACCT;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 10 passed to the base matches the number of entries in Columns.
			/// </summary>
			public LicenseContactData() : base(10) { }

			public override int GetColumnIndex(string name)
			{
				// The lookup ignores case and returns -1 for a name that is not a column, which
				// SetDataValue then hands to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(LicenseContactData from, LicenseContactData to)
			{
				to.APTRADECONTACTKEY = from.APTRADECONTACTKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.CAPACITY = from.CAPACITY;
				to.ISPRIMARY = from.ISPRIMARY;
				to.ISRESPACCT = from.ISRESPACCT;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int ApplicantKey
		{
			get { return _data.APTRADECONTACTKEY; }
			set { SetDataValue("APTRADECONTACTKEY", value); }
		}

		public virtual IContact Contact
		{
			get
			{
				// Loads the row first when CanAutoLoad allows it for CNTCTKEY, so the key is
				// current before the child is fetched.
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				// An unset key becomes 1, the column's schema default, and is marked not null
				// directly on the store, so this step neither marks the row dirty nor raises a
				// property change.
				if (_data.CNTCTKEY == NullDefault.IntDefault)
				{
					_data.CNTCTKEY = 1;
					_data.SetNotNull("CNTCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
				// When no contact row was found, the new child takes this row's key; otherwise the
				// row's key is taken from the child, which marks it dirty only if the two differ.
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactBase)child).ContactKey = _data.CNTCTKEY;
				else if (child != null)
					SetDataValue("CNTCTKEY", ((IContactBase)child).ContactKey);
				return (IContact)child;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				// A null contact, or one with key 0, detaches the child and falls back to key 1;
				// assigning a contact with key 42 instead attaches it and stores 42 in CNTCTKEY.
				if (value == null || ((IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					SetDataValue("CNTCTKEY", 1);
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					SetDataValue("CNTCTKEY", ((IContactBase)value).ContactKey);
				}
			}
		}

		public virtual bool IsPrimary
		{
			get { if (CanAutoLoad("ISPRIMARY")) LoadByKey(); return _data.ISPRIMARY; }
		}

		public virtual bool IsRespAccountHolder
		{
			get { if (CanAutoLoad("ISRESPACCT")) LoadByKey(); return _data.ISRESPACCT; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APTRADECONTACTKEY": return _data.APTRADECONTACTKEY;
				case "APTRADEKEY": return _data.APTRADEKEY;
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "CAPACITY": return _data.CAPACITY;
				case "ISPRIMARY": return _data.ISPRIMARY;
				case "ISRESPACCT": return _data.ISRESPACCT;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			// Column names are matched in upper case, so "capacity" and "CAPACITY" address the
			// same field.
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// The value must already be of the column's type: an int passed for CAPACITY, a long
			// for an int key, or null for any column fails with error 28011 and leaves the store
			// untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equals compares boxed values, so setting 5 over a stored 5 counts as unchanged:
			// nothing is marked dirty and no change event fires.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APTRADECONTACTKEY": _data.APTRADECONTACTKEY = (int)value; break;
					case "APTRADEKEY": _data.APTRADEKEY = (int)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "CAPACITY": _data.CAPACITY = (string)value; break;
					case "ISPRIMARY": _data.ISPRIMARY = (bool)value; break;
					case "ISRESPACCT": _data.ISRESPACCT = (bool)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed on every accepted call, whether or not the value changed.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new primary key means the held values belong to another row, so the component
				// is marked unloaded and its parent is notified.
				if (column == "APTRADECONTACTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Follows the order of Columns: index 3 (CAPACITY) is string, and indexes 4 and 5 are
		/// bool.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(string), typeof(bool), typeof(bool), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.APTRADECONTACTKEY = NullDefault.IntDefault;
			_data.APTRADEKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.CAPACITY = NullDefault.StringDefault;
			_data.ISPRIMARY = NullDefault.BoolDefault;
			_data.ISRESPACCT = NullDefault.BoolDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The CDR_TRADELICENSE.TRADECONTACT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built only once; every later call returns the cached instance.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "TRADECONTACT", Owner = "CDR.TradeLicense", CommonID = "LicenseContact", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.TradeLicense.LicenseContact", TableType = TableType.Table };
				// The primary key column; the columns added here are the same ones listed in
				// LicenseContactData.Columns.
				t.Columns.Add("APTRADECONTACTKEY", new SchemaColumn { Name = "APTRADECONTACTKEY", CommonID = "ApplicantKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_TRADECONTACT", ParentObject = t });
				t.Columns.Add("APTRADEKEY", new SchemaColumn { Name = "APTRADEKEY", CommonID = "TradeLicense", DataType = "I", DefaultValue = "1", FKey = "CDR.TradeLicense.TRADELICENSE", FKeyAsCommonID = "CDR.TradeLicense.TradeLicense", FKeyColName = "APTRADEKEY", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Contact", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("CAPACITY", new SchemaColumn { Name = "CAPACITY", CommonID = "Capacity", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ISPRIMARY", new SchemaColumn { Name = "ISPRIMARY", CommonID = "IsPrimaryContact", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("ISRESPACCT", new SchemaColumn { Name = "ISRESPACCT", CommonID = "IsRespAccountHolder", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("APTRADECONTACTKEY");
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
