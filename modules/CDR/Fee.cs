/*
 * Maps one CDR.APFEE row onto the fields of FeeData and lets CDR code read and pay it. Typed
 * properties load the row on demand and route writes through SetDataValue, which checks each value
 * against ColumnTypes, marks changed columns dirty, keeps the null flags and raises change
 * notices. CommonApplication.ApplyPayments and VoidPayments set ApplicationFeeKey, call LoadByKey,
 * then use ApplicationKey, TotalUnpaidAmount and AddPaidAmount. AddPaidAmount raises or lowers
 * PAIDAMT, resets STAT and saves the row.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>A fee charged on a CDR application (CDR.APFEE), keyed by APFEEKEY: its amount, what is paid of it and its status (STAT "P" once paid).</summary>
	[Serializable]
	public class Fee : Component, IFee
	{
		/// <summary>
		/// Built on the first GetSchemaTable call and shared by every Fee afterwards.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly FeeData _data = new FeeData();

		public Fee()
		{
			m_sTableName = "APFEE";
			// APFEEKEY is the one key column, and SetDataValue treats a change to it as a move to
			// another row.
			KeyColumns.Add(new DBRef(m_sTableName, "APFEEKEY"));
			// Starts every column at its null default before anything is loaded.
			SetDefaultValues();
		}

		public class FeeData : ComponentData<FeeData>
		{
			/// <summary>
			/// Fixed column order: GetColumnIndex returns positions in this array, and ColumnTypes
			/// must list the matching type at each position.
			/// </summary>
			private static readonly string[] Columns = { "APFEEKEY", "APKEY", "APFEETYPEKEY", "CDRPRODFAMILY", "FEECODE", "FEEDESC", "FEEAMT", "PAIDAMT", "STAT", "ATCOST", "PAYMETHODFLAG", "APPLIEDDTTM", "BILLACCTKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APFEEKEY;
			public int APKEY;
			public int APFEETYPEKEY;
			public CDRProductFamily CDRPRODFAMILY;
			public string FEECODE;
			public string FEEDESC;
			public decimal FEEAMT;
			public decimal PAIDAMT;
			public string STAT;
			public bool ATCOST;
			public int PAYMETHODFLAG;
			public DateTime APPLIEDDTTM;
			public int BILLACCTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// 17 is the count of columns in Columns.
			/// </summary>
			public FeeData() : base(17) { }

			public override int GetColumnIndex(string name)
			{
				// The lookup is case-insensitive, and an unknown name gives -1, which SetDataValue
				// passes on to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies all 17 columns, so a copied record carries its keys and audit columns too.
			/// </summary>
			protected override void Copy(FeeData from, FeeData to)
			{
				to.APFEEKEY = from.APFEEKEY;
				to.APKEY = from.APKEY;
				to.APFEETYPEKEY = from.APFEETYPEKEY;
				to.CDRPRODFAMILY = from.CDRPRODFAMILY;
				to.FEECODE = from.FEECODE;
				to.FEEDESC = from.FEEDESC;
				to.FEEAMT = from.FEEAMT;
				to.PAIDAMT = from.PAIDAMT;
				to.STAT = from.STAT;
				to.ATCOST = from.ATCOST;
				to.PAYMETHODFLAG = from.PAYMETHODFLAG;
				to.APPLIEDDTTM = from.APPLIEDDTTM;
				to.BILLACCTKEY = from.BILLACCTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int ApplicationFeeKey
		{
			get { return _data.APFEEKEY; }
			// Goes through SetDataValue, so a new key marks the fee not loaded and notifies its
			// parent.
			set { SetDataValue("APFEEKEY", value); }
		}

		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				// An unset APKEY falls back to key 1, the schema's default for the column. It is
				// written straight into the data, so it is neither marked dirty nor announced.
				if (_data.APKEY == NullDefault.IntDefault)
				{
					_data.APKEY = 1;
					_data.SetNotNull("APKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.CDR.Application", "Application", ref child, true);
				// When GetChild reports no data for the child, the child takes this fee's key.
				// Otherwise this fee takes the child's key, so APKEY and the cached Application
				// agree.
				if (r[0].Code == Result.NoDataFoundCode)
					((IApplicationBase)child).ApplicationKey = _data.APKEY;
				else if (child != null)
					SetDataValue("APKEY", ((IApplicationBase)child).ApplicationKey);
				return (IApplication)child;
			}
		}

		public virtual decimal TotalAmount
		{
			// Each getter loads the row first when CanAutoLoad allows it for its column, so
			// reading a property of a fee known only by its key fetches the row.
			get { if (CanAutoLoad("FEEAMT")) LoadByKey(); return _data.FEEAMT; }
			set { if (CanAutoLoad("FEEAMT")) LoadByKey(); SetDataValue("FEEAMT", value); }
		}

		public virtual bool IsAtCostFee
		{
			get { if (CanAutoLoad("ATCOST")) LoadByKey(); return _data.ATCOST; }
		}

		/// <summary>The tenders the fee may be paid with, as charge tender flags.</summary>
		public virtual int PaymentMethodTypeFlag
		{
			get { if (CanAutoLoad("PAYMETHODFLAG")) LoadByKey(); return _data.PAYMETHODFLAG; }
		}

		public virtual DateTime AppliedDateTime
		{
			get { if (CanAutoLoad("APPLIEDDTTM")) LoadByKey(); return _data.APPLIEDDTTM; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APFEEKEY": return _data.APFEEKEY;
				case "APKEY": return _data.APKEY;
				case "APFEETYPEKEY": return _data.APFEETYPEKEY;
				case "CDRPRODFAMILY": return _data.CDRPRODFAMILY;
				case "FEECODE": return _data.FEECODE;
				case "FEEDESC": return _data.FEEDESC;
				case "FEEAMT": return _data.FEEAMT;
				case "PAIDAMT": return _data.PAIDAMT;
				case "STAT": return _data.STAT;
				case "ATCOST": return _data.ATCOST;
				case "PAYMETHODFLAG": return _data.PAYMETHODFLAG;
				case "APPLIEDDTTM": return _data.APPLIEDDTTM;
				case "BILLACCTKEY": return _data.BILLACCTKEY;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				// Names that are not columns of this table go to the base class.
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// The value must be an instance of the column's type, so a boxed int for FEEAMT, or
			// any null, is refused with an error result and nothing changes.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// A write of the same value changes no field and marks nothing dirty. For example,
			// setting PAIDAMT from 40 to 40 only refreshes the null flag.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APFEEKEY": _data.APFEEKEY = (int)value; break;
					case "APKEY": _data.APKEY = (int)value; break;
					case "APFEETYPEKEY": _data.APFEETYPEKEY = (int)value; break;
					case "CDRPRODFAMILY": _data.CDRPRODFAMILY = (CDRProductFamily)value; break;
					case "FEECODE": _data.FEECODE = (string)value; break;
					case "FEEDESC": _data.FEEDESC = (string)value; break;
					case "FEEAMT": _data.FEEAMT = (decimal)value; break;
					case "PAIDAMT": _data.PAIDAMT = (decimal)value; break;
					case "STAT": _data.STAT = (string)value; break;
					case "ATCOST": _data.ATCOST = (bool)value; break;
					case "PAYMETHODFLAG": _data.PAYMETHODFLAG = (int)value; break;
					case "APPLIEDDTTM": _data.APPLIEDDTTM = (DateTime)value; break;
					case "BILLACCTKEY": _data.BILLACCTKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is set on every accepted write. Values the base class counts as empty,
			// and an enum at 0 such as an unset CDRPRODFAMILY, mark the column null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A changed key means this object now stands for another row, so it is marked not
				// loaded and its parent is told.
				if (column == "APFEEKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				// Change notices go out only for values that changed.
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Holds one type per entry of FeeData's Columns, in the same order. Adding a column means
		/// adding it to Columns, the FeeData fields, Copy, both switches, SetDefaultValues and the
		/// schema.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(CDRProductFamily), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(string), typeof(bool), typeof(int), typeof(DateTime), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.APFEEKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.APFEETYPEKEY = NullDefault.IntDefault;
			// This is the zero value of the enum, which SetDataValue would also record as null.
			_data.CDRPRODFAMILY = default(CDRProductFamily);
			_data.FEECODE = NullDefault.StringDefault;
			_data.FEEDESC = NullDefault.StringDefault;
			_data.FEEAMT = NullDefault.DecimalDefault;
			_data.PAIDAMT = NullDefault.DecimalDefault;
			_data.STAT = NullDefault.StringDefault;
			_data.ATCOST = NullDefault.BoolDefault;
			_data.PAYMETHODFLAG = NullDefault.IntDefault;
			_data.APPLIEDDTTM = NullDefault.DateTimeDefault;
			_data.BILLACCTKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// Own columns are reset before the base class resets its state.
			base.SetDefaultValues();
		}

		/// <summary>The CDR.APFEE table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once and cached in a static field; every later call returns the same table.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "APFEE", Owner = "CDR", CommonID = "Fee", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.Fee", TableType = TableType.Table };
				t.Columns.Add("APFEEKEY", new SchemaColumn { Name = "APFEEKEY", CommonID = "ApplicationFeeKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_APFEE", ParentObject = t });
				// APKEY is a foreign key to CDR.AP with default "1", the same key the Application
				// property falls back to.
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "Application", DataType = "I", DefaultValue = "1", FKey = "CDR.AP", FKeyAsCommonID = "CDR.Application", FKeyColName = "APKEY", ParentObject = t });
				t.Columns.Add("APFEETYPEKEY", new SchemaColumn { Name = "APFEETYPEKEY", CommonID = "FeeType", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("CDRPRODFAMILY", new SchemaColumn { Name = "CDRPRODFAMILY", CommonID = "CDRProductFamily", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("FEECODE", new SchemaColumn { Name = "FEECODE", CommonID = "FeeCode", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("FEEDESC", new SchemaColumn { Name = "FEEDESC", CommonID = "FeeDescription", DataType = "V", Length = 100, ParentObject = t });
				t.Columns.Add("FEEAMT", new SchemaColumn { Name = "FEEAMT", CommonID = "TotalAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("PAIDAMT", new SchemaColumn { Name = "PAIDAMT", CommonID = "PaidAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				// STAT defaults to "U", the value of UnpaidStatus, and AddPaidAmount switches it
				// to PaidStatus.
				t.Columns.Add("STAT", new SchemaColumn { Name = "STAT", CommonID = "Status", DataType = "V", Length = 1, DefaultValue = "U", ParentObject = t });
				t.Columns.Add("ATCOST", new SchemaColumn { Name = "ATCOST", CommonID = "IsAtCostFee", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("PAYMETHODFLAG", new SchemaColumn { Name = "PAYMETHODFLAG", CommonID = "PaymentMethodTypeFlag", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("APPLIEDDTTM", new SchemaColumn { Name = "APPLIEDDTTM", CommonID = "AppliedDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("BILLACCTKEY", new SchemaColumn { Name = "BILLACCTKEY", CommonID = "BillingAccount", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// APFEEKEY alone forms the primary key, matching the key column added in the
				// constructor.
				t.PrimaryKeyColl.Add("APFEEKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>STAT of a fee that is paid in full.</summary>
		internal const string PaidStatus = "P";
		/// <summary>STAT of a fee with something left to pay.</summary>
		internal const string UnpaidStatus = "U";

		/// <summary>What is left to pay of the fee: its amount less what is paid, never below 0.</summary>
		public virtual decimal TotalUnpaidAmount
		{
			get
			{
				if (CanAutoLoad("FEEAMT")) LoadByKey();
				// An overpayment reads as nothing owed: FEEAMT 100 with PAIDAMT 120 gives Max(0,
				// -20) = 0, while FEEAMT 100 with PAIDAMT 30 gives 70. ApplyPayments skips fees at
				// 0 and caps each part at this value.
				return Math.Max(0M, _data.FEEAMT - _data.PAIDAMT);
			}
		}

		/// <summary>The key of the application the fee is charged on.</summary>
		internal int ApplicationKey
		{
			get
			{
				// ApplyPayments uses this to refuse fees of another application. The row is loaded
				// on demand first.
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _data.APKEY;
			}
		}

		/// <summary>
		/// Adds an amount to what is paid of the fee (a negative amount takes a voided payment back),
		/// sets its status and saves it.
		/// </summary>
		internal Result AddPaidAmount(decimal amount)
		{
			// Loads first so the addition starts from the stored PAIDAMT.
			if (CanAutoLoad("PAIDAMT")) LoadByKey();
			Result result = SetDataValue("PAIDAMT", _data.PAIDAMT + amount);
			// STAT is worked out after PAIDAMT has been written, so it reflects the new total.
			// FEEAMT 100, PAIDAMT 30 and amount 70 give 100 and "P"; a void of -70 then gives 30
			// and "U".
			result += SetDataValue("STAT", _data.FEEAMT - _data.PAIDAMT <= 0M ? PaidStatus : UnpaidStatus);
			// The fee is saved only when both writes succeeded; the caller's transaction decides
			// whether the save is kept.
			if (result.IsSuccess) result += Update();
			return result;
		}
	}
}
