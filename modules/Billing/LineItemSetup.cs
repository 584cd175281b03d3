/*
 * Represents one LINEITEMSETUP row: the description, type, donation flag, amount and effective
 * window of a kind of bill line. Values sit in a nested data object and move through GetDataValue
 * and SetDataValue, which type-check, track dirty and null flags and raise change events.
 * Description and IsEffective load the row on demand; IsEffective compares the date window with
 * the server's current date. LoadDonationOneoffChargeLineItemSetup fills this component from the
 * row that matches the one-off type and the donation flag.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>The setup of a kind of bill line (BILLING.LINEITEMSETUP), keyed by LINEITEMSETUPKEY.</summary>
	[Serializable]
	public class LineItemSetup : Component, ILineItemSetup
	{
		/// <summary>
		/// Filled by the first GetSchemaTable call and shared after that by every instance.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly LineItemSetupData _data = new LineItemSetupData();

		public LineItemSetup()
		{
			m_sTableName = "LINEITEMSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSETUPKEY"));
			SetDefaultValues();
		}

		public class LineItemSetupData : ComponentData<LineItemSetupData>
		{
			/// <summary>
			/// Must keep the order of ColumnTypes, because SetDataValue indexes that array with a
			/// position found here: "typeindicator" gives index 2, the enum type.
			/// </summary>
			private static readonly string[] Columns = { "LINEITEMSETUPKEY", "DESCRIPTION", "TYPEINDICATOR", "ISDONATION", "AMOUNT", "EFFDATE", "EXPDATE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int LINEITEMSETUPKEY;
			public string DESCRIPTION;
			public LineItemSetupTypeIndicator TYPEINDICATOR;
			public bool ISDONATION;
			public decimal AMOUNT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 11 equals the number of entries in Columns.
			/// </summary>
			public LineItemSetupData() : base(11) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(LineItemSetupData from, LineItemSetupData to)
			{
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.TYPEINDICATOR = from.TYPEINDICATOR;
				to.ISDONATION = from.ISDONATION;
				to.AMOUNT = from.AMOUNT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual string Description
		{
			// Loads the row when CanAutoLoad allows, so an unloaded component still returns stored
			// text.
			get { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); return _data.DESCRIPTION; }
		}

		public override bool IsEffective
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				// Only the date part is compared, so the time of day on either side has no effect.
				DateTime today = ServerApplication.GetDateNow().Date;
				// A sentinel date leaves that side of the window open. An expiry date of today
				// still counts as effective; an expiry of yesterday, or an effective date of
				// tomorrow, does not.
				return (_data.EXPDATE == NullDefault.DateTimeDefault || _data.EXPDATE.Date >= today)
					&& (_data.EFFDATE == NullDefault.DateTimeDefault || _data.EFFDATE.Date <= today);
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "LINEITEMSETUPKEY": return _data.LINEITEMSETUPKEY;
				case "DESCRIPTION": return _data.DESCRIPTION;
				case "TYPEINDICATOR": return _data.TYPEINDICATOR;
				case "ISDONATION": return _data.ISDONATION;
				case "AMOUNT": return _data.AMOUNT;
				case "EFFDATE": return _data.EFFDATE;
				case "EXPDATE": return _data.EXPDATE;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				// Unknown names go to the base class.
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// Rejects null and any value of the wrong runtime type. A plain char or int for
			// TYPEINDICATOR fails, since only the enum type passes, and so does a string for
			// ISDONATION.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values are compared with Equals, so repeating the current value leaves the
			// dirty flag and events alone.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "LINEITEMSETUPKEY": _data.LINEITEMSETUPKEY = (int)value; break;
					case "DESCRIPTION": _data.DESCRIPTION = (string)value; break;
					case "TYPEINDICATOR": _data.TYPEINDICATOR = (LineItemSetupTypeIndicator)value; break;
					case "ISDONATION": _data.ISDONATION = (bool)value; break;
					case "AMOUNT": _data.AMOUNT = (decimal)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// An enum whose numeric value is 0 also counts as null. That is the TYPEINDICATOR
			// default from SetDefaultValues and matches no named member, so an unset type is
			// flagged null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key makes the loaded row stale, so IsLoaded is cleared and the parent
				// notified before the change event.
				if (column == "LINEITEMSETUPKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Entry i is the only type accepted for Columns[i]; TYPEINDICATOR needs the enum itself,
		/// ISDONATION a bool.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(LineItemSetupTypeIndicator), typeof(bool), typeof(decimal), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_data.DESCRIPTION = NullDefault.StringDefault;
			// Gives 0, which SetDataValue treats as null for an enum.
			_data.TYPEINDICATOR = default(LineItemSetupTypeIndicator);
			_data.ISDONATION = NullDefault.BoolDefault;
			_data.AMOUNT = NullDefault.DecimalDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset follows the field resets.
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.LINEITEMSETUP table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "LINEITEMSETUP", Owner = "Billing", CommonID = "LineItemSetup", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.LineItemSetup", TableType = TableType.Table };
				t.Columns.Add("LINEITEMSETUPKEY", new SchemaColumn { Name = "LINEITEMSETUPKEY", CommonID = "LineItemSetupKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_LINEITEMSETUP", ParentObject = t });
				t.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", Length = 100, ParentObject = t });
				t.Columns.Add("TYPEINDICATOR", new SchemaColumn { Name = "TYPEINDICATOR", CommonID = "TypeIndicator", DataType = "V", Length = 1, ParentObject = t });
				// The donation flag is a one-character text column defaulting to "N"; the donation
				// query compares it with "Y".
				t.Columns.Add("ISDONATION", new SchemaColumn { Name = "ISDONATION", CommonID = "IsDonation", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("AMOUNT", new SchemaColumn { Name = "AMOUNT", CommonID = "Amount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// Agrees with the key column the constructor registers.
				t.PrimaryKeyColl.Add("LINEITEMSETUPKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			// Returns the shared static table.
			return GetSchemaTable(out table);
		}

		/// <summary>Loads the one-off charge setup that donations are billed with.</summary>
		public Result LoadDonationOneoffChargeLineItemSetup()
		{
			DBOperativeCollection wheres = new DBOperativeCollection();
			// Filters by common ID rather than by column name, passing the enum value itself as
			// the type to match.
			wheres.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.TypeIndicator", ComparisonOperator.Equal, LineItemSetupTypeIndicator.OneOffCharge));
			wheres.Add(new IDOperativeByCommonID("Billing", "LineItemSetup.IsDonation", ComparisonOperator.Equal, "Y"));
			// Both conditions go to Load together, and Load's Result is returned unchanged.
			return Load(wheres);
		}
	}
}
