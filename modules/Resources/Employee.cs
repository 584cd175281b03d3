/*
 * Maps one row of the RESOURCES.EMPLOYEE table onto a Component, keyed by the string EMPID rather
 * than a numeric key. It reads and writes by column name like the other Resources components, but
 * checks types with a date-or-string rule instead of a type array and builds its schema inside
 * GetTheSchemaTable. Equality and hashing go by employee ID, so two components for the same
 * employee compare equal. CheckAllRequired adds a missing-ID error to the base checks.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An employee of the Resources module (RESOURCES.EMPLOYEE): cashiers and supervisors, keyed by EMPID.</summary>
	[Serializable]
	public class Employee : Component, IEmployee, IEmployeeBase
	{
		/// <summary>
		/// Cached schema, filled by the first GetTheSchemaTable call.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly EmployeeData _data = new EmployeeData();

		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string EMPID;
			public string EMPNAME;
			public string SUPERVISOR;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public EmployeeData() : base(5) { }

			public override int GetColumnIndex(string name)
			{
				// The five names must stay in this order; any other name gives -1 and goes to the
				// base class.
				return Array.IndexOf(new[] { "EMPID", "EMPNAME", "SUPERVISOR", "EFFDATE", "EXPDATE" }, name.ToUpper());
			}

			protected override void Copy(EmployeeData from, EmployeeData to)
			{
				to.EMPID = from.EMPID;
				to.EMPNAME = from.EMPNAME;
				to.SUPERVISOR = from.SUPERVISOR;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual string EmployeeID
		{
			get { return _data.EMPID; }
			// Null becomes NullDefault.StringDefault because SetDataValue accepts only a string
			// here.
			set { SetDataValue("EMPID", value ?? NullDefault.StringDefault); }
		}

		public virtual bool IsSupervisor
		{
			// Only "Y" counts as a supervisor; "N", a default or any other value reads as false.
			get { if (CanAutoLoad("SUPERVISOR")) LoadByKey(); return _data.SUPERVISOR == "Y"; }
			// Stores "Y" or "N", which fits the one-character SUPERVISOR column.
			set { if (CanAutoLoad("SUPERVISOR")) LoadByKey(); SetDataValue("SUPERVISOR", value ? "Y" : "N"); }
		}

		public override bool IsEffective
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				DateTime today = ServerApplication.GetDateNow().Date;
				// Whole-day, inclusive bounds; a bound at NullDefault.DateTimeDefault leaves that
				// side open.
				return (_data.EXPDATE == NullDefault.DateTimeDefault || _data.EXPDATE.Date >= today)
					&& (_data.EFFDATE == NullDefault.DateTimeDefault || _data.EFFDATE.Date <= today);
			}
		}

		/// <summary>The employee ID, which is how the employee is named in messages.</summary>
		public override string ToString()
		{
			// Returns the stored ID without auto-loading.
			return _data.EMPID;
		}

		/// <summary>Two employee components are equal when they hold the same employee ID.</summary>
		public override bool Equals(object obj)
		{
			IEmployeeBase other = obj as IEmployeeBase;
			// Ordinal comparison of IDs against any IEmployeeBase, without loading either side;
			// two components that both hold a null ID are equal.
			return other != null && string.Equals(other.EmployeeID, _data.EMPID);
		}

		public override int GetHashCode()
		{
			// A null ID hashes as an empty string, so equal components always get equal hash
			// codes.
			return (_data.EMPID ?? string.Empty).GetHashCode();
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "EMPID": return _data.EMPID;
				case "EMPNAME": return _data.EMPNAME;
				case "SUPERVISOR": return _data.SUPERVISOR;
				case "EFFDATE": return _data.EFFDATE;
				case "EXPDATE": return _data.EXPDATE;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			if (_data.GetColumnIndex(column) < 0) return base.SetDataValue(name, value);
			bool date = column == "EFFDATE" || column == "EXPDATE";
			// EFFDATE and EXPDATE need a DateTime, the other columns a string; null passes neither
			// test and returns error 28011.
			if (date ? !(value is DateTime) : !(value is string))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, date ? "System.DateTime" : "System.String", Convert.ToString(value)));
			if (!Equals(GetDataValue(column), value))
			{
				_data.SetDirty(column);
				switch (column)
				{
					// A new ID clears IsLoaded, but unlike the numeric-key components the parent
					// is not notified.
					case "EMPID": _data.EMPID = (string)value; IsLoaded = false; break;
					case "EMPNAME": _data.EMPNAME = (string)value; break;
					case "SUPERVISOR": _data.SUPERVISOR = (string)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
				}
				// Here the change event fires before the null flag is updated, the reverse of the
				// other components' order.
				InternalOnPropertyChanged(column, value);
			}
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_data.EMPID = NullDefault.StringDefault;
			_data.EMPNAME = NullDefault.StringDefault;
			_data.SUPERVISOR = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		protected override Result CheckAllRequired()
		{
			Result r = base.CheckAllRequired();
			// The missing-ID error is added to whatever the base checks returned, so both are
			// reported.
			if (IsNull("EMPID")) r = r.Add(new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "EmployeeID", "Employee")));
			return r;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// Built on the first call only and then served from the cache; unlike the other
			// components there is no public static accessor.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "EMPLOYEE", Owner = "Resources", CommonID = "Employee", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Employee", TableType = TableType.Table };
				t.Columns.Add("EMPID", new SchemaColumn { Name = "EMPID", CommonID = "EmployeeID", DataType = "V", Length = 12, Key = "PRIMARY", ParentObject = t });
				t.Columns.Add("EMPNAME", new SchemaColumn { Name = "EMPNAME", CommonID = "Name", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("SUPERVISOR", new SchemaColumn { Name = "SUPERVISOR", CommonID = "IsSupervisor", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("EMPID");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}
	}
}
