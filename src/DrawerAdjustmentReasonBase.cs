/*
 * Maps one row of DRAWERADJUSTMENTREASON onto a code-table component. A nested data class holds
 * the eight column values, GetDataValue and SetDataValue read and write them by column name, and
 * GetSchemaTable builds one table description shared by every instance. Both constructors give the
 * base class the same data object and then reset every column to its default. Reads and writes of
 * any column but CODE first let the row load by its key when CanAutoLoad allows. Writes check the
 * value's type, mark only changed columns dirty, raise a property change and record whether the
 * new value is empty.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>
	/// <para>
	///  The DRAWERADJUSTMENTREASON table is the code table of the reasons given for a drawer adjustment;
	///  DRAWERTRANSACTION.ADJREAS points at its CODE.
	/// </para>
	/// </summary>
	[Serializable]
	public abstract class DrawerAdjustmentReasonBase : Welririx.Core.ComponentCode
	{
		/// <summary>
		/// Built once by GetSchemaTable and shared by all instances; null until the first call.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the row's column values; the constructors also assign this object to
		/// _componentCodeData and UnderlyingDataStore returns it, so the base class and this class
		/// work on one set of values.
		/// </summary>
		private DrawerAdjustmentReasonBaseData _drawerAdjustmentReasonBaseData = new DrawerAdjustmentReasonBaseData();

		public DrawerAdjustmentReasonBase() : base()
		{
			// Gives the base the table name, its common ID and the names of the code, description,
			// effective-date and expiry-date columns before the data object is shared and defaults
			// are set.
			Init("DRAWERADJUSTMENTREASON", "DrawerAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _drawerAdjustmentReasonBaseData;
			SetDefaultValues();
		}

		public DrawerAdjustmentReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs after base(info, context) and repeats the default constructor's three steps in
			// the same order.
			Init("DRAWERADJUSTMENTREASON", "DrawerAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _drawerAdjustmentReasonBaseData;
			SetDefaultValues();
		}

		[Serializable]
		public class DrawerAdjustmentReasonBaseData : ComponentCodeData<DrawerAdjustmentReasonBaseData>
		{
			/// <summary>
			/// Eight slots, one for each index 0 to 7 that GetColumnIndex hands out.
			/// </summary>
			public DrawerAdjustmentReasonBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				// Upper-casing makes the lookup ignore case; columns are numbered in alphabetical
				// order, so "descript" becomes "DESCRIPT" and gives 3, and any unlisted name gives
				// -1.
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "CODE": return 2;
					case "DESCRIPT": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "MODBY": return 6;
					case "MODDTTM": return 7;
					default: return -1;
				}
			}

			/// <summary>
			/// Copies all eight column fields; a column added to the data class needs a line here
			/// too or copies will drop it.
			/// </summary>
			protected override void Copy(DrawerAdjustmentReasonBaseData from, DrawerAdjustmentReasonBaseData to)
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

		/// <summary>
		/// Returns "Cashiering".
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		/// <summary>
		/// The data stored in the underlying data layer of this component.
		/// </summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _drawerAdjustmentReasonBaseData; }
		}

		#region Public Methods

		/// <summary>
		/// Each column but CODE loads the row by its key first when CanAutoLoad allows; names not
		/// listed go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.ADDDTTM;
					break;
				// CODE is the primary key, so it is returned as set without a load.
				case "CODE":
					value = _drawerAdjustmentReasonBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// A value of the wrong type returns error 28011 and leaves the field unchanged; names not
		/// listed go to the base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					result = SetStringColumn("ADDBY", ref _drawerAdjustmentReasonBaseData.ADDBY, value);
					break;
				case "ADDDTTM":
					result = SetDateTimeColumn("ADDDTTM", ref _drawerAdjustmentReasonBaseData.ADDDTTM, value);
					break;
				case "CODE":
					// The key: a new code marks the record as not loaded, so it loads again by the new code.
					if (value is string)
					{
						if ((string)value != _drawerAdjustmentReasonBaseData.CODE)
						{
							_drawerAdjustmentReasonBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;

							_drawerAdjustmentReasonBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _drawerAdjustmentReasonBaseData.CODE);
						}
						// Runs even when the code is unchanged, so the null flag always follows
						// the last string passed.
						SetNullFlag("CODE", value);
					}
					else
					{
						result = InvalidValue(name, "System.String", value);
					}
					break;
				case "DESCRIPT":
					result = SetStringColumn("DESCRIPT", ref _drawerAdjustmentReasonBaseData.DESCRIPT, value);
					break;
				case "EFFDATE":
					result = SetDateTimeColumn("EFFDATE", ref _drawerAdjustmentReasonBaseData.EFFDATE, value);
					break;
				case "EXPDATE":
					result = SetDateTimeColumn("EXPDATE", ref _drawerAdjustmentReasonBaseData.EXPDATE, value);
					break;
				case "MODBY":
					result = SetStringColumn("MODBY", ref _drawerAdjustmentReasonBaseData.MODBY, value);
					break;
				case "MODDTTM":
					result = SetDateTimeColumn("MODDTTM", ref _drawerAdjustmentReasonBaseData.MODDTTM, value);
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets every column to its NullDefault value, then lets the base class set its own
		/// defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_drawerAdjustmentReasonBaseData.ADDBY = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.CODE = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.MODBY = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// Double-checked locking: the unlocked test skips the lock once the table exists, and the
		/// test inside the lock stops a second thread that also saw null from building it again.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "DRAWERADJUSTMENTREASON";
						table.Owner = "Cashiering";
						table.CommonID = "DrawerAdjustmentReason";
						table.ProductFamily = "Cashiering";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Cashiering.DrawerAdjustmentReason";
						table.TableType = TableType.CodeTable | TableType.UserTable;

						AddColumn(table, "ADDBY", "AddedBy", "V", 30, 0, 0, "");
						AddColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, 0, 0, "GETDATE()");
						// CODE alone has UseSearchOrder 1 and is shown first; the returned column
						// is then marked as the primary key and named in PrimaryKeyColl.
						SchemaColumn code = AddColumn(table, "CODE", "Code", "V", 10, 1, 1, "");
						code.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						// DESCRIPT is second in both orders; EFFDATE and EXPDATE below are shown
						// third and fourth but have UseSearchOrder 0.
						AddColumn(table, "DESCRIPT", "Description", "V", 300, 2, 2, "");
						AddColumn(table, "EFFDATE", "EffectiveDate", "T", 0, 0, 3, "");
						AddColumn(table, "EXPDATE", "ExpireDate", "T", 0, 0, 4, "");
						AddColumn(table, "MODBY", "LastModifiedBy", "V", 30, 0, 0, "");
						AddColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, 0, 0, "");
						// Published only after every column is added, so a thread passing the
						// unlocked check never sees a partly built table.
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		#endregion

		/// <summary>
		/// Starts from the shared static table, then adds the parent class's columns through
		/// AppendParentClassColumnsToSchema; a failed lookup is returned without that step.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#region Private helpers

		/// <summary>
		/// Adds the column to Columns under its name and returns it so the caller can set more,
		/// such as Key.
		/// </summary>
		private static SchemaColumn AddColumn(SchemaTable table, string name, string commonId, string dataType, short length,
			short useSearchOrder, short showSearchOrder, string defaultValue)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonId;
			column.DataType = dataType;
			column.ParentObject = table;
			column.Length = length;
			column.UseSearchOrder = useSearchOrder;
			column.ShowSearchOrder = showSearchOrder;
			column.DefaultValue = defaultValue;
			column.HasCheckConstraint = false;
			table.Columns.Add(name, column);
			return column;
		}

		/// <summary>
		/// Used for every string column but CODE. A load happens first, so the comparison sees the
		/// loaded value; the column is marked dirty and a change raised only when the string
		/// differs. For example, setting DESCRIPT to its current text changes only the null flag.
		/// </summary>
		private Result SetStringColumn(string column, ref string field, object value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			if (!(value is string))
			{
				return InvalidValue(column, "System.String", value);
			}
			if ((string)value != field)
			{
				_drawerAdjustmentReasonBaseData.SetDirty(column);
				field = (string)value;
				InternalOnPropertyChanged(column, field);
			}
			SetNullFlag(column, value);
			return Result.Success;
		}

		/// <summary>
		/// The same steps for DateTime columns; the value must be a boxed DateTime, so a date
		/// passed as a string is rejected with error 28011.
		/// </summary>
		private Result SetDateTimeColumn(string column, ref DateTime field, object value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			if (!(value is DateTime))
			{
				return InvalidValue(column, "System.DateTime", value);
			}
			if ((DateTime)value != field)
			{
				_drawerAdjustmentReasonBaseData.SetDirty(column);
				field = (DateTime)value;
				InternalOnPropertyChanged(column, field);
			}
			SetNullFlag(column, value);
			return Result.Success;
		}

		/// <summary>
		/// IsEmptyValue decides whether the column is marked null or not null.
		/// </summary>
		private void SetNullFlag(string column, object value)
		{
			if (IsEmptyValue(value))
			{
				_drawerAdjustmentReasonBaseData.SetNull(column);
			}
			else
			{
				_drawerAdjustmentReasonBaseData.SetNotNull(column);
			}
		}

		/// <summary>
		/// Fills the localized Component_ErrorInvalidValue text with the column, the expected type
		/// name and the value as Convert.ToString renders it.
		/// </summary>
		private Result InvalidValue(string column, string expectedType, object value)
		{
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", column, expectedType, Convert.ToString(value)));
		}

		#endregion
	}
}
