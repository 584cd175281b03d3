/*
 * Maps one row of the RESOURCES.BUDGETNUMBER table onto a Component. Values live in a nested data
 * object whose fields line up with a column-name array and a parallel type array, and the typed
 * properties read or write through GetDataValue and SetDataValue by column name. SetDataValue
 * checks the value's type, marks the column dirty and null or not null, and on a key change clears
 * the loaded state and notifies the parent. The table schema is built once and cached in a static
 * field. LoadByID chooses between loading by key and a query on the code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A budget number (RESOURCES.BUDGETNUMBER): the account code that cash over/short and charges post to, keyed by BUDGETNUMBERKEY and identified by its CODE.</summary>
	[Serializable]
	public class BudgetNumber : Component, IBudgetNumber
	{
		/// <summary>
		/// Cached schema, filled by the first GetSchemaTable call and then shared by every
		/// instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly BudgetNumberData _data = new BudgetNumberData();

		public BudgetNumber()
		{
			m_sTableName = "BUDGETNUMBER";
			// BUDGETNUMBERKEY is the only key column, so key-based loading and the key-change
			// handling in SetDataValue both turn on it.
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
			// Puts every field at its NullDefault value so a new component starts from the same
			// values as after a reset, not from CLR defaults such as null strings.
			SetDefaultValues();
		}

		public class BudgetNumberData : ComponentData<BudgetNumberData>
		{
			/// <summary>
			/// This order is the index space for the outer class's ColumnTypes: both arrays must
			/// list the nine columns in the same order, or SetDataValue checks a value against the
			/// wrong type. The 9 passed to the base constructor equals this length.
			/// </summary>
			private static readonly string[] Columns = { "BUDGETNUMBERKEY", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int BUDGETNUMBERKEY;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public BudgetNumberData() : base(9) { }

			public override int GetColumnIndex(string name)
			{
				// Upper-cases the name, so lookups ignore case; an unknown name gives -1, which
				// SetDataValue hands to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(BudgetNumberData from, BudgetNumberData to)
			{
				// Every column field is copied; a column added to the data object must be added
				// here too, or its value is lost when the data is copied.
				to.BUDGETNUMBERKEY = from.BUDGETNUMBERKEY;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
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

		public virtual int BudgetNumberKey
		{
			get { return _data.BUDGETNUMBERKEY; }
			set { SetDataValue("BUDGETNUMBERKEY", value); }
		}

		/// <summary>The budget number as people write it.</summary>
		public virtual string Code
		{
			// Reads the row first when CanAutoLoad allows, so the code comes from the stored
			// record rather than a default.
			get { if (CanAutoLoad("CODE")) LoadByKey(); return _data.CODE; }
			// Null becomes NullDefault.StringDefault because SetDataValue would reject it:
			// IsInstanceOfType(null) is false for every type.
			set { if (CanAutoLoad("CODE")) LoadByKey(); SetDataValue("CODE", value ?? NullDefault.StringDefault); }
		}

		public override bool IsEffective
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				DateTime today = ServerApplication.GetDateNow().Date;
				// Both bounds compare whole days and are inclusive, so a row that expires today,
				// or starts today, still counts. A bound left at NullDefault.DateTimeDefault is
				// open, so a row with neither date set is always effective.
				return (_data.EXPDATE == NullDefault.DateTimeDefault || _data.EXPDATE.Date >= today)
					&& (_data.EFFDATE == NullDefault.DateTimeDefault || _data.EFFDATE.Date <= today);
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "BUDGETNUMBERKEY": return _data.BUDGETNUMBERKEY;
				case "CODE": return _data.CODE;
				case "DESCRIPT": return _data.DESCRIPT;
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
			// The type is looked up by column position: "descript" upper-cases to DESCRIPT, index
			// 2, typeof(string). A null, or a boxed value of another type such as a long for the
			// key, returns error 28011 and leaves the data untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// object.Equals on the boxed values, so an int key compares by value; an equal value
			// sets no dirty mark and raises no change event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "BUDGETNUMBERKEY": _data.BUDGETNUMBERKEY = (int)value; break;
					case "CODE": _data.CODE = (string)value; break;
					case "DESCRIPT": _data.DESCRIPT = (string)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is updated even when the value did not change, using the base class's
			// test for an empty value.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key means the loaded row no longer matches the key, so IsLoaded is cleared
				// and the parent is notified before the change event.
				if (column == "BUDGETNUMBERKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// One CLR type per column, in the same order as BudgetNumberData.Columns.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.BUDGETNUMBERKEY = NullDefault.IntDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.BUDGETNUMBER table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on the first call only; later calls return the same cached object.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "BUDGETNUMBER", Owner = "Resources", CommonID = "BudgetNumber", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.BudgetNumber", TableType = TableType.Table };
				t.Columns.Add("BUDGETNUMBERKEY", new SchemaColumn { Name = "BUDGETNUMBERKEY", CommonID = "BudgetNumberKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_BUDGETNUMBER", ParentObject = t });
				t.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("DESCRIPT", new SchemaColumn { Name = "DESCRIPT", CommonID = "Description", DataType = "V", Length = 300, ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("BUDGETNUMBERKEY");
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
		/// Loads the budget number by its code when a code was given (set and not yet loaded, or
		/// changed since), otherwise by its key.
		/// </summary>
		public override Result LoadByID()
		{
			// Loads by key when no code is set, or when the code is unchanged and a key is
			// present. Otherwise it queries on the code: a new component given only a code has a
			// null key and goes to the query, and so does a loaded one whose code was then
			// changed, since CODE is dirty.
			if (IsNull("CODE") || (!IsDirty("CODE") && !IsNull("BUDGETNUMBERKEY"))) return LoadByKey();
			DBOperativeCollection wheres = new DBOperativeCollection();
			wheres.Add(new IDOperativeByCommonID("Resources", "BudgetNumber.Code", ComparisonOperator.Equal, _data.CODE));
			return Load(wheres);
		}
	}
}
