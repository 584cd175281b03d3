/*
 * Maps one row of the bill table onto a component and adds a query for the bill's unpaid total. It
 * uses the same pattern as the other billing components: a data holder, getters and setters by
 * name, and a schema built lazily and held in a static field. SetDataValue checks each new value
 * against ColumnTypes, marks the column dirty and raises a notice only when the value differs, and
 * resets the loaded state when BILLKEY changes. The Account, PostedDateTime and PropertyAddress
 * getters load the record by key when auto-loading applies. CurrentUnpaidAmount goes straight to
 * the database and sums the unpaid amounts of the line items that carry this bill's key.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A bill (BILLING.BILL), keyed by BILLKEY; its line items (BILLING.LINEITEM) carry what is still unpaid.</summary>
	[Serializable]
	public class Bill : Component, IBill
	{
		/// <summary>
		/// The cached schema, built on the first GetSchemaTable call and shared by all bills.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly BillData _data = new BillData();

		public Bill()
		{
			m_sTableName = "BILL";
			KeyColumns.Add(new DBRef(m_sTableName, "BILLKEY"));
			// Leaves every field at its null default, so values come only from a load or from
			// SetDataValue.
			SetDefaultValues();
		}

		public class BillData : ComponentData<BillData>
		{
			/// <summary>
			/// Positions here index ColumnTypes, so "ISPAID" at position 6 is checked against
			/// typeof(bool). Both arrays must keep the same order and length.
			/// </summary>
			private static readonly string[] Columns = { "BILLKEY", "BILLNO", "ACCOUNTKEY", "BILLTYPEKEY", "POSTEDDTTM", "DUEDATE", "ISPAID", "PROPADDR", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int BILLKEY;
			public string BILLNO;
			public int ACCOUNTKEY;
			public int BILLTYPEKEY;
			public DateTime POSTEDDTTM;
			public DateTime DUEDATE;
			public bool ISPAID;
			public string PROPADDR;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 12 equals the number of entries in Columns.
			/// </summary>
			public BillData() : base(12) { }

			public override int GetColumnIndex(string name)
			{
				// Returns -1 for a name that is not a bill column.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Must list every column field, or a copy loses that field.
			/// </summary>
			protected override void Copy(BillData from, BillData to)
			{
				to.BILLKEY = from.BILLKEY;
				to.BILLNO = from.BILLNO;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.BILLTYPEKEY = from.BILLTYPEKEY;
				to.POSTEDDTTM = from.POSTEDDTTM;
				to.DUEDATE = from.DUEDATE;
				to.ISPAID = from.ISPAID;
				to.PROPADDR = from.PROPADDR;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int BillKey
		{
			get { return _data.BILLKEY; }
			set { SetDataValue("BILLKEY", value); }
		}

		public virtual IAccount Account
		{
			get
			{
				// Follows the same load-then-link steps as the other account-linked components. It
				// loads on demand and falls back to account key 1 when the key is at its null
				// default. It then gives a not-found child this key, or takes the found child's
				// key.
				if (CanAutoLoad("ACCOUNTKEY")) LoadByKey();
				if (_data.ACCOUNTKEY == NullDefault.IntDefault)
				{
					_data.ACCOUNTKEY = 1;
					_data.SetNotNull("ACCOUNTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.Account", "Account", ref child, true);
				// r[0] is the first entry of GetChild's result, and its code alone decides which
				// way the key flows.
				if (r[0].Code == Result.NoDataFoundCode)
					((IAccountBase)child).AccountKey = _data.ACCOUNTKEY;
				else if (child != null)
					SetDataValue("ACCOUNTKEY", ((IAccountBase)child).AccountKey);
				return (IAccount)child;
			}
		}

		public virtual DateTime PostedDateTime
		{
			// Loads the record first when auto-loading applies, so a bill set up by key alone
			// returns its stored posting time.
			get { if (CanAutoLoad("POSTEDDTTM")) LoadByKey(); return _data.POSTEDDTTM; }
		}

		public virtual string PropertyAddress
		{
			// Uses the same on-demand load as PostedDateTime. Neither property has a setter, so
			// changes go through SetDataValue with "POSTEDDTTM" or "PROPADDR".
			get { if (CanAutoLoad("PROPADDR")) LoadByKey(); return _data.PROPADDR; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "BILLKEY": return _data.BILLKEY;
				case "BILLNO": return _data.BILLNO;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "BILLTYPEKEY": return _data.BILLTYPEKEY;
				case "POSTEDDTTM": return _data.POSTEDDTTM;
				case "DUEDATE": return _data.DUEDATE;
				case "ISPAID": return _data.ISPAID;
				case "PROPADDR": return _data.PROPADDR;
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
			// A null, or a value of another type, is refused with error 28011; for example, the
			// string "Y" for ISPAID fails because only a boxed bool passes.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values are compared with Equals, so two equal DateTime values count as
			// unchanged and leave the column clean.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "BILLKEY": _data.BILLKEY = (int)value; break;
					case "BILLNO": _data.BILLNO = (string)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "BILLTYPEKEY": _data.BILLTYPEKEY = (int)value; break;
					case "POSTEDDTTM": _data.POSTEDDTTM = (DateTime)value; break;
					case "DUEDATE": _data.DUEDATE = (DateTime)value; break;
					case "ISPAID": _data.ISPAID = (bool)value; break;
					case "PROPADDR": _data.PROPADDR = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Runs on every accepted call, so it can switch the null flag even when the value
			// itself is unchanged.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Changing the key marks the loaded data as stale and tells the parent, before the
				// property-changed notice goes out.
				if (column == "BILLKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(int), typeof(int), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.BILLKEY = NullDefault.IntDefault;
			_data.BILLNO = NullDefault.StringDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.BILLTYPEKEY = NullDefault.IntDefault;
			_data.POSTEDDTTM = NullDefault.DateTimeDefault;
			_data.DUEDATE = NullDefault.DateTimeDefault;
			_data.ISPAID = NullDefault.BoolDefault;
			_data.PROPADDR = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// The base defaults are applied after every bill column has been reset.
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.BILL table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built only on the first call; later calls hand back the same instance.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "BILL", Owner = "Billing", CommonID = "Bill", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.Bill", TableType = TableType.Table };
				t.Columns.Add("BILLKEY", new SchemaColumn { Name = "BILLKEY", CommonID = "BillKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_BILL", ParentObject = t });
				t.Columns.Add("BILLNO", new SchemaColumn { Name = "BILLNO", CommonID = "BillNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("BILLTYPEKEY", new SchemaColumn { Name = "BILLTYPEKEY", CommonID = "BillType", DataType = "I", DefaultValue = "1", FKey = "Billing.BILLTYPE", FKeyAsCommonID = "Billing.BillType", FKeyColName = "BILLTYPEKEY", ParentObject = t });
				t.Columns.Add("POSTEDDTTM", new SchemaColumn { Name = "POSTEDDTTM", CommonID = "PostedDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("DUEDATE", new SchemaColumn { Name = "DUEDATE", CommonID = "DueDate", DataType = "T", ParentObject = t });
				t.Columns.Add("ISPAID", new SchemaColumn { Name = "ISPAID", CommonID = "IsPaid", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("PROPADDR", new SchemaColumn { Name = "PROPADDR", CommonID = "PropertyAddress", DataType = "V", Length = 200, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("BILLKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>What is still unpaid of the bill: the unpaid amounts of its line items.</summary>
		public decimal CurrentUnpaidAmount()
		{
			// The query uses the key as held right now; it does not call LoadByKey first.
			DataSet ds = null;
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@BillKey", _data.BILLKEY));
			// COALESCE turns the SUM over no rows into 0, so a bill with no line items gives 0
			// rather than a database null. Line items with unpaid amounts of 40.00 and 15.50 give
			// 55.50. The key is passed as a parameter, not pasted into the SQL text.
			Result result = DataServices.ExecSQL(GetProvider(), "SELECT COALESCE(SUM(UNPAIDAMT), 0) AS UNPAID FROM BILLING.LINEITEM WHERE BILLKEY = @BillKey", parameters, ref ds);
			// The result is checked with Assert before the DataSet is read.
			result.Assert();
			// Falls back to 0 when the query returns no table or no row.
			return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? Convert.ToDecimal(ds.Tables[0].Rows[0]["UNPAID"]) : 0M;
		}
	}
}
