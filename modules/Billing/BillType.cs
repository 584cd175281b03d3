/*
 * Maps one row of the bill type table onto a component holding a name, an enum billing family and
 * a payment application rule, each read and written by column name. Setting a value follows the
 * same path as the other billing components. Values are type-checked against ColumnTypes, and only
 * real changes are marked dirty and announced. The component is unloaded when the key changes.
 * Unlike the account-linked components it has no Account property, and it counts an enum value of
 * zero as null. The schema is built once and kept in a static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A kind of bill (BILLING.BILLTYPE), keyed by BILLTYPEKEY: its name, billing family and payment application rule.</summary>
	[Serializable]
	public class BillType : Component
	{
		/// <summary>
		/// Null until the first GetSchemaTable call, then shared by every instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly BillTypeData _data = new BillTypeData();

		public BillType()
		{
			m_sTableName = "BILLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "BILLTYPEKEY"));
			SetDefaultValues();
		}

		public class BillTypeData : ComponentData<BillTypeData>
		{
			/// <summary>
			/// Positions match ColumnTypes, so "BILLINGFAMILY" at position 2 is checked against
			/// typeof(BillingFamily). An int or a string code is refused for it.
			/// </summary>
			private static readonly string[] Columns = { "BILLTYPEKEY", "BILLTYPE", "BILLINGFAMILY", "PAYMENTAPPLICATIONRULE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int BILLTYPEKEY;
			public string BILLTYPE;
			public BillingFamily BILLINGFAMILY;
			public string PAYMENTAPPLICATIONRULE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 8 equals the number of entries in Columns.
			/// </summary>
			public BillTypeData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				// Returns -1 for names outside this table, which sends SetDataValue to the base
				// class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies every column, the enum field included.
			/// </summary>
			protected override void Copy(BillTypeData from, BillTypeData to)
			{
				to.BILLTYPEKEY = from.BILLTYPEKEY;
				to.BILLTYPE = from.BILLTYPE;
				to.BILLINGFAMILY = from.BILLINGFAMILY;
				to.PAYMENTAPPLICATIONRULE = from.PAYMENTAPPLICATIONRULE;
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
				case "BILLTYPEKEY": return _data.BILLTYPEKEY;
				case "BILLTYPE": return _data.BILLTYPE;
				case "BILLINGFAMILY": return _data.BILLINGFAMILY;
				case "PAYMENTAPPLICATIONRULE": return _data.PAYMENTAPPLICATIONRULE;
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
			// Refuses nulls and values of any other type with error 28011.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// An unchanged value skips the dirty mark and the notice below.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "BILLTYPEKEY": _data.BILLTYPEKEY = (int)value; break;
					case "BILLTYPE": _data.BILLTYPE = (string)value; break;
					case "BILLINGFAMILY": _data.BILLINGFAMILY = (BillingFamily)value; break;
					case "PAYMENTAPPLICATIONRULE": _data.PAYMENTAPPLICATIONRULE = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Besides anything IsEmptyValue reports, an enum value whose number is 0 is flagged
			// null; Convert.ToInt64 reads the enum's underlying number. default(BillingFamily) is
			// 0, so setting the family back to its default marks it null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key drops the loaded state and tells the parent.
				if (column == "BILLTYPEKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(BillingFamily), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.BILLTYPEKEY = NullDefault.IntDefault;
			_data.BILLTYPE = NullDefault.StringDefault;
			// default(BillingFamily) is 0, which SetDataValue's rule also treats as null.
			_data.BILLINGFAMILY = default(BillingFamily);
			_data.PAYMENTAPPLICATIONRULE = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.BILLTYPE table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once and cached for later calls.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "BILLTYPE", Owner = "Billing", CommonID = "BillType", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.BillType", TableType = TableType.Table };
				t.Columns.Add("BILLTYPEKEY", new SchemaColumn { Name = "BILLTYPEKEY", CommonID = "BillTypeKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_BILLTYPE", ParentObject = t });
				t.Columns.Add("BILLTYPE", new SchemaColumn { Name = "BILLTYPE", CommonID = "BillType", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("BILLINGFAMILY", new SchemaColumn { Name = "BILLINGFAMILY", CommonID = "BillingFamily", DataType = "V", Length = 1, ParentObject = t });
				t.Columns.Add("PAYMENTAPPLICATIONRULE", new SchemaColumn { Name = "PAYMENTAPPLICATIONRULE", CommonID = "PaymentApplicationRule", DataType = "V", Length = 2, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("BILLTYPEKEY");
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
