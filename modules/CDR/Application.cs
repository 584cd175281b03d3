/*
 * Maps one row of the shared CDR application table. The number, product family and billing account
 * are read-only properties that auto-load by APKEY, while the fees-paid flag and its time are
 * reached only through GetDataValue and SetDataValue. CDRProductFamilyApplicationKey uses
 * FamilyTable to pick the family's own schema and looks up the matching row by APKEY.
 * ProcessNextState sums the unpaid fees in CDR.APFEE and writes FEESPAID and FEESPAIDDTTM only
 * when the paid state flips. Both lookups treat a key of 1 or less as no application.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	// The workflow of the CDR module (application states and their transitions) is not part of this
	// program. ProcessNextState records what the cashier side makes happen: whether every fee of the
	// application is paid (FEESPAID) and since when.
	/// <summary>An application of any CDR product family (CDR.AP), keyed by APKEY: its number, family and billing account; the family's own table holds the rest.</summary>
	[Serializable]
	public class Application : Component, IApplication
	{
		private static SchemaTable m_SchemaTable;
		private readonly ApplicationData _data = new ApplicationData();

		public Application()
		{
			m_sTableName = "AP";
			KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		public class ApplicationData : ComponentData<ApplicationData>
		{
			/// <summary>
			/// The order sets each column's index and must match ColumnTypes; CDRPRODFAMILY at
			/// index 2 is the only enum.
			/// </summary>
			private static readonly string[] Columns = { "APKEY", "APNO", "CDRPRODFAMILY", "BILLACCTKEY", "FEESPAID", "FEESPAIDDTTM", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APKEY;
			public string APNO;
			public CDRProductFamily CDRPRODFAMILY;
			public int BILLACCTKEY;
			public bool FEESPAID;
			public DateTime FEESPAIDDTTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public ApplicationData() : base(10) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(ApplicationData from, ApplicationData to)
			{
				to.APKEY = from.APKEY;
				to.APNO = from.APNO;
				to.CDRPRODFAMILY = from.CDRPRODFAMILY;
				to.BILLACCTKEY = from.BILLACCTKEY;
				to.FEESPAID = from.FEESPAID;
				to.FEESPAIDDTTM = from.FEESPAIDDTTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// The key is returned without auto-loading; setting a new value through SetDataValue drops
		/// the loaded state.
		/// </summary>
		public virtual int ApplicationKey
		{
			get { return _data.APKEY; }
			set { SetDataValue("APKEY", value); }
		}

		public virtual string ApplicationNumber
		{
			// There is no setter; the column can still be written through SetDataValue("APNO",
			// ...).
			get { if (CanAutoLoad("APNO")) LoadByKey(); return _data.APNO; }
		}

		public virtual CDRProductFamily CDRProductFamily
		{
			get { if (CanAutoLoad("CDRPRODFAMILY")) LoadByKey(); return _data.CDRPRODFAMILY; }
		}

		/// <summary>The key of the billing account the application is billed to.</summary>
		public virtual int Account
		{
			get { if (CanAutoLoad("BILLACCTKEY")) LoadByKey(); return _data.BILLACCTKEY; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APKEY": return _data.APKEY;
				case "APNO": return _data.APNO;
				case "CDRPRODFAMILY": return _data.CDRPRODFAMILY;
				case "BILLACCTKEY": return _data.BILLACCTKEY;
				case "FEESPAID": return _data.FEESPAID;
				case "FEESPAIDDTTM": return _data.FEESPAIDDTTM;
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
			// A boxed int is refused for CDRPRODFAMILY, which needs the enum type itself. Null
			// always fails, so error 28011 is returned and nothing changes.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APKEY": _data.APKEY = (int)value; break;
					case "APNO": _data.APNO = (string)value; break;
					case "CDRPRODFAMILY": _data.CDRPRODFAMILY = (CDRProductFamily)value; break;
					case "BILLACCTKEY": _data.BILLACCTKEY = (int)value; break;
					case "FEESPAID": _data.FEESPAID = (bool)value; break;
					case "FEESPAIDDTTM": _data.FEESPAIDDTTM = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// A family whose enum value is 0, the default, is flagged null, as is any empty value.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// APKEY selects the row, so changing it marks the component unloaded and notifies
				// the parent.
				if (column == "APKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(CDRProductFamily), typeof(int), typeof(bool), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.APKEY = NullDefault.IntDefault;
			_data.APNO = NullDefault.StringDefault;
			// The family gets its zero value, which SetDataValue would also treat as null. Fields
			// are written directly, so nothing is marked dirty.
			_data.CDRPRODFAMILY = default(CDRProductFamily);
			_data.BILLACCTKEY = NullDefault.IntDefault;
			_data.FEESPAID = NullDefault.BoolDefault;
			_data.FEESPAIDDTTM = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The CDR.AP table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// The table is built on first use and cached. BILLACCTKEY defaults to 1 and refers to
			// ACCOUNTKEY in the billing ACCOUNT table.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "AP", Owner = "CDR", CommonID = "Application", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.Application", TableType = TableType.Table };
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "ApplicationKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_AP", ParentObject = t });
				t.Columns.Add("APNO", new SchemaColumn { Name = "APNO", CommonID = "ApplicationNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CDRPRODFAMILY", new SchemaColumn { Name = "CDRPRODFAMILY", CommonID = "CDRProductFamily", DataType = "I", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("BILLACCTKEY", new SchemaColumn { Name = "BILLACCTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("FEESPAID", new SchemaColumn { Name = "FEESPAID", CommonID = "FeesPaid", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("FEESPAIDDTTM", new SchemaColumn { Name = "FEESPAIDDTTM", CommonID = "FeesPaidDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("APKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>The key of the application in the table of its product family (BLDGAPPL.APBLDGKEY for a building application); 1 when there is none.</summary>
		public virtual int CDRProductFamilyApplicationKey
		{
			get
			{
				if (CanAutoLoad("CDRPRODFAMILY")) LoadByKey();
				SchemaTable table = FamilyTable(_data.CDRPRODFAMILY);
				// A family without a case in FamilyTable, or a key of 1 or less, gives 1 without
				// running a query.
				if (table == null || _data.APKEY <= 1) return 1;
				DataSet ds = null;
				DBParameterCollection parameters = new DBParameterCollection();
				parameters.Add(new DBParameter("@ApKey", _data.APKEY));
				// The column and table names come from the family's schema, while the key travels
				// as the @ApKey parameter. ORDER BY 1 puts the lowest family key first when
				// several rows match: rows with keys 42 and 17 for APKEY 500 return 17.
				Result result = DataServices.ExecSQL(GetProvider(), "SELECT " + table.PrimaryKeyColl[0] + " FROM " + table.QualifiedName + " WHERE APKEY = @ApKey ORDER BY 1", parameters, ref ds);
				result.Assert();
				// No result table or no row also gives 1, the same value as for an application
				// without a family record.
				return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? Converter.CastToInt(ds.Tables[0].Rows[0][0]) : 1;
			}
		}

		/// <summary>
		/// Advances the application after a payment: records whether all its fees (but at-cost fees)
		/// are paid now.
		/// </summary>
		public Result ProcessNextState()
		{
			Result result = Result.Success;
			// A record not yet loaded is loaded first. If it is still not loaded, or its key is 1
			// or less, error 2028 is returned together with the load result.
			if (!IsLoaded) result += LoadByKey();
			if (!IsLoaded || _data.APKEY <= 1)
				return result + new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Application"));
			DataSet ds = null;
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@ApKey", _data.APKEY));
			// Sums the outstanding amount of fees not in status P and not at cost, counting nulls
			// as 0. The outer COALESCE turns "no such fee" into 0, so one row always comes back.
			// Example: fees of 100 (paid 60) and 50 (paid 50) leave 40 unpaid.
			result += DataServices.ExecSQL(GetProvider(), "SELECT COALESCE(SUM(COALESCE(FEEAMT, 0) - COALESCE(PAIDAMT, 0)), 0) AS UNPAID FROM CDR.APFEE WHERE APKEY = @ApKey AND COALESCE(STAT, ' ') <> 'P' AND COALESCE(ATCOST, 'N') <> 'Y'", parameters, ref ds);
			if (!result.IsSuccess) return result;
			// Zero or less counts as paid, so an overpayment such as 100 charged and 120 paid
			// (-20) still sets the flag.
			bool paid = Convert.ToDecimal(ds.Tables[0].Rows[0]["UNPAID"]) <= 0M;
			// Nothing is written when the flag already matches, so repeated calls after the same
			// payment do not update the row.
			if (paid != _data.FEESPAID)
			{
				result += SetDataValue("FEESPAID", paid);
				// The paid time comes from ServerApplication.GetDateNow when fees become paid, and
				// is reset to the null default when they become unpaid again. Update runs only if
				// both values were accepted.
				result += SetDataValue("FEESPAIDDTTM", paid ? ServerApplication.GetDateNow() : NullDefault.DateTimeDefault);
				if (result.IsSuccess) result += Update();
			}
			return result;
		}

		/// <summary>
		/// Maps a family to its own table's schema; a family without a case here leaves the result
		/// null.
		/// </summary>
		private static SchemaTable FamilyTable(CDRProductFamily family)
		{
			SchemaTable table = null;
			switch (family)
			{
				case CDRProductFamily.Building: Building.BuildingApplication.GetSchemaTable(out table); break;
				case CDRProductFamily.BusinessLicense: BusinessLicense.LicenseApplication.GetSchemaTable(out table); break;
				case CDRProductFamily.CodeEnforcement: CodeEnforcement.Case.GetSchemaTable(out table); break;
				case CDRProductFamily.Planning: Planning.PlanningApplication.GetSchemaTable(out table); break;
				case CDRProductFamily.Project: Project.ProjectApplication.GetSchemaTable(out table); break;
				case CDRProductFamily.TradeLicense: TradeLicense.TradeLicense.GetSchemaTable(out table); break;
				case CDRProductFamily.Use: Use.UseApplication.GetSchemaTable(out table); break;
			}
			return table;
		}
	}
}
