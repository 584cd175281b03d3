/*
 * Keeps one CHARGEGROUP code row in memory and maps its eight columns (ADDBY, ADDDTTM, CODE,
 * DESCRIPT, EFFDATE, EXPDATE, MODBY, MODDTTM) between column names and a typed data object. Both
 * constructors register the table and its column names with Init, hand the data object to the base
 * class and reset every column to its NullDefault value. GetDataValue and SetDataValue switch on
 * the upper-cased column name, call LoadByKey first when CanAutoLoad allows it (except for CODE),
 * and pass unknown names to the base class. GetSchemaTable builds the column description once and
 * caches it in a static field shared by all instances.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	/// <para>
	///  The CHARGEGROUP table holds the groups that charge setups are filed under
	///  (CHARGESETUP.CHARGEGROUP refers to its CODE).
	/// </para>
	///
	/// </summary>
	public abstract class ChargeGroupBase : Welririx.Core.ComponentCode, IChargeGroupBase
	{
		/// <summary>
		/// Cached schema shared by every instance in the process; it stays null until the first
		/// GetSchemaTable call builds it.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object used only to keep the first build of m_SchemaTable from running twice when
		/// several threads find it still null.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// The one data object holding this row's column values; field initializers run before the
		/// base constructor, so it already exists when the constructor bodies hand it to
		/// _componentCodeData.
		/// </summary>
		private ChargeGroupBaseData _chargeGroupBaseData = new ChargeGroupBaseData();
		public ChargeGroupBase() : base()
		{
			// Registers the table name, the common ID and the names of the code, description,
			// effective-date and expire-date columns with the base class.
			Init("CHARGEGROUP", "ChargeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base class's data reference at this instance's own data object, so reads
			// and writes through the base class and through this class reach the same values.
			_componentCodeData = _chargeGroupBaseData;
			// Comes after the hand-off above and overwrites all eight columns with NullDefault
			// values before running the base defaults.
			SetDefaultValues();
		}

		public ChargeGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The restore path repeats the same Init, data-object hand-off and SetDefaultValues
			// steps, in the same order, after the base serialization constructor has run.
			Init("CHARGEGROUP", "ChargeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _chargeGroupBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Typed store for the eight columns, sized for eight slots by base(8); the slot numbers
		/// come from GetColumnIndex.
		/// </summary>
		[Serializable]
		public class ChargeGroupBaseData : ComponentCodeData<ChargeGroupBaseData>, IComponentCodeData
		{
			public ChargeGroupBaseData() : base(8){}

			/// <summary>
			/// Maps a column name to its slot number, ignoring case, in alphabetical order of the
			/// names: "ADDBY" gives 0, "code" upper-cases to "CODE" and gives 2, "MODDTTM" gives 7.
			/// Any other name gives -1, and a null name throws NullReferenceException at ToUpper.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int rtn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						rtn = 0;
						break;
					case "ADDDTTM":
						rtn = 1;
						break;
					case "CODE":
						rtn = 2;
						break;
					case "DESCRIPT":
						rtn = 3;
						break;
					case "EFFDATE":
						rtn = 4;
						break;
					case "EXPDATE":
						rtn = 5;
						break;
					case "MODBY":
						rtn = 6;
						break;
					case "MODDTTM":
						rtn = 7;
						break;
					default:
						break;
				}
				return rtn;
			}

			/// <summary>
			/// Copies all eight columns from one data object to another, field by field; a column
			/// added to the class must also be added here or copies will drop it.
			/// </summary>
			protected override void Copy(ChargeGroupBaseData from, ChargeGroupBaseData to)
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
		public override string SystemLicense{
			// Same text as the Owner and ProductFamily values the schema table is built with.
			get{return "Cashiering";}
		}

		/// <summary>
		/// <para>
		///  This property will return data stored in the underlying contract data layer of this component.
		/// </para>
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore{
			get
			{
				// Returns the live data object itself, not a copy, so changes made through it are
				// seen by this component.
				return _chargeGroupBaseData;
			}
		}

		#region Public Methods
		/// <summary>
		/// Reads one column by name, in any letter case. For every column except CODE it first
		/// calls LoadByKey when CanAutoLoad(name) allows it, so the row may be loaded before the
		/// value is read; CODE, the primary key, is read straight from the data object. Names
		/// outside the eight columns go to the base class.
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object value = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.ADDDTTM;
					break;
				case "CODE":
					value = _chargeGroupBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _chargeGroupBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Returns the CHARGEGROUP schema, building it on the first call with double-checked
		/// locking: the unlocked null test skips the lock once the table exists, and the second
		/// test inside the lock stops a thread that waited from building it again. Later calls
		/// return the same cached object, and the shown code always reports Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// Create the new schema table
						oTable = new SchemaTable();
						oTable.Name = "CHARGEGROUP";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "ChargeGroup";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.ChargeGroup";
						// Each column below is added to Columns under the same string as its Name.
						oTable.TableType = TableType.CodeTable;

						// Create the new column for ADDBY
						SchemaColumn sColumn_ADDBY = new SchemaColumn();
						sColumn_ADDBY.Name = "ADDBY";
						sColumn_ADDBY.CommonID = "AddedBy";
						sColumn_ADDBY.DataType = "V";
						sColumn_ADDBY.ParentObject = oTable;
						sColumn_ADDBY.Length = (short)30;
						sColumn_ADDBY.UseSearchOrder = (short)0;
						sColumn_ADDBY.ShowSearchOrder = (short)0;
						sColumn_ADDBY.DefaultValue = "";
						sColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sColumn_ADDBY);
						// Create the new column for ADDDTTM
						SchemaColumn sColumn_ADDDTTM = new SchemaColumn();
						sColumn_ADDDTTM.Name = "ADDDTTM";
						sColumn_ADDDTTM.CommonID = "AddedDateTime";
						sColumn_ADDDTTM.DataType = "T";
						sColumn_ADDDTTM.ParentObject = oTable;
						sColumn_ADDDTTM.Length = (short)0;
						sColumn_ADDDTTM.UseSearchOrder = (short)0;
						sColumn_ADDDTTM.ShowSearchOrder = (short)0;
						// The default is kept as the text GETDATE(), unlike the empty-string
						// defaults of every other column.
						sColumn_ADDDTTM.DefaultValue = "GETDATE()";
						sColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sColumn_ADDDTTM);
						// Create the new column for CODE
						SchemaColumn sColumn_CODE = new SchemaColumn();
						sColumn_CODE.Name = "CODE";
						sColumn_CODE.CommonID = "Code";
						sColumn_CODE.DataType = "V";
						sColumn_CODE.ParentObject = oTable;
						sColumn_CODE.Length = (short)10;
						sColumn_CODE.UseSearchOrder = (short)1;
						sColumn_CODE.ShowSearchOrder = (short)1;
						sColumn_CODE.DefaultValue = "";
						sColumn_CODE.HasCheckConstraint = false;
						// CODE is the only primary-key column: it is marked PRIMARY and added to
						// PrimaryKeyColl, and it comes first in both search orders with length 10.
						sColumn_CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", sColumn_CODE);
						// Create the new column for DESCRIPT
						SchemaColumn sColumn_DESCRIPT = new SchemaColumn();
						sColumn_DESCRIPT.Name = "DESCRIPT";
						sColumn_DESCRIPT.CommonID = "Description";
						sColumn_DESCRIPT.DataType = "V";
						sColumn_DESCRIPT.ParentObject = oTable;
						// DESCRIPT allows 300 characters and is second in both search orders.
						sColumn_DESCRIPT.Length = (short)300;
						sColumn_DESCRIPT.UseSearchOrder = (short)2;
						sColumn_DESCRIPT.ShowSearchOrder = (short)2;
						sColumn_DESCRIPT.DefaultValue = "";
						sColumn_DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", sColumn_DESCRIPT);
						// Create the new column for EFFDATE
						SchemaColumn sColumn_EFFDATE = new SchemaColumn();
						sColumn_EFFDATE.Name = "EFFDATE";
						sColumn_EFFDATE.CommonID = "EffectiveDate";
						sColumn_EFFDATE.DataType = "T";
						sColumn_EFFDATE.ParentObject = oTable;
						sColumn_EFFDATE.Length = (short)0;
						sColumn_EFFDATE.UseSearchOrder = (short)0;
						// The two dates are shown third and fourth but have 0 as their use order,
						// while CODE and DESCRIPT have the same number in both orders.
						sColumn_EFFDATE.ShowSearchOrder = (short)3;
						sColumn_EFFDATE.DefaultValue = "";
						sColumn_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sColumn_EFFDATE);
						// Create the new column for EXPDATE
						SchemaColumn sColumn_EXPDATE = new SchemaColumn();
						sColumn_EXPDATE.Name = "EXPDATE";
						sColumn_EXPDATE.CommonID = "ExpireDate";
						sColumn_EXPDATE.DataType = "T";
						sColumn_EXPDATE.ParentObject = oTable;
						sColumn_EXPDATE.Length = (short)0;
						sColumn_EXPDATE.UseSearchOrder = (short)0;
						sColumn_EXPDATE.ShowSearchOrder = (short)4;
						sColumn_EXPDATE.DefaultValue = "";
						sColumn_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", sColumn_EXPDATE);
						// Create the new column for MODBY
						SchemaColumn sColumn_MODBY = new SchemaColumn();
						sColumn_MODBY.Name = "MODBY";
						sColumn_MODBY.CommonID = "LastModifiedBy";
						sColumn_MODBY.DataType = "V";
						sColumn_MODBY.ParentObject = oTable;
						sColumn_MODBY.Length = (short)30;
						sColumn_MODBY.UseSearchOrder = (short)0;
						sColumn_MODBY.ShowSearchOrder = (short)0;
						sColumn_MODBY.DefaultValue = "";
						sColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sColumn_MODBY);
						// Create the new column for MODDTTM
						SchemaColumn sColumn_MODDTTM = new SchemaColumn();
						sColumn_MODDTTM.Name = "MODDTTM";
						sColumn_MODDTTM.CommonID = "LastModifiedDateTime";
						sColumn_MODDTTM.DataType = "T";
						sColumn_MODDTTM.ParentObject = oTable;
						sColumn_MODDTTM.Length = (short)0;
						sColumn_MODDTTM.UseSearchOrder = (short)0;
						sColumn_MODDTTM.ShowSearchOrder = (short)0;
						sColumn_MODDTTM.DefaultValue = "";
						sColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sColumn_MODDTTM);
						m_SchemaTable = oTable;
					}
				}
			}
			// Reached both after a build and when the cache already existed; oTable ends as the
			// cached object either way.
			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		/// <summary>
		/// Instance hook for the base class: takes the shared table and, only if that call
		/// succeeds, lets AppendParentClassColumnsToSchema add the parent class's columns to it
		/// through the ref parameter; the first failing result is returned.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Writes one column by name, in any letter case, and returns Success or an error Result. A
		/// value of the wrong type, including null (null is neither string nor DateTime), leaves
		/// the data untouched and returns error 28011 with the column name, the expected type name
		/// and Convert.ToString of the value; for example ("EFFDATE", "abc") fails this way. Names
		/// outside the eight columns go to the base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						// The column is marked dirty and a change event raised only when the new
						// value differs; setting the same string again skips both.
						if((string)value != _chargeGroupBaseData.ADDBY)
						{
							_chargeGroupBaseData.SetDirty("ADDBY");
							_chargeGroupBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _chargeGroupBaseData.ADDBY);
						}
						// The null flag follows IsEmptyValue on every accepted write, even when
						// the value was unchanged.
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						// DateTime != compares ticks only, so a value that differs just in Kind
						// counts as unchanged.
						if((System.DateTime)value != _chargeGroupBaseData.ADDDTTM)
						{
							_chargeGroupBaseData.SetDirty("ADDDTTM");
							_chargeGroupBaseData.ADDDTTM = (System.DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _chargeGroupBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// CODE skips the auto-load step that every other column runs first.
				case "CODE":
					if(value is string)
					{
						if((string)value != _chargeGroupBaseData.CODE)
						{
							_chargeGroupBaseData.SetDirty("CODE");
							// CODE is the primary key, so a new code clears IsValid and IsLoaded
							// before the value is stored, and NotifyParent runs before the change
							// event.
							IsValid = false;
							IsLoaded = false;

							_chargeGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _chargeGroupBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("CODE");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _chargeGroupBaseData.DESCRIPT)
						{
							_chargeGroupBaseData.SetDirty("DESCRIPT");
							_chargeGroupBaseData.DESCRIPT = (string)value;

							InternalOnPropertyChanged("DESCRIPT", _chargeGroupBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _chargeGroupBaseData.EFFDATE)
						{
							_chargeGroupBaseData.SetDirty("EFFDATE");
							_chargeGroupBaseData.EFFDATE = (System.DateTime)value;

							InternalOnPropertyChanged("EFFDATE", _chargeGroupBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _chargeGroupBaseData.EXPDATE)
						{
							_chargeGroupBaseData.SetDirty("EXPDATE");
							_chargeGroupBaseData.EXPDATE = (System.DateTime)value;

							InternalOnPropertyChanged("EXPDATE", _chargeGroupBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _chargeGroupBaseData.MODBY)
						{
							_chargeGroupBaseData.SetDirty("MODBY");
							_chargeGroupBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _chargeGroupBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _chargeGroupBaseData.MODDTTM)
						{
							_chargeGroupBaseData.SetDirty("MODDTTM");
							_chargeGroupBaseData.MODDTTM = (System.DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _chargeGroupBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_chargeGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_chargeGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets each of the eight columns to the NullDefault value for its type and then runs the
		/// base defaults; values are assigned directly, so this method's own code marks nothing
		/// dirty and raises no change events.
		/// </summary>
		public override void SetDefaultValues()
		{
			_chargeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_chargeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.CODE = NullDefault.StringDefault;
			_chargeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_chargeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.MODBY = NullDefault.StringDefault;
			_chargeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
	}
}
