/*
 * Maps one row of the RESOURCES.CONTACT table onto a Component, with a nested data object, a
 * column-name array and a parallel type array, and every property going through GetDataValue and
 * SetDataValue by column name. The Identity property links the contact to its ContactIdentity
 * child through IDKEY, filling in a link when none is set. A cached static schema is shared with
 * ContactCollection. Position is a plain in-memory field outside the column set that marks the
 * role a contact was read for.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A contact (RESOURCES.CONTACT): a person or business the agency deals with, keyed by CNTCTKEY; the name is on its identity (RESOURCES.CNTCTID).</summary>
	[Serializable]
	public class Contact : Component, IContact
	{
		/// <summary>
		/// Cached schema, built on the first GetSchemaTable call; ContactCollection reads the same
		/// object through Contact.GetSchemaTable.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly ContactData _data = new ContactData();
		/// <summary>
		/// Kept outside ContactData, so SetDataValue never writes it, Copy never copies it, and it
		/// has no schema column; it starts empty.
		/// </summary>
		private string _position = string.Empty;

		public Contact()
		{
			m_sTableName = "CONTACT";
			// CNTCTKEY is the only key column; only a change to it resets the loaded state in
			// SetDataValue.
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public class ContactData : ComponentData<ContactData>
		{
			/// <summary>
			/// Must stay in the same order as ColumnTypes, since SetDataValue uses an index from
			/// this array to pick the expected type; the 13 passed to the base constructor equals
			/// its length.
			/// </summary>
			private static readonly string[] Columns = { "CNTCTKEY", "IDKEY", "EMAIL", "DAYPHN", "EVEPHN", "FAX", "MOBILE", "EFFDATE", "EXPDATE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int CNTCTKEY;
			public int IDKEY;
			public string EMAIL;
			public string DAYPHN;
			public string EVEPHN;
			public string FAX;
			public string MOBILE;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public ContactData() : base(13) { }

			public override int GetColumnIndex(string name)
			{
				// Upper-cases the name; -1 for a name not listed sends SetDataValue to the base
				// class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(ContactData from, ContactData to)
			{
				// A column added to ContactData must also be copied here, or its value is dropped
				// when the data is copied.
				to.CNTCTKEY = from.CNTCTKEY;
				to.IDKEY = from.IDKEY;
				to.EMAIL = from.EMAIL;
				to.DAYPHN = from.DAYPHN;
				to.EVEPHN = from.EVEPHN;
				to.FAX = from.FAX;
				to.MOBILE = from.MOBILE;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int ContactKey
		{
			get { return _data.CNTCTKEY; }
			set { SetDataValue("CNTCTKEY", value); }
		}

		/// <summary>The name and identification of the contact.</summary>
		public virtual IContactIdentity Identity
		{
			get
			{
				// Loads the row first so IDKEY holds the stored link rather than a default.
				if (CanAutoLoad("IDKEY")) LoadByKey();
				if (_data.IDKEY == NullDefault.IntDefault)
				{
					// With no identity linked, IDKEY is set straight on the data object to 1, the
					// IDKEY column's schema default. This skips SetDataValue, so the column is
					// flagged not null but is not marked dirty and raises no change event.
					_data.IDKEY = 1;
					_data.SetNotNull("IDKEY");
				}
				IComponent child = null;
				// Fetches the ContactIdentity child registered under the name Identity; the first
				// entry of the result tells whether its row was found.
				Result r = GetChild("Welririx.Resources.ContactIdentity", "Identity", ref child, true);
				// If the child's row was not found, the child takes this contact's IDKEY;
				// otherwise a child that exists passes its key back through SetDataValue, which
				// marks IDKEY dirty only when the value differs.
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactIdentity)child).IdentityKey = _data.IDKEY;
				else if (child != null)
					SetDataValue("IDKEY", ((IContactIdentity)child).IdentityKey);
				return (IContactIdentity)child;
			}
		}

		public override bool IsEffective
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				DateTime today = ServerApplication.GetDateNow().Date;
				// Whole-day, inclusive bounds; a bound at NullDefault.DateTimeDefault is open on
				// that side.
				return (_data.EXPDATE == NullDefault.DateTimeDefault || _data.EXPDATE.Date >= today)
					&& (_data.EFFDATE == NullDefault.DateTimeDefault || _data.EFFDATE.Date <= today);
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "IDKEY": return _data.IDKEY;
				case "EMAIL": return _data.EMAIL;
				case "DAYPHN": return _data.DAYPHN;
				case "EVEPHN": return _data.EVEPHN;
				case "FAX": return _data.FAX;
				case "MOBILE": return _data.MOBILE;
				case "EFFDATE": return _data.EFFDATE;
				case "EXPDATE": return _data.EXPDATE;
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
			// Null, or a value of the wrong type such as a string for IDKEY, returns error 28011
			// before anything changes.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values compare by value, so setting the same key or text again counts as no
			// change.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "IDKEY": _data.IDKEY = (int)value; break;
					case "EMAIL": _data.EMAIL = (string)value; break;
					case "DAYPHN": _data.DAYPHN = (string)value; break;
					case "EVEPHN": _data.EVEPHN = (string)value; break;
					case "FAX": _data.FAX = (string)value; break;
					case "MOBILE": _data.MOBILE = (string)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed on every accepted call, changed or not.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only a change of CNTCTKEY clears IsLoaded and notifies the parent; a change of
				// IDKEY just marks the column and raises the event.
				if (column == "CNTCTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Parallel to ContactData.Columns; the second entry is int because IDKEY is a key into the
		/// identity table.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.IDKEY = NullDefault.IntDefault;
			_data.EMAIL = NullDefault.StringDefault;
			_data.DAYPHN = NullDefault.StringDefault;
			_data.EVEPHN = NullDefault.StringDefault;
			_data.FAX = NullDefault.StringDefault;
			_data.MOBILE = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.CONTACT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on the first call only, then returned from the cache.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "CONTACT", Owner = "Resources", CommonID = "Contact", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Contact", TableType = TableType.Table };
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "ContactKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_CONTACT", ParentObject = t });
				// IDKEY points to Resources.CNTCTID by its IDKEY column, with the schema default 1
				// that the Identity getter also uses.
				t.Columns.Add("IDKEY", new SchemaColumn { Name = "IDKEY", CommonID = "Identity", DataType = "I", DefaultValue = "1", FKey = "Resources.CNTCTID", FKeyAsCommonID = "Resources.ContactIdentity", FKeyColName = "IDKEY", ParentObject = t });
				t.Columns.Add("EMAIL", new SchemaColumn { Name = "EMAIL", CommonID = "EMailAddress", DataType = "V", Length = 100, ParentObject = t });
				t.Columns.Add("DAYPHN", new SchemaColumn { Name = "DAYPHN", CommonID = "DayPhone", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("EVEPHN", new SchemaColumn { Name = "EVEPHN", CommonID = "EveningPhone", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("FAX", new SchemaColumn { Name = "FAX", CommonID = "FaxNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("MOBILE", new SchemaColumn { Name = "MOBILE", CommonID = "MobileNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("CNTCTKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>The capacity in which the contact takes part in what it was read for ("Primary" or empty); not stored.</summary>
		public virtual string Position
		{
			get { return _position; }
			// Null becomes an empty string, so callers such as ContactCollection.AddUnique can
			// compare with "Primary" without a null check.
			set { _position = value ?? string.Empty; }
		}
	}
}
