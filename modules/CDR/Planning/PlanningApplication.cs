/*
 * Maps one row of the planning application table onto a typed data object and exposes it by column
 * name and through typed properties. Writes made through SetDataValue are checked against
 * ColumnTypes. The column is marked dirty and a change is raised only when the value differs, and
 * a new key also clears IsLoaded and notifies the parent. The Address, Parcel and Property getters
 * turn their foreign keys into child components and keep each key and its child in step. A static
 * schema, built on first use, describes the table, and the payment methods hand their work to
 * ApplyPayments and VoidPayments.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>A planning application (CDR_PLANNING.PLANAPPL), keyed by APPLANKEY.</summary>
	[Serializable]
	public class PlanningApplication : CommonApplication, IPlanningApplication
	{
		/// <summary>
		/// Built once by GetSchemaTable and shared by every instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly PlanningApplicationData _data = new PlanningApplicationData();

		public PlanningApplication()
		{
			m_sTableName = "PLANAPPL";
			// Registers APPLANKEY as the row's key column.
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			// Puts every column at its null default, so a new instance starts empty until it is
			// loaded or set.
			SetDefaultValues();
		}

		public class PlanningApplicationData : ComponentData<PlanningApplicationData>
		{
			/// <summary>
			/// This order gives the index into ColumnTypes, and its length must equal the 13 passed
			/// to the base constructor. A new column must be added here, to the fields, Copy,
			/// ColumnTypes, GetDataValue, SetDataValue, SetDefaultValues and the schema together.
			/// </summary>
			private static readonly string[] Columns = { "APPLANKEY", "APKEY", "APNO", "PROJNAME", "APPLANDEFNKEY", "PLANAPPLSTATUS", "ADDRKEY", "PRCLKEY", "PROPKEY", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int APPLANKEY;
			public int APKEY;
			public string APNO;
			public string PROJNAME;
			public int APPLANDEFNKEY;
			public string PLANAPPLSTATUS;
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public PlanningApplicationData() : base(13) { }

			public override int GetColumnIndex(string name)
			{
				// Upper-casing makes the lookup case-insensitive; an unknown name gives -1, which
				// SetDataValue passes to the base.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(PlanningApplicationData from, PlanningApplicationData to)
			{
				to.APPLANKEY = from.APPLANKEY;
				to.APKEY = from.APKEY;
				to.APNO = from.APNO;
				to.PROJNAME = from.PROJNAME;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.PLANAPPLSTATUS = from.PLANAPPLSTATUS;
				to.ADDRKEY = from.ADDRKEY;
				to.PRCLKEY = from.PRCLKEY;
				to.PROPKEY = from.PROPKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int PlanningApplicationKey
		{
			// Read straight from the field with no auto-load, unlike the child properties below.
			get { return _data.APPLANKEY; }
			// Goes through SetDataValue, so a new key clears IsLoaded and notifies the parent.
			set { SetDataValue("APPLANKEY", value); }
		}

		public virtual IAddress Address
		{
			get
			{
				// Loads the row first when ADDRKEY may still be unread, so the key checked below
				// is the stored one.
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				// An ADDRKEY still at the int null default becomes 1, the column's schema default,
				// written straight to the field so it is not marked dirty and no change is raised.
				if (_data.ADDRKEY == NullDefault.IntDefault)
				{
					_data.ADDRKEY = 1;
					_data.SetNotNull("ADDRKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Property.Address", "Address", ref child, true);
				// When the first entry of the result reports no data, the child gets ADDRKEY as
				// its key; otherwise a found child's key is written back through SetDataValue,
				// which marks the column dirty only if it differs.
				if (r[0].Code == Result.NoDataFoundCode)
					((IAddress)child).AddressKey = _data.ADDRKEY;
				else if (child != null)
					SetDataValue("ADDRKEY", ((IAddress)child).AddressKey);
				return (IAddress)child;
			}
		}

		public virtual IParcel Parcel
		{
			get
			{
				// Same steps as Address, for PRCLKEY and the Parcel child: load, replace a null
				// key by 1, then sync the key and the child.
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				if (_data.PRCLKEY == NullDefault.IntDefault)
				{
					_data.PRCLKEY = 1;
					_data.SetNotNull("PRCLKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Property.Parcel", "Parcel", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IParcel)child).ParcelKey = _data.PRCLKEY;
				else if (child != null)
					SetDataValue("PRCLKEY", ((IParcel)child).ParcelKey);
				return (IParcel)child;
			}
		}

		public virtual IPropertyInformation Property
		{
			get
			{
				// Same steps as Address, for PROPKEY and the PropertyInformation child.
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				if (_data.PROPKEY == NullDefault.IntDefault)
				{
					_data.PROPKEY = 1;
					_data.SetNotNull("PROPKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Property.PropertyInformation", "Property", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IPropertyInformation)child).PropertyKey = _data.PROPKEY;
				else if (child != null)
					SetDataValue("PROPKEY", ((IPropertyInformation)child).PropertyKey);
				return (IPropertyInformation)child;
			}
		}

		/// <summary>
		/// Returns the boxed field, so an unset column shows its NullDefault value rather than
		/// null; names not listed here go to the base.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APPLANKEY": return _data.APPLANKEY;
				case "APKEY": return _data.APKEY;
				case "APNO": return _data.APNO;
				case "PROJNAME": return _data.PROJNAME;
				case "APPLANDEFNKEY": return _data.APPLANDEFNKEY;
				case "PLANAPPLSTATUS": return _data.PLANAPPLSTATUS;
				case "ADDRKEY": return _data.ADDRKEY;
				case "PRCLKEY": return _data.PRCLKEY;
				case "PROPKEY": return _data.PROPKEY;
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
			// The index selects the expected type in ColumnTypes, so that array must keep the same
			// order as Columns.
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// IsInstanceOfType is false for null and for any other numeric type, so for example a
			// long for ADDRKEY returns an error result and leaves the data untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values compare by value: setting APNO to "A-1" when it already holds "A-1"
			// gives changed false, so nothing is marked dirty and no change event fires.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "APPLANKEY": _data.APPLANKEY = (int)value; break;
					case "APKEY": _data.APKEY = (int)value; break;
					case "APNO": _data.APNO = (string)value; break;
					case "PROJNAME": _data.PROJNAME = (string)value; break;
					case "APPLANDEFNKEY": _data.APPLANDEFNKEY = (int)value; break;
					case "PLANAPPLSTATUS": _data.PLANAPPLSTATUS = (string)value; break;
					case "ADDRKEY": _data.ADDRKEY = (int)value; break;
					case "PRCLKEY": _data.PRCLKEY = (int)value; break;
					case "PROPKEY": _data.PROPKEY = (int)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed even when the value is unchanged.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key no longer matches the loaded row, so IsLoaded is cleared and the
				// parent is told before the change event.
				if (column == "APPLANKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(string), typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.APPLANKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.APNO = NullDefault.StringDefault;
			_data.PROJNAME = NullDefault.StringDefault;
			_data.APPLANDEFNKEY = NullDefault.IntDefault;
			_data.PLANAPPLSTATUS = NullDefault.StringDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The CDR_PLANNING.PLANAPPL table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built on the first call and cached in the static field; later calls return the same
			// instance.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PLANAPPL", Owner = "CDR.Planning", CommonID = "PlanningApplication", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.Planning.PlanningApplication", TableType = TableType.Table };
				t.Columns.Add("APPLANKEY", new SchemaColumn { Name = "APPLANKEY", CommonID = "PlanningApplicationKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_PLANAPPL", ParentObject = t });
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "Application", DataType = "I", DefaultValue = "1", FKey = "CDR.AP", FKeyAsCommonID = "CDR.Application", FKeyColName = "APKEY", ParentObject = t });
				t.Columns.Add("APNO", new SchemaColumn { Name = "APNO", CommonID = "ApplicationNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("PROJNAME", new SchemaColumn { Name = "PROJNAME", CommonID = "ProjectName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("APPLANDEFNKEY", new SchemaColumn { Name = "APPLANDEFNKEY", CommonID = "ApplicationType", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("PLANAPPLSTATUS", new SchemaColumn { Name = "PLANAPPLSTATUS", CommonID = "Status", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "Address", DataType = "I", DefaultValue = "1", FKey = "Property.ADDRESS", FKeyAsCommonID = "Property.Address", FKeyColName = "ADDRKEY", ParentObject = t });
				t.Columns.Add("PRCLKEY", new SchemaColumn { Name = "PRCLKEY", CommonID = "Parcel", DataType = "I", DefaultValue = "1", FKey = "Property.PARCEL", FKeyAsCommonID = "Property.Parcel", FKeyColName = "PRCLKEY", ParentObject = t });
				t.Columns.Add("PROPKEY", new SchemaColumn { Name = "PROPKEY", CommonID = "Property", DataType = "I", DefaultValue = "1", FKey = "Property.PROPERTYINFORMATION", FKeyAsCommonID = "Property.PropertyInformation", FKeyColName = "PROPKEY", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("APPLANKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>
		/// These two overrides give the inherited CommonApplication logic the planning family and
		/// the moniker of the planning ApplicantCollection.
		/// </summary>
		protected override CDRProductFamily Family { get { return CDRProductFamily.Planning; } }
		protected override string ContactLinksMoniker { get { return "Welririx.CDR.Planning.ApplicantCollection"; } }

		/// <summary>
		/// Applies cashier payments to fees of this application: each payment pays the fees in the
		/// order given, as far as they are unpaid, and is recorded per fee (CDR.FEEPAYMENT).
		/// </summary>
		public Result ApplyRegularPayments(IApplicant applicant, ComponentList feePayments, ComponentList fees)
		{
			// A null applicant passes a null contact; otherwise the applicant's Contact is read,
			// which may load it, before ApplyPayments runs.
			return ApplyPayments(applicant == null ? null : applicant.Contact, feePayments, fees);
		}

		/// <summary>Voids the fee payments of the collection that belong to planning applications and takes them off their fees.</summary>
		public Result VoidCDRPlanningPayments(IFeePaymentCollection feePayments)
		{
			// Passes the collection unchanged to VoidPayments and returns its result.
			return VoidPayments(feePayments);
		}
	}
}
