/*
 * Holds one PROPERTYINFORMATION row in a typed data record, reading columns by name and checking
 * each write against a parallel type table before it updates the dirty, null and change state.
 * PropertyID loads the row by key when allowed. A change of key marks the row unloaded and
 * notifies the parent. The schema is built once and cached.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A property (PROPERTY.PROPERTYINFORMATION), keyed by PROPKEY and known by its property ID.</summary>
	[Serializable]
	public class PropertyInformation : Component, IPropertyInformation
	{
		private static SchemaTable m_SchemaTable;
		private readonly PropertyInformationData _data = new PropertyInformationData();

		public PropertyInformation()
		{
			// Registers the table and its single key column, then resets every field to
			// NullDefault.
			m_sTableName = "PROPERTYINFORMATION";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			SetDefaultValues();
		}

		public class PropertyInformationData : ComponentData<PropertyInformationData>
		{
			/// <summary>
			/// Order must match ColumnTypes in the outer class; base(6) equals this array's length,
			/// and Copy must list every column.
			/// </summary>
			private static readonly string[] Columns = { "PROPKEY", "PROPID", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int PROPKEY;
			public string PROPID;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public PropertyInformationData() : base(6) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(PropertyInformationData from, PropertyInformationData to)
			{
				to.PROPKEY = from.PROPKEY;
				to.PROPID = from.PROPID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Property"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int PropertyKey
		{
			get { return _data.PROPKEY; }
			// Goes through SetDataValue, so a different key clears IsLoaded and notifies the
			// parent.
			set { SetDataValue("PROPKEY", value); }
		}

		public virtual string PropertyID
		{
			// PROPID is the column passed to CanAutoLoad; when no load happens, the stored value,
			// possibly the null default, is returned.
			get { if (CanAutoLoad("PROPID")) LoadByKey(); return _data.PROPID; }
		}

		/// <summary>
		/// Lookup ignores case; other names go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "PROPKEY": return _data.PROPKEY;
				case "PROPID": return _data.PROPID;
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
			// Names outside Columns give -1 and are passed to the base class.
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// For example, a string for ADDDTTM fails the DateTime check at index 3, and null
			// fails every column; both return error 28011 and nothing is written.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equal values skip the dirty flag, the assignment and the change event, but the null
			// flag below is still refreshed.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "PROPKEY": _data.PROPKEY = (int)value; break;
					case "PROPID": _data.PROPID = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only a key change invalidates the loaded row and calls NotifyParent.
				if (column == "PROPKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.PROPID = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The PROPERTY.PROPERTYINFORMATION table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on the first call and reused by every instance afterwards.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PROPERTYINFORMATION", Owner = "Property", CommonID = "PropertyInformation", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.PropertyInformation", TableType = TableType.Table };
				t.Columns.Add("PROPKEY", new SchemaColumn { Name = "PROPKEY", CommonID = "PropertyKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_PROPERTYINFORMATION", ParentObject = t });
				t.Columns.Add("PROPID", new SchemaColumn { Name = "PROPID", CommonID = "PropertyID", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// PROPKEY is the single primary key, as in KeyColumns.
				t.PrimaryKeyColl.Add("PROPKEY");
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
