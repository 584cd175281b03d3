/*
 * Maps one row of the payment source code table onto ComponentCode, with the same column layout as
 * the reversal reason table: CODE as the key, DESCRIPT, EFFDATE, EXPDATE and audit columns. Values
 * are kept in a PaymentSourceData record and reached by column name through GetDataValue and
 * SetDataValue. SetDataValue rejects mistyped values, records dirty and null state and raises
 * change events, and GetSchemaTable builds the table description once.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>Where payments come from (code table BILLING.PAYSRC).</summary>
	[Serializable]
	public class PaymentSource : ComponentCode, IPaymentSource
	{
		private static SchemaTable m_SchemaTable;
		private readonly PaymentSourceData _data = new PaymentSourceData();

		public PaymentSource()
		{
			// Gives the base class the table, its common name, and which columns are the code,
			// description, effective date and expiry date.
			Init("PAYSRC", "PaymentSource", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base class at this class's record, so both work on one set of fields.
			_componentCodeData = _data;
			SetDefaultValues();
		}

		public class PaymentSourceData : ComponentCodeData<PaymentSourceData>
		{
			/// <summary>
			/// A name's position here is its index into ColumnTypes; "code" and "Code" both find
			/// index 2.
			/// </summary>
			private static readonly string[] Columns = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };


			public PaymentSourceData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				// Array.IndexOf gives -1 for an unknown name, which sends SetDataValue on to the
				// base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(PaymentSourceData from, PaymentSourceData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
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
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "CODE": return _data.CODE;
				case "DESCRIPT": return _data.DESCRIPT;
				case "EFFDATE": return _data.EFFDATE;
				case "EXPDATE": return _data.EXPDATE;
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
			// The value is checked against ColumnTypes by that index. A DateTime for MODDTTM
			// passes, while null or a date written as text fails with error 28011 and nothing is
			// stored.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Setting the same value again gives no dirty flag and no property-changed event,
			// though the null flag below is still rewritten.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "CODE": _data.CODE = (string)value; break;
					case "DESCRIPT": _data.DESCRIPT = (string)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new code selects another row, so the loaded state is dropped and the parent
				// notified before the change event.
				if (column == "CODE")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Four string and four DateTime entries, in the order of Columns.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			// Fields get their null-default values directly, then base.SetDefaultValues runs.
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.PAYSRC table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// The table is built once, on first use. Its column list mirrors PAYREVREAS; only the
			// table name, common ID and moniker differ.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PAYSRC", Owner = "Billing", CommonID = "PaymentSource", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.PaymentSource", TableType = TableType.CodeTable };
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, Key = "PRIMARY", ParentObject = t });
				t.Columns.Add("DESCRIPT", new SchemaColumn { Name = "DESCRIPT", CommonID = "Description", DataType = "V", Length = 300, ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("CODE");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Returns the same cached schema as GetSchemaTable.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}
	}
}
