/*
 * Maps one row of the adjustment table onto an in-memory component. AdjustmentData holds the
 * column values, and GetDataValue and SetDataValue reach them by column name. SetDataValue checks
 * each new value's type, tracks dirty and null flags and raises change notices. The constructor
 * names the table and its key, then resets every field through SetDefaultValues. The Account
 * property loads the record on demand and then finds or fills a linked account component by
 * ACCOUNTKEY, while GetSchemaTable builds the column description once and keeps it in a static
 * field that every instance shares.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>An adjustment posted to a billing account (BILLING.ADJUSTMENT), keyed by ADJUSTMENTKEY.</summary>
	[Serializable]
	public class Adjustment : Component, IAdjustment
	{
		/// <summary>
		/// Null until the first GetSchemaTable call, which builds it; every instance then shares
		/// the same table.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly AdjustmentData _data = new AdjustmentData();

		public Adjustment()
		{
			m_sTableName = "ADJUSTMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADJUSTMENTKEY"));
			// Writes each field straight to its null default rather than through SetDataValue, so
			// no change notices are raised for these starting values.
			SetDefaultValues();
		}

		public class AdjustmentData : ComponentData<AdjustmentData>
		{
			/// <summary>
			/// The order here is shared with ColumnTypes: GetColumnIndex returns a position in this
			/// array, and SetDataValue uses that position to index ColumnTypes, so "AMOUNT" at
			/// position 3 is checked against typeof(decimal). Adding or moving a column means
			/// changing both arrays in the same way.
			/// </summary>
			private static readonly string[] Columns = { "ADJUSTMENTKEY", "ACCOUNTKEY", "LINEITEMSETUPKEY", "AMOUNT", "TRANDTTM", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ADJUSTMENTKEY;
			public int ACCOUNTKEY;
			public int LINEITEMSETUPKEY;
			public decimal AMOUNT;
			public DateTime TRANDTTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 9 equals the number of entries in Columns.
			/// </summary>
			public AdjustmentData() : base(9) { }

			public override int GetColumnIndex(string name)
			{
				// Upper-casing makes the lookup case-insensitive; an unknown name gives -1, which
				// SetDataValue treats as a column for the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies every column field; a field added to the class but left out here would not be
			/// carried over by a copy.
			/// </summary>
			protected override void Copy(AdjustmentData from, AdjustmentData to)
			{
				to.ADJUSTMENTKEY = from.ADJUSTMENTKEY;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.AMOUNT = from.AMOUNT;
				to.TRANDTTM = from.TRANDTTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int AdjustmentKey
		{
			get { return _data.ADJUSTMENTKEY; }
			set { SetDataValue("ADJUSTMENTKEY", value); }
		}

		public virtual IAccount Account
		{
			get
			{
				// Loads the record by key first when the base class allows auto-loading for this
				// column, so the key read below is the stored one.
				if (CanAutoLoad("ACCOUNTKEY")) LoadByKey();
				// A key still at its null default is replaced with 1, the same value the schema
				// lists as the column default, and marked not-null. It is written straight to the
				// field, so it is neither marked dirty nor announced.
				if (_data.ACCOUNTKEY == NullDefault.IntDefault)
				{
					_data.ACCOUNTKEY = 1;
					_data.SetNotNull("ACCOUNTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.Account", "Account", ref child, true);
				// If no account row was found for the key, the new child takes this adjustment's
				// key. Otherwise the child's key is copied back through SetDataValue, which does
				// nothing further when the keys already match.
				if (r[0].Code == Result.NoDataFoundCode)
					((IAccountBase)child).AccountKey = _data.ACCOUNTKEY;
				else if (child != null)
					SetDataValue("ACCOUNTKEY", ((IAccountBase)child).AccountKey);
				return (IAccount)child;
			}
		}

		public override object GetDataValue(string name)
		{
			// Names that are not columns of this table fall through to the base class.
			switch (name.ToUpper())
			{
				case "ADJUSTMENTKEY": return _data.ADJUSTMENTKEY;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "LINEITEMSETUPKEY": return _data.LINEITEMSETUPKEY;
				case "AMOUNT": return _data.AMOUNT;
				case "TRANDTTM": return _data.TRANDTTM;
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
			// Type.IsInstanceOfType needs the exact runtime type, so a boxed int passed for AMOUNT
			// fails with error 28011. A null value fails for every column, strings included.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Read before the write, so setting a column to the value it already holds marks
			// nothing dirty and raises no notice.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ADJUSTMENTKEY": _data.ADJUSTMENTKEY = (int)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "LINEITEMSETUPKEY": _data.LINEITEMSETUPKEY = (int)value; break;
					case "AMOUNT": _data.AMOUNT = (decimal)value; break;
					case "TRANDTTM": _data.TRANDTTM = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag follows IsEmptyValue's view of the new value, even when the value did
			// not change.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key means the loaded values belong to another row, so the component is
				// marked unloaded and its parent is told.
				if (column == "ADJUSTMENTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(decimal), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ADJUSTMENTKEY = NullDefault.IntDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_data.AMOUNT = NullDefault.DecimalDefault;
			_data.TRANDTTM = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.ADJUSTMENT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once; later calls return the same cached table.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ADJUSTMENT", Owner = "Billing", CommonID = "Adjustment", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.Adjustment", TableType = TableType.Table };
				t.Columns.Add("ADJUSTMENTKEY", new SchemaColumn { Name = "ADJUSTMENTKEY", CommonID = "AdjustmentKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ADJUSTMENT", ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("LINEITEMSETUPKEY", new SchemaColumn { Name = "LINEITEMSETUPKEY", CommonID = "LineItemSetup", DataType = "I", DefaultValue = "1", FKey = "Billing.LINEITEMSETUP", FKeyAsCommonID = "Billing.LineItemSetup", FKeyColName = "LINEITEMSETUPKEY", ParentObject = t });
				t.Columns.Add("AMOUNT", new SchemaColumn { Name = "AMOUNT", CommonID = "Amount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("TRANDTTM", new SchemaColumn { Name = "TRANDTTM", CommonID = "TransactionDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ADJUSTMENTKEY");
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
