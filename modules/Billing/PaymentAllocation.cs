/*
 * Holds one payment-allocation row as a component whose column values live in a nested data store,
 * with column names matched without regard to case. SetDataValue finds the column's position in
 * the name list and checks the value against the type at the same position. It marks the column
 * dirty only when the value changes, always updates its null flag, and raises change notification.
 * SetDefaultValues, run from the constructor, resets every field. Schema metadata is built on
 * first request and then served from a static cache shared by all instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>What part of a billing payment is meant for (BILLING.PAYALLOC), keyed by PAYALLOCKEY: one row of the pay-specific table of <see cref="Payment.Add(System.Data.DataTable)"/>.</summary>
	[Serializable]
	public class PaymentAllocation : Component
	{
		/// <summary>
		/// Null until the first GetSchemaTable call, then reused by every instance and every later
		/// call.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Backing store for all column values; UnderlyingDataStore exposes this same instance.
		/// </summary>
		private readonly PaymentAllocationData _data = new PaymentAllocationData();

		public PaymentAllocation()
		{
			// The table name is set before the key column is added because the DBRef is built from
			// it.
			m_sTableName = "PAYALLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "PAYALLOCKEY"));
			// Gives every field its null placeholder before the caller sets any value.
			SetDefaultValues();
		}

		public class PaymentAllocationData : ComponentData<PaymentAllocationData>
		{
			/// <summary>
			/// Order matters: SetDataValue uses a position in this list to index ColumnTypes, so
			/// both arrays must stay parallel. There are 17 entries, the same count passed to the
			/// base constructor.
			/// </summary>
			private static readonly string[] Columns = { "PAYALLOCKEY", "PAYMENTKEY", "BILLKEY", "ADJUSTMENTKEY", "ONEOFFCHARGEKEY", "DEPOSITCHARGEKEY", "DEPOSITADJUSTMENTKEY", "APFEEKEY", "LINEITEMKEY", "PAYORDER", "ALLOCAMT", "PAYSPECIFICBILL", "LINEITEMINDICATOR", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int PAYALLOCKEY;
			public int PAYMENTKEY;
			public int BILLKEY;
			public int ADJUSTMENTKEY;
			public int ONEOFFCHARGEKEY;
			public int DEPOSITCHARGEKEY;
			public int DEPOSITADJUSTMENTKEY;
			public int APFEEKEY;
			public long LINEITEMKEY;
			public int PAYORDER;
			public decimal ALLOCAMT;
			public int PAYSPECIFICBILL;
			public int LINEITEMINDICATOR;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public PaymentAllocationData() : base(17) { }

			public override int GetColumnIndex(string name)
			{
				// The name is upper-cased first, so "allocamt" maps to index 10, which is decimal
				// in ColumnTypes; an unknown name gives -1.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies field by field, so any column added to the class must also be added here or
			/// copies will silently lose it.
			/// </summary>
			protected override void Copy(PaymentAllocationData from, PaymentAllocationData to)
			{
				to.PAYALLOCKEY = from.PAYALLOCKEY;
				to.PAYMENTKEY = from.PAYMENTKEY;
				to.BILLKEY = from.BILLKEY;
				to.ADJUSTMENTKEY = from.ADJUSTMENTKEY;
				to.ONEOFFCHARGEKEY = from.ONEOFFCHARGEKEY;
				to.DEPOSITCHARGEKEY = from.DEPOSITCHARGEKEY;
				to.DEPOSITADJUSTMENTKEY = from.DEPOSITADJUSTMENTKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.LINEITEMKEY = from.LINEITEMKEY;
				to.PAYORDER = from.PAYORDER;
				to.ALLOCAMT = from.ALLOCAMT;
				to.PAYSPECIFICBILL = from.PAYSPECIFICBILL;
				to.LINEITEMINDICATOR = from.LINEITEMINDICATOR;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public override object GetDataValue(string name)
		{
			// Names outside this class's columns are passed to the base component.
			switch (name.ToUpper())
			{
				case "PAYALLOCKEY": return _data.PAYALLOCKEY;
				case "PAYMENTKEY": return _data.PAYMENTKEY;
				case "BILLKEY": return _data.BILLKEY;
				case "ADJUSTMENTKEY": return _data.ADJUSTMENTKEY;
				case "ONEOFFCHARGEKEY": return _data.ONEOFFCHARGEKEY;
				case "DEPOSITCHARGEKEY": return _data.DEPOSITCHARGEKEY;
				case "DEPOSITADJUSTMENTKEY": return _data.DEPOSITADJUSTMENTKEY;
				case "APFEEKEY": return _data.APFEEKEY;
				case "LINEITEMKEY": return _data.LINEITEMKEY;
				case "PAYORDER": return _data.PAYORDER;
				case "ALLOCAMT": return _data.ALLOCAMT;
				case "PAYSPECIFICBILL": return _data.PAYSPECIFICBILL;
				case "LINEITEMINDICATOR": return _data.LINEITEMINDICATOR;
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
			// A negative index means the column does not belong to this row, so the base class
			// handles it.
			if (index < 0) return base.SetDataValue(name, value);
			// The runtime type must match exactly, so a boxed int sent for LINEITEMKEY (long) is
			// rejected and error 28011 is returned with nothing changed. A null value also fails
			// this check.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equals on the boxed values compares by value, so setting ALLOCAMT to 5m when it
			// already holds 5m leaves changed false: no dirty mark and no notification.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				// The column is marked dirty before the field is overwritten, and only when the
				// value really differs.
				_data.SetDirty(column);
				switch (column)
				{
					case "PAYALLOCKEY": _data.PAYALLOCKEY = (int)value; break;
					case "PAYMENTKEY": _data.PAYMENTKEY = (int)value; break;
					case "BILLKEY": _data.BILLKEY = (int)value; break;
					case "ADJUSTMENTKEY": _data.ADJUSTMENTKEY = (int)value; break;
					case "ONEOFFCHARGEKEY": _data.ONEOFFCHARGEKEY = (int)value; break;
					case "DEPOSITCHARGEKEY": _data.DEPOSITCHARGEKEY = (int)value; break;
					case "DEPOSITADJUSTMENTKEY": _data.DEPOSITADJUSTMENTKEY = (int)value; break;
					case "APFEEKEY": _data.APFEEKEY = (int)value; break;
					case "LINEITEMKEY": _data.LINEITEMKEY = (long)value; break;
					case "PAYORDER": _data.PAYORDER = (int)value; break;
					case "ALLOCAMT": _data.ALLOCAMT = (decimal)value; break;
					case "PAYSPECIFICBILL": _data.PAYSPECIFICBILL = (int)value; break;
					case "LINEITEMINDICATOR": _data.LINEITEMINDICATOR = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Runs whether or not the value changed, so the null flag always follows the latest
			// value that was set.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new primary key means the row no longer matches what was loaded, so the loaded
				// flag is cleared and the parent is told.
				if (column == "PAYALLOCKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				// Listeners hear only real changes, never a repeat of the same value.
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// One type per entry in Columns, in the same order: indexes 0–7 are int, 8 is long for
		/// LINEITEMKEY, and 10 is decimal for ALLOCAMT.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(long), typeof(int), typeof(decimal), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			// These are placeholder values from NullDefault, not the DefaultValue strings declared
			// in the schema below.
			_data.PAYALLOCKEY = NullDefault.IntDefault;
			_data.PAYMENTKEY = NullDefault.IntDefault;
			_data.BILLKEY = NullDefault.IntDefault;
			_data.ADJUSTMENTKEY = NullDefault.IntDefault;
			_data.ONEOFFCHARGEKEY = NullDefault.IntDefault;
			_data.DEPOSITCHARGEKEY = NullDefault.IntDefault;
			_data.DEPOSITADJUSTMENTKEY = NullDefault.IntDefault;
			_data.APFEEKEY = NullDefault.IntDefault;
			_data.LINEITEMKEY = NullDefault.LongDefault;
			_data.PAYORDER = NullDefault.IntDefault;
			_data.ALLOCAMT = NullDefault.DecimalDefault;
			_data.PAYSPECIFICBILL = NullDefault.IntDefault;
			_data.LINEITEMINDICATOR = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset runs after this class's fields are filled.
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.PAYALLOC table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// There is no lock, so calls from several threads at once may each build a table.
			// Callers receive the shared instance, so changing it changes it for everyone.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PAYALLOC", Owner = "Billing", CommonID = "PaymentAllocation", ProductFamily = "Billing", HasNullRec = false, Moniker = "Welririx.Billing.PaymentAllocation", TableType = TableType.Table };
				// The only column marked PRIMARY; it also carries a reference table.
				t.Columns.Add("PAYALLOCKEY", new SchemaColumn { Name = "PAYALLOCKEY", CommonID = "PaymentAllocationKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_PAYALLOC", ParentObject = t });
				// Of all the columns, only this one declares foreign-key metadata.
				t.Columns.Add("PAYMENTKEY", new SchemaColumn { Name = "PAYMENTKEY", CommonID = "Payment", DataType = "I", DefaultValue = "1", FKey = "Billing.PAYMENT", FKeyAsCommonID = "Billing.Payment", FKeyColName = "PAYMENTKEY", ParentObject = t });
				t.Columns.Add("BILLKEY", new SchemaColumn { Name = "BILLKEY", CommonID = "Bill", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("ADJUSTMENTKEY", new SchemaColumn { Name = "ADJUSTMENTKEY", CommonID = "Adjustment", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("ONEOFFCHARGEKEY", new SchemaColumn { Name = "ONEOFFCHARGEKEY", CommonID = "OneoffCharge", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("DEPOSITCHARGEKEY", new SchemaColumn { Name = "DEPOSITCHARGEKEY", CommonID = "DepositCharge", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("DEPOSITADJUSTMENTKEY", new SchemaColumn { Name = "DEPOSITADJUSTMENTKEY", CommonID = "DepositAdjustment", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("APFEEKEY", new SchemaColumn { Name = "APFEEKEY", CommonID = "ApplicationFee", DataType = "I", DefaultValue = "1", ParentObject = t });
				// Uses data type "G", unlike the "I" of the int columns, to match the long field.
				t.Columns.Add("LINEITEMKEY", new SchemaColumn { Name = "LINEITEMKEY", CommonID = "LineItem", DataType = "G", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("PAYORDER", new SchemaColumn { Name = "PAYORDER", CommonID = "PayOrder", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("ALLOCAMT", new SchemaColumn { Name = "ALLOCAMT", CommonID = "AllocatedAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("PAYSPECIFICBILL", new SchemaColumn { Name = "PAYSPECIFICBILL", CommonID = "PaySpecificBill", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("LINEITEMINDICATOR", new SchemaColumn { Name = "LINEITEMINDICATOR", CommonID = "LineItemIndicator", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// Matches the single key column that the constructor registers.
				t.PrimaryKeyColl.Add("PAYALLOCKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// The instance path goes through the static method, so both routes share one cache.
			return GetSchemaTable(out table);
		}
	}
}
