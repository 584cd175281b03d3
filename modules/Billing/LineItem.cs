/*
 * Represents one LINEITEM row: a bill line with its bill, account service, setup, amount and
 * unpaid amount, held in a nested data object of ten fields. Typed properties and by-name access
 * both go through GetDataValue and SetDataValue. SetDataValue type-checks against ColumnTypes,
 * tracks dirty and null flags and raises change events. AccountService fetches the related account
 * service through GetChild, falling back to key 1 when ACCTSVCKEY is unset. The key is a long,
 * unlike the int foreign keys, and the schema built here is also what LineItemCollection returns.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A line of a bill (BILLING.LINEITEM), keyed by LINEITEMKEY, with what is still unpaid of it.</summary>
	[Serializable]
	public class LineItem : Component, ILineItem
	{
		/// <summary>
		/// Built on the first GetSchemaTable call, then returned to every caller, including
		/// LineItemCollection.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Readonly and exposed through UnderlyingDataStore, so the base class and this class
		/// always share one store.
		/// </summary>
		private readonly LineItemData _data = new LineItemData();

		public LineItem()
		{
			m_sTableName = "LINEITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMKEY"));
			SetDefaultValues();
		}

		public class LineItemData : ComponentData<LineItemData>
		{
			/// <summary>
			/// Its order must match ColumnTypes, because SetDataValue uses an index found here to
			/// pick the required type: "unpaidamt" gives index 5, typeof(decimal).
			/// </summary>
			private static readonly string[] Columns = { "LINEITEMKEY", "BILLKEY", "ACCTSVCKEY", "LINEITEMSETUPKEY", "AMOUNT", "UNPAIDAMT", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public long LINEITEMKEY;
			public int BILLKEY;
			public int ACCTSVCKEY;
			public int LINEITEMSETUPKEY;
			public decimal AMOUNT;
			public decimal UNPAIDAMT;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 10 equals the number of entries in Columns.
			/// </summary>
			public LineItemData() : base(10) { }

			public override int GetColumnIndex(string name)
			{
				// Matches names in any case and returns -1 for an unknown name, which sends
				// SetDataValue to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies every field; a column added here also needs a line in this method.
			/// </summary>
			protected override void Copy(LineItemData from, LineItemData to)
			{
				to.LINEITEMKEY = from.LINEITEMKEY;
				to.BILLKEY = from.BILLKEY;
				to.ACCTSVCKEY = from.ACCTSVCKEY;
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.AMOUNT = from.AMOUNT;
				to.UNPAIDAMT = from.UNPAIDAMT;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual long LineItemKey
		{
			get { return _data.LINEITEMKEY; }
			// The setter takes a long, which passes the type check; SetDataValue("LINEITEMKEY", 5)
			// with an int literal would be rejected.
			set { SetDataValue("LINEITEMKEY", value); }
		}

		public virtual IAccountService AccountService
		{
			get
			{
				// Loads the stored row first when CanAutoLoad allows, so an existing ACCTSVCKEY is
				// seen before the fallback below.
				if (CanAutoLoad("ACCTSVCKEY")) LoadByKey();
				// An unset key is replaced by 1, the schema's default for ACCTSVCKEY. The write
				// bypasses SetDataValue, so it is neither marked dirty nor announced.
				if (_data.ACCTSVCKEY == NullDefault.IntDefault)
				{
					_data.ACCTSVCKEY = 1;
					_data.SetNotNull("ACCTSVCKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.AccountService", "AccountService", ref child, true);
				// With no matching row, the new child takes this line's key. Otherwise the child's
				// key is written back through SetDataValue, which is a no-op when it already
				// matches.
				if (r[0].Code == Result.NoDataFoundCode)
					((IAccountService)child).AccountServiceKey = _data.ACCTSVCKEY;
				else if (child != null)
					SetDataValue("ACCTSVCKEY", ((IAccountService)child).AccountServiceKey);
				// Null if GetChild reports data but leaves child unset.
				return (IAccountService)child;
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "LINEITEMKEY": return _data.LINEITEMKEY;
				case "BILLKEY": return _data.BILLKEY;
				case "ACCTSVCKEY": return _data.ACCTSVCKEY;
				case "LINEITEMSETUPKEY": return _data.LINEITEMSETUPKEY;
				case "AMOUNT": return _data.AMOUNT;
				case "UNPAIDAMT": return _data.UNPAIDAMT;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				// Other names fall through to the base class.
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// IsInstanceOfType rejects null and values of the wrong boxed type, so an int for
			// AMOUNT or UNPAIDAMT, or a long for BILLKEY, returns error 28011 and leaves the field
			// untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equals on the boxed values means re-setting the same value marks nothing dirty and
			// raises no event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "LINEITEMKEY": _data.LINEITEMKEY = (long)value; break;
					case "BILLKEY": _data.BILLKEY = (int)value; break;
					case "ACCTSVCKEY": _data.ACCTSVCKEY = (int)value; break;
					case "LINEITEMSETUPKEY": _data.LINEITEMSETUPKEY = (int)value; break;
					case "AMOUNT": _data.AMOUNT = (decimal)value; break;
					case "UNPAIDAMT": _data.UNPAIDAMT = (decimal)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Applied whether or not the value changed, so the null flag always reflects the last
			// value passed.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key means the loaded row no longer matches, so IsLoaded is cleared and the
				// parent notified ahead of the change event.
				if (column == "LINEITEMKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				// Raised after the field holds the new value.
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Parallel to Columns: the first entry is long for LINEITEMKEY, the rest follow the field
		/// types.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(long), typeof(int), typeof(int), typeof(int), typeof(decimal), typeof(decimal), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.LINEITEMKEY = NullDefault.LongDefault;
			_data.BILLKEY = NullDefault.IntDefault;
			_data.ACCTSVCKEY = NullDefault.IntDefault;
			_data.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_data.AMOUNT = NullDefault.DecimalDefault;
			_data.UNPAIDAMT = NullDefault.DecimalDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset runs only after all ten fields hold their sentinels.
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.LINEITEM table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "LINEITEM", Owner = "Billing", CommonID = "LineItem", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.LineItem", TableType = TableType.Table };
				// The key column has its own type letter, unlike the "I" of the foreign keys, in
				// step with the long field.
				t.Columns.Add("LINEITEMKEY", new SchemaColumn { Name = "LINEITEMKEY", CommonID = "LineItemKey", DataType = "G", Key = "PRIMARY", RefTable = "ZEQ_LINEITEM", ParentObject = t });
				t.Columns.Add("BILLKEY", new SchemaColumn { Name = "BILLKEY", CommonID = "Bill", DataType = "I", DefaultValue = "1", FKey = "Billing.BILL", FKeyAsCommonID = "Billing.Bill", FKeyColName = "BILLKEY", ParentObject = t });
				t.Columns.Add("ACCTSVCKEY", new SchemaColumn { Name = "ACCTSVCKEY", CommonID = "AccountService", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCTSVC", FKeyAsCommonID = "Billing.AccountService", FKeyColName = "ACCTSVCKEY", ParentObject = t });
				t.Columns.Add("LINEITEMSETUPKEY", new SchemaColumn { Name = "LINEITEMSETUPKEY", CommonID = "LineItemSetup", DataType = "I", DefaultValue = "1", FKey = "Billing.LINEITEMSETUP", FKeyAsCommonID = "Billing.LineItemSetup", FKeyColName = "LINEITEMSETUPKEY", ParentObject = t });
				t.Columns.Add("AMOUNT", new SchemaColumn { Name = "AMOUNT", CommonID = "Amount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("UNPAIDAMT", new SchemaColumn { Name = "UNPAIDAMT", CommonID = "UnpaidAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// Must agree with the key the constructor registers in KeyColumns.
				t.PrimaryKeyColl.Add("LINEITEMKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// Returns the shared static table, the same object LineItemCollection gets.
			return GetSchemaTable(out table);
		}
	}
}
