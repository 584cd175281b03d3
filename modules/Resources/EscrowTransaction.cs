/*
 * Maps one row of the Resources ESCROWTRAN table onto a component. The nested data class holds the
 * eleven column values, and every read or write by column name goes through GetDataValue and
 * SetDataValue. Both use the same column order as the Columns and ColumnTypes arrays. The typed
 * properties first load the row by its key when CanAutoLoad allows, then read the field or hand
 * the value to SetDataValue. SetDataValue checks the value's exact type, keeps the dirty and null
 * flags, and raises a property change only when the value differs; the schema description is built
 * once and cached in a static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A movement of an escrow account balance (RESOURCES.ESCROWTRAN): a deposit, a payment or an adjustment, keyed by ESCROWTRANKEY.</summary>
	[Serializable]
	public class EscrowTransaction : Component, IEscrowTransaction
	{
		/// <summary>
		/// Filled on the first GetSchemaTable call and returned unchanged by later calls, so all
		/// instances share one table.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly EscrowTransactionData _data = new EscrowTransactionData();

		public EscrowTransaction()
		{
			m_sTableName = "ESCROWTRAN";
			// The key column is registered against the table name set on the line before, so
			// m_sTableName must be set first; SetDefaultValues then puts every field at its null
			// default.
			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWTRANKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Holds the raw column values. The order of Columns must match the order of ColumnTypes in
		/// the outer class, because SetDataValue uses the index from GetColumnIndex to pick the
		/// expected type.
		/// </summary>
		public class EscrowTransactionData : ComponentData<EscrowTransactionData>
		{
			private static readonly string[] Columns = { "ESCROWTRANKEY", "ESCROWACCTKEY", "ESCROWPAYKEY", "TRANTYPE", "TRANAMT", "TRANDTTM", "COMMENTS", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ESCROWTRANKEY;
			public int ESCROWACCTKEY;
			public int ESCROWPAYKEY;
			public string TRANTYPE;
			public decimal TRANAMT;
			public DateTime TRANDTTM;
			public string COMMENTS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The column count, equal to the length of Columns.
			/// </summary>
			public EscrowTransactionData() : base(11) { }

			public override int GetColumnIndex(string name)
			{
				// Case-insensitive: "tranamt" and "TRANAMT" both give 4. A name not in the list
				// gives -1, which SetDataValue treats as a column of the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(EscrowTransactionData from, EscrowTransactionData to)
			{
				// Copies every column field; a column added to Columns also needs a line here, or
				// copies will drop it.
				to.ESCROWTRANKEY = from.ESCROWTRANKEY;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWPAYKEY = from.ESCROWPAYKEY;
				to.TRANTYPE = from.TRANTYPE;
				to.TRANAMT = from.TRANAMT;
				to.TRANDTTM = from.TRANDTTM;
				to.COMMENTS = from.COMMENTS;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>The amount added to the balance; negative when money leaves the account.</summary>
		public virtual decimal TransactionAmount
		{
			// Loads the row by its key before the first read of this column, so a component with
			// only its key set returns the stored amount rather than the default.
			get { if (CanAutoLoad("TRANAMT")) LoadByKey(); return _data.TRANAMT; }
			set { if (CanAutoLoad("TRANAMT")) LoadByKey(); SetDataValue("TRANAMT", value); }
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _data.COMMENTS; }
			// Null is swapped for the string default because SetDataValue rejects null:
			// Type.IsInstanceOfType returns false for a null value.
			set { if (CanAutoLoad("COMMENTS")) LoadByKey(); SetDataValue("COMMENTS", value ?? NullDefault.StringDefault); }
		}

		public override object GetDataValue(string name)
		{
			// Returns the field as it stands, without the auto-load that the typed properties do;
			// names that are not columns of this table go to the base class.
			switch (name.ToUpper())
			{
				case "ESCROWTRANKEY": return _data.ESCROWTRANKEY;
				case "ESCROWACCTKEY": return _data.ESCROWACCTKEY;
				case "ESCROWPAYKEY": return _data.ESCROWPAYKEY;
				case "TRANTYPE": return _data.TRANTYPE;
				case "TRANAMT": return _data.TRANAMT;
				case "TRANDTTM": return _data.TRANDTTM;
				case "COMMENTS": return _data.COMMENTS;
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
			// Index into ColumnTypes; -1 means the name belongs to the base class.
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// The type must match exactly. For example, SetDataValue("TRANAMT", 5) finds index 4,
			// and ColumnTypes[4] is decimal. A boxed int is not a decimal, so the call returns
			// error 28011 and changes nothing; pass 5m instead. A null value also fails here.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Compares boxed values with Equals, so setting TRANAMT to 5.00m when it holds 5m
			// counts as no change: no dirty flag and no property change event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ESCROWTRANKEY": _data.ESCROWTRANKEY = (int)value; break;
					case "ESCROWACCTKEY": _data.ESCROWACCTKEY = (int)value; break;
					case "ESCROWPAYKEY": _data.ESCROWPAYKEY = (int)value; break;
					case "TRANTYPE": _data.TRANTYPE = (string)value; break;
					case "TRANAMT": _data.TRANAMT = (decimal)value; break;
					case "TRANDTTM": _data.TRANDTTM = (DateTime)value; break;
					case "COMMENTS": _data.COMMENTS = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed even when the value did not change, so setting an empty
			// value always marks the column null.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key means the loaded fields belong to another row. IsLoaded is cleared so
				// the next auto-load reads the row for the new key, and the parent is told.
				if (column == "ESCROWTRANKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// The expected type of each column, in the same order as EscrowTransactionData.Columns.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(string), typeof(decimal), typeof(DateTime), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		/// <summary>
		/// Every field starts at its NullDefault value before the base class sets its own defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_data.ESCROWTRANKEY = NullDefault.IntDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.ESCROWPAYKEY = NullDefault.IntDefault;
			_data.TRANTYPE = NullDefault.StringDefault;
			_data.TRANAMT = NullDefault.DecimalDefault;
			_data.TRANDTTM = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.ESCROWTRAN table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once; later calls return the cached table, and the result is always Success.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ESCROWTRAN", Owner = "Resources", CommonID = "EscrowTransaction", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.EscrowTransaction", TableType = TableType.Table };
				t.Columns.Add("ESCROWTRANKEY", new SchemaColumn { Name = "ESCROWTRANKEY", CommonID = "EscrowTransactionKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ESCROWTRAN", ParentObject = t });
				t.Columns.Add("ESCROWACCTKEY", new SchemaColumn { Name = "ESCROWACCTKEY", CommonID = "EscrowAccount", DataType = "I", DefaultValue = "1", FKey = "Resources.ESCROWACCT", FKeyAsCommonID = "Resources.EscrowAccount", FKeyColName = "ESCROWACCTKEY", ParentObject = t });
				t.Columns.Add("ESCROWPAYKEY", new SchemaColumn { Name = "ESCROWPAYKEY", CommonID = "EscrowPayment", DataType = "I", DefaultValue = "1", FKey = "Resources.ESCROWPAYMENT", FKeyAsCommonID = "Resources.EscrowPayment", FKeyColName = "ESCROWPAYKEY", ParentObject = t });
				t.Columns.Add("TRANTYPE", new SchemaColumn { Name = "TRANTYPE", CommonID = "TransactionType", DataType = "V", Length = 1, ParentObject = t });
				t.Columns.Add("TRANAMT", new SchemaColumn { Name = "TRANAMT", CommonID = "TransactionAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("TRANDTTM", new SchemaColumn { Name = "TRANDTTM", CommonID = "TransactionDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("COMMENTS", new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "V", Length = 300, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ESCROWTRANKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Returns the static table as is; no parent class columns are appended here.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>TRANTYPE of a deposit into the account.</summary>
		internal const string DepositType = "D";
		/// <summary>TRANTYPE of a payment made from the account.</summary>
		internal const string PaymentType = "P";
		/// <summary>TRANTYPE of an adjustment.</summary>
		internal const string AdjustmentType = "A";
	}
}
