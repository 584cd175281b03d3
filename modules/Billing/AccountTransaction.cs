/*
 * Maps one ACCTTRAN row, an amount posted to a billing account with its unpaid remainder, onto a
 * component. The fourteen values live in the nested AccountTransactionData. GetDataValue and
 * SetDataValue reach them by upper-cased column name. SetDataValue type-checks through the
 * ColumnTypes array indexed by the column's position in Columns, so those arrays and the fields
 * must keep the same order. Unlike the other row classes, it has no navigation property.
 * GetSchemaTable describes the table and caches it in a static field after the first call.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A charge or credit on a billing account (BILLING.ACCTTRAN), keyed by ACCTTRANKEY; LINEITEMKEY is the bill line it went onto (1 while unbilled).</summary>
	[Serializable]
	public class AccountTransaction : Component
	{
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the live values that UnderlyingDataStore hands to the base class.
		/// </summary>
		private readonly AccountTransactionData _data = new AccountTransactionData();

		public AccountTransaction()
		{
			m_sTableName = "ACCTTRAN";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCTTRANKEY"));
			// Leaves every field at its NullDefault value, and TYPEINDICATOR at the enum's zero
			// value.
			SetDefaultValues();
		}

		public class AccountTransactionData : ComponentData<AccountTransactionData>
		{
			/// <summary>
			/// Position in this array is the index used for ColumnTypes in SetDataValue. Its
			/// length, 14, must equal the count passed to base.
			/// </summary>
			private static readonly string[] Columns = { "ACCTTRANKEY", "ACCOUNTKEY", "LINEITEMKEY", "APPFEEKEY", "TYPEINDICATOR", "SOURCEKEY", "DESCRIPTION", "TRANAMT", "UNPAIDAMT", "TRANDTTM", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ACCTTRANKEY;
			public int ACCOUNTKEY;
			/// <summary>
			/// This is the only long key among the row classes, matching the schema's DataType "G"
			/// for LINEITEMKEY. Callers must pass a long here.
			/// </summary>
			public long LINEITEMKEY;
			public int APPFEEKEY;
			/// <summary>
			/// An enum rather than a string, though the schema stores it as a one-character "V"
			/// column.
			/// </summary>
			public LineItemSetupTypeIndicator TYPEINDICATOR;
			public int SOURCEKEY;
			public string DESCRIPTION;
			public decimal TRANAMT;
			public decimal UNPAIDAMT;
			public DateTime TRANDTTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AccountTransactionData() : base(14) { }

			/// <summary>
			/// Case is ignored. A name outside the fourteen columns gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(AccountTransactionData from, AccountTransactionData to)
			{
				to.ACCTTRANKEY = from.ACCTTRANKEY;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.LINEITEMKEY = from.LINEITEMKEY;
				to.APPFEEKEY = from.APPFEEKEY;
				to.TYPEINDICATOR = from.TYPEINDICATOR;
				to.SOURCEKEY = from.SOURCEKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.TRANAMT = from.TRANAMT;
				to.UNPAIDAMT = from.UNPAIDAMT;
				to.TRANDTTM = from.TRANDTTM;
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
			switch (name.ToUpper())
			{
				case "ACCTTRANKEY": return _data.ACCTTRANKEY;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "LINEITEMKEY": return _data.LINEITEMKEY;
				case "APPFEEKEY": return _data.APPFEEKEY;
				case "TYPEINDICATOR": return _data.TYPEINDICATOR;
				case "SOURCEKEY": return _data.SOURCEKEY;
				case "DESCRIPTION": return _data.DESCRIPTION;
				case "TRANAMT": return _data.TRANAMT;
				case "UNPAIDAMT": return _data.UNPAIDAMT;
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
			// Types must match exactly. SetDataValue("LINEITEMKEY", 5) returns error 28011 because
			// a boxed int is not a long, so 5L is needed. Likewise TRANAMT rejects a double 10.5
			// and needs 10.5m. Null is rejected for every column.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Compares boxed values with object.Equals. Assigning the same amount twice marks
			// nothing dirty on the second call.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ACCTTRANKEY": _data.ACCTTRANKEY = (int)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "LINEITEMKEY": _data.LINEITEMKEY = (long)value; break;
					case "APPFEEKEY": _data.APPFEEKEY = (int)value; break;
					case "TYPEINDICATOR": _data.TYPEINDICATOR = (LineItemSetupTypeIndicator)value; break;
					case "SOURCEKEY": _data.SOURCEKEY = (int)value; break;
					case "DESCRIPTION": _data.DESCRIPTION = (string)value; break;
					case "TRANAMT": _data.TRANAMT = (decimal)value; break;
					case "UNPAIDAMT": _data.UNPAIDAMT = (decimal)value; break;
					case "TRANDTTM": _data.TRANDTTM = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// An enum value whose numeric value is 0 counts as null, as well as anything
			// IsEmptyValue reports. For TYPEINDICATOR, the zero value set by SetDefaultValues is
			// therefore recorded as null. Numeric columns such as TRANAMT are not enums, so a 0m
			// amount follows IsEmptyValue alone.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only a changed ACCTTRANKEY clears IsLoaded and calls NotifyParent, ahead of the
				// property-changed event.
				if (column == "ACCTTRANKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Entries follow the Columns order: index 2 is long for LINEITEMKEY, index 4 is the enum
		/// type, and indexes 7 and 8 are decimal for the two amounts.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(long), typeof(int), typeof(LineItemSetupTypeIndicator), typeof(int), typeof(string), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ACCTTRANKEY = NullDefault.IntDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.LINEITEMKEY = NullDefault.LongDefault;
			_data.APPFEEKEY = NullDefault.IntDefault;
			// default() gives the enum's zero value, which SetDataValue treats as null.
			_data.TYPEINDICATOR = default(LineItemSetupTypeIndicator);
			_data.SOURCEKEY = NullDefault.IntDefault;
			_data.DESCRIPTION = NullDefault.StringDefault;
			_data.TRANAMT = NullDefault.DecimalDefault;
			_data.UNPAIDAMT = NullDefault.DecimalDefault;
			_data.TRANDTTM = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.ACCTTRAN table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once. Later calls return the same shared SchemaTable.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ACCTTRAN", Owner = "Billing", CommonID = "AccountTransaction", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.AccountTransaction", TableType = TableType.Table };
				t.Columns.Add("ACCTTRANKEY", new SchemaColumn { Name = "ACCTTRANKEY", CommonID = "AccountTransactionKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ACCTTRAN", ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("LINEITEMKEY", new SchemaColumn { Name = "LINEITEMKEY", CommonID = "LineItem", DataType = "G", DefaultValue = "1", FKey = "Billing.LINEITEM", FKeyAsCommonID = "Billing.LineItem", FKeyColName = "LINEITEMKEY", ParentObject = t });
				// The local column is APPFEEKEY, but it points at the APFEEKEY column of
				// CDR.APFEE.
				t.Columns.Add("APPFEEKEY", new SchemaColumn { Name = "APPFEEKEY", CommonID = "ApplicationFee", DataType = "I", DefaultValue = "1", FKey = "CDR.APFEE", FKeyAsCommonID = "CDR.Fee", FKeyColName = "APFEEKEY", ParentObject = t });
				t.Columns.Add("TYPEINDICATOR", new SchemaColumn { Name = "TYPEINDICATOR", CommonID = "TypeIndicator", DataType = "V", Length = 1, ParentObject = t });
				t.Columns.Add("SOURCEKEY", new SchemaColumn { Name = "SOURCEKEY", CommonID = "SourceKey", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", Length = 100, ParentObject = t });
				// TRANAMT and UNPAIDAMT both declare a database default of 0, while the in-memory
				// default comes from NullDefault.DecimalDefault.
				t.Columns.Add("TRANAMT", new SchemaColumn { Name = "TRANAMT", CommonID = "TransactionAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("UNPAIDAMT", new SchemaColumn { Name = "UNPAIDAMT", CommonID = "UnpaidAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("TRANDTTM", new SchemaColumn { Name = "TRANDTTM", CommonID = "TransactionDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ACCTTRANKEY");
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
