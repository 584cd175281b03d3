/*
 * Holds one ADDRESS row in a typed data record, with column reads by name and type-checked writes
 * that track dirty, null and changed state. It also builds a one-line text form of the address.
 * The text getters load the row by key when allowed, then join house number, street, unit, city,
 * state and postal code, leaving out blank parts. The schema is built once and cached for all
 * instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A street address (PROPERTY.ADDRESS), keyed by ADDRKEY.</summary>
	[Serializable]
	public class Address : Component, IAddress
	{
		private static SchemaTable m_SchemaTable;
		private readonly AddressData _data = new AddressData();

		public Address()
		{
			// Registers the table and its single key column, then resets every field to its
			// NullDefault value.
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			SetDefaultValues();
		}

		public class AddressData : ComponentData<AddressData>
		{
			/// <summary>
			/// Order must match ColumnTypes in the outer class; base(11) equals this array's
			/// length.
			/// </summary>
			private static readonly string[] Columns = { "ADDRKEY", "HOUSENO", "STREETNAME", "UNIT", "CITY", "STATE", "POSTALCODE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ADDRKEY;
			public string HOUSENO;
			public string STREETNAME;
			public string UNIT;
			public string CITY;
			public string STATE;
			public string POSTALCODE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AddressData() : base(11) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Every field is copied by hand, so a new column needs a line here.
			/// </summary>
			protected override void Copy(AddressData from, AddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.HOUSENO = from.HOUSENO;
				to.STREETNAME = from.STREETNAME;
				to.UNIT = from.UNIT;
				to.CITY = from.CITY;
				to.STATE = from.STATE;
				to.POSTALCODE = from.POSTALCODE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Property"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int AddressKey
		{
			get { return _data.ADDRKEY; }
			// Goes through SetDataValue, so a different key clears IsLoaded and notifies the
			// parent.
			set { SetDataValue("ADDRKEY", value); }
		}

		/// <summary>
		/// Lookup ignores case; other names go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDRKEY": return _data.ADDRKEY;
				case "HOUSENO": return _data.HOUSENO;
				case "STREETNAME": return _data.STREETNAME;
				case "UNIT": return _data.UNIT;
				case "CITY": return _data.CITY;
				case "STATE": return _data.STATE;
				case "POSTALCODE": return _data.POSTALCODE;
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
			// A name outside Columns gives -1 and is handed to the base class.
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// Looks up the expected type by the column's position; null, or a value of another
			// type such as a boxed int for CITY, returns error 28011 and nothing is written.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// An equal value skips the dirty flag, the assignment and the change event, but the
			// null flag below is still refreshed.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ADDRKEY": _data.ADDRKEY = (int)value; break;
					case "HOUSENO": _data.HOUSENO = (string)value; break;
					case "STREETNAME": _data.STREETNAME = (string)value; break;
					case "UNIT": _data.UNIT = (string)value; break;
					case "CITY": _data.CITY = (string)value; break;
					case "STATE": _data.STATE = (string)value; break;
					case "POSTALCODE": _data.POSTALCODE = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only the key column resets IsLoaded and calls NotifyParent; other columns only
				// raise the change event.
				if (column == "ADDRKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.HOUSENO = NullDefault.StringDefault;
			_data.STREETNAME = NullDefault.StringDefault;
			_data.UNIT = NullDefault.StringDefault;
			_data.CITY = NullDefault.StringDefault;
			_data.STATE = NullDefault.StringDefault;
			_data.POSTALCODE = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The PROPERTY.ADDRESS table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on first use and then cached statically for every instance.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ADDRESS", Owner = "Property", CommonID = "Address", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.Address", TableType = TableType.Table };
				t.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "AddressKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ADDRESS", ParentObject = t });
				t.Columns.Add("HOUSENO", new SchemaColumn { Name = "HOUSENO", CommonID = "HouseNumber", DataType = "V", Length = 10, ParentObject = t });
				t.Columns.Add("STREETNAME", new SchemaColumn { Name = "STREETNAME", CommonID = "StreetName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("UNIT", new SchemaColumn { Name = "UNIT", CommonID = "Unit", DataType = "V", Length = 10, ParentObject = t });
				t.Columns.Add("CITY", new SchemaColumn { Name = "CITY", CommonID = "City", DataType = "V", Length = 40, ParentObject = t });
				t.Columns.Add("STATE", new SchemaColumn { Name = "STATE", CommonID = "State", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("POSTALCODE", new SchemaColumn { Name = "POSTALCODE", CommonID = "PostalCode", DataType = "V", Length = 15, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// ADDRKEY is the only primary key, matching KeyColumns in the constructor.
				t.PrimaryKeyColl.Add("ADDRKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>The address on one line: "12 Main St Apt 4, Springfield, ST 12345"; empty for the null record.</summary>
		public virtual string StringRepresentation
		{
			get
			{
				// HOUSENO is the column passed to CanAutoLoad; after that the fields are read as
				// they stand.
				if (CanAutoLoad("HOUSENO")) LoadByKey();
				string street = Join(" ", _data.HOUSENO, _data.STREETNAME, _data.UNIT);
				string region = Join(" ", _data.STATE, _data.POSTALCODE);
				// For example, HOUSENO "12", STREETNAME "Main St", UNIT null, CITY null, STATE ""
				// and POSTALCODE "12345" give street "12 Main St" and region "12345", so the
				// result is "12 Main St, 12345"; when every part is blank the result is an empty
				// string.
				return Join(", ", street, _data.CITY, region);
			}
		}

		/// <summary>Gives the address on one line, loading it first when only its key is set.</summary>
		public Result AsString(out string address)
		{
			Result result = Result.Success;
			// The load's Result is kept and returned so that a failed load reaches the caller,
			// which the property alone does not report.
			if (CanAutoLoad("HOUSENO")) result = LoadByKey();
			address = StringRepresentation;
			return result;
		}

		private static string Join(string separator, params string[] parts)
		{
			// Drops null, empty and whitespace-only parts before joining, then trims only the
			// outer ends, so spaces inside a kept part remain.
			return string.Join(separator, Array.FindAll(parts, p => !string.IsNullOrEmpty(p) && p.Trim().Length > 0)).Trim();
		}
	}
}
