/*
 * Maps one row of the RESOURCES.CNTCTID table, the names and identification values that a contact
 * points to through IDKEY, onto a Component. Values live in a nested data object addressed by a
 * column-name array and a parallel type array. The name properties are read-only and load the row
 * on demand, while all writes go through SetDataValue. A cached static schema describes the table,
 * and GetFullName assembles a display name from the stored name parts rather than from the stored
 * full name.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The identity of a contact (RESOURCES.CNTCTID): its names and identification numbers, keyed by IDKEY.</summary>
	[Serializable]
	public class ContactIdentity : Component, IContactIdentity
	{
		/// <summary>
		/// Cached schema, built on the first GetSchemaTable call and shared by every instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly ContactIdentityData _data = new ContactIdentityData();

		public ContactIdentity()
		{
			m_sTableName = "CNTCTID";
			// IDKEY is the only key column; Contact.Identity sets it through IdentityKey.
			KeyColumns.Add(new DBRef(m_sTableName, "IDKEY"));
			SetDefaultValues();
		}

		public class ContactIdentityData : ComponentData<ContactIdentityData>
		{
			/// <summary>
			/// Must match ColumnTypes position for position; the 12 passed to the base constructor
			/// equals its length.
			/// </summary>
			private static readonly string[] Columns = { "IDKEY", "NAMEFIRST", "NAMEMID", "NAMELAST", "NAMEFULL", "CUSTOMERNO", "IDLAST4", "CONTRACTORID", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int IDKEY;
			public string NAMEFIRST;
			public string NAMEMID;
			public string NAMELAST;
			public string NAMEFULL;
			public string CUSTOMERNO;
			public string IDLAST4;
			public string CONTRACTORID;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public ContactIdentityData() : base(12) { }

			public override int GetColumnIndex(string name)
			{
				// Case is ignored by upper-casing; -1 means the column belongs to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(ContactIdentityData from, ContactIdentityData to)
			{
				// A column added to the data object must be copied here too, or its value is lost
				// on a copy.
				to.IDKEY = from.IDKEY;
				to.NAMEFIRST = from.NAMEFIRST;
				to.NAMEMID = from.NAMEMID;
				to.NAMELAST = from.NAMELAST;
				to.NAMEFULL = from.NAMEFULL;
				to.CUSTOMERNO = from.CUSTOMERNO;
				to.IDLAST4 = from.IDLAST4;
				to.CONTRACTORID = from.CONTRACTORID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int IdentityKey
		{
			// Returns the key without loading, since the key is what a load needs.
			get { return _data.IDKEY; }
			// Goes through SetDataValue, so a new key clears IsLoaded and notifies the parent.
			set { SetDataValue("IDKEY", value); }
		}

		public virtual string FirstName
		{
			// Loads the row first when CanAutoLoad allows; there is no setter, so names change
			// only through SetDataValue.
			get { if (CanAutoLoad("NAMEFIRST")) LoadByKey(); return _data.NAMEFIRST; }
		}

		public virtual string LastName
		{
			get { if (CanAutoLoad("NAMELAST")) LoadByKey(); return _data.NAMELAST; }
		}

		/// <summary>The full name as stored; empty when only the name parts are kept.</summary>
		public virtual string FullName
		{
			// Returns the stored column only; GetFullName builds a name from the parts instead.
			get { if (CanAutoLoad("NAMEFULL")) LoadByKey(); return _data.NAMEFULL; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "IDKEY": return _data.IDKEY;
				case "NAMEFIRST": return _data.NAMEFIRST;
				case "NAMEMID": return _data.NAMEMID;
				case "NAMELAST": return _data.NAMELAST;
				case "NAMEFULL": return _data.NAMEFULL;
				case "CUSTOMERNO": return _data.CUSTOMERNO;
				case "IDLAST4": return _data.IDLAST4;
				case "CONTRACTORID": return _data.CONTRACTORID;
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
			// Every column but IDKEY expects a string or a DateTime; null or another type returns
			// error 28011 with nothing changed.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Value comparison of the boxed values; an equal value is neither marked dirty nor
			// announced.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "IDKEY": _data.IDKEY = (int)value; break;
					case "NAMEFIRST": _data.NAMEFIRST = (string)value; break;
					case "NAMEMID": _data.NAMEMID = (string)value; break;
					case "NAMELAST": _data.NAMELAST = (string)value; break;
					case "NAMEFULL": _data.NAMEFULL = (string)value; break;
					case "CUSTOMERNO": _data.CUSTOMERNO = (string)value; break;
					case "IDLAST4": _data.IDLAST4 = (string)value; break;
					case "CONTRACTORID": _data.CONTRACTORID = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed whether or not the value changed.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only a key change clears IsLoaded and notifies the parent.
				if (column == "IDKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Entry 0 is int for IDKEY; entries 9 and 11 are DateTime for ADDDTTM and MODDTTM; the
		/// rest are strings.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.IDKEY = NullDefault.IntDefault;
			_data.NAMEFIRST = NullDefault.StringDefault;
			_data.NAMEMID = NullDefault.StringDefault;
			_data.NAMELAST = NullDefault.StringDefault;
			_data.NAMEFULL = NullDefault.StringDefault;
			_data.CUSTOMERNO = NullDefault.StringDefault;
			_data.IDLAST4 = NullDefault.StringDefault;
			_data.CONTRACTORID = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.CNTCTID table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once and cached; later calls return the same object.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "CNTCTID", Owner = "Resources", CommonID = "ContactIdentity", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.ContactIdentity", TableType = TableType.Table };
				t.Columns.Add("IDKEY", new SchemaColumn { Name = "IDKEY", CommonID = "IdentityKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_CNTCTID", ParentObject = t });
				t.Columns.Add("NAMEFIRST", new SchemaColumn { Name = "NAMEFIRST", CommonID = "FirstName", DataType = "V", Length = 50, ParentObject = t });
				t.Columns.Add("NAMEMID", new SchemaColumn { Name = "NAMEMID", CommonID = "MiddleName", DataType = "V", Length = 50, ParentObject = t });
				t.Columns.Add("NAMELAST", new SchemaColumn { Name = "NAMELAST", CommonID = "LastName", DataType = "V", Length = 50, ParentObject = t });
				t.Columns.Add("NAMEFULL", new SchemaColumn { Name = "NAMEFULL", CommonID = "FullName", DataType = "V", Length = 150, ParentObject = t });
				t.Columns.Add("CUSTOMERNO", new SchemaColumn { Name = "CUSTOMERNO", CommonID = "CustomerNumber", DataType = "V", Length = 30, ParentObject = t });
				// IDLAST4 holds at most 4 characters.
				t.Columns.Add("IDLAST4", new SchemaColumn { Name = "IDLAST4", CommonID = "IDLast4", DataType = "V", Length = 4, ParentObject = t });
				t.Columns.Add("CONTRACTORID", new SchemaColumn { Name = "CONTRACTORID", CommonID = "ContractorId", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("IDKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>Builds the full name from the first, middle and last names.</summary>
		public Result GetFullName(ref string fullName)
		{
			// Only the NAMEFIRST check decides whether to load; all three parts then come from
			// that one load.
			if (CanAutoLoad("NAMEFIRST")) LoadByKey();
			string[] parts = { _data.NAMEFIRST, _data.NAMEMID, _data.NAMELAST };
			// Drops null, empty and all-blank parts, joins the rest with single spaces and trims
			// the ends: first "X", middle " ", last "Y" gives "X Y"; with every part empty the
			// result is an empty string.
			fullName = string.Join(" ", Array.FindAll(parts, p => !string.IsNullOrEmpty(p) && p.Trim().Length > 0)).Trim();
			return Result.Success;
		}
	}
}
