/*
 * Maps one row of MISCELLANEOUSPAYMENTTYPE onto a code-table component. A nested data class holds
 * nine column values, including ENDORSE, GetDataValue and SetDataValue read and write them by
 * column name, and GetSchemaTable builds one shared table description under a lock. Both
 * constructors give the base the table's names, share the data object with it as
 * _componentCodeData, and reset every column, with ENDORSE set to "Y". Every column but CODE may
 * load the row by its key before it is read or written. Setting a new CODE instead marks the
 * component unloaded and invalid and notifies its parent.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	/// <para>
	///  The MISCELLANEOUSPAYMENTTYPE table is used to store the miscellaneous payment types: a code, a
	///  description, effective and expiry dates and whether a payment of the type is endorsed.
	/// </para>
	/// <para>
	///  The table belongs to the Resources schema: drawer transactions refer to it there
	///  (DRAWERTRANSACTION.MISCTYPE, FK Resources.MISCELLANEOUSPAYMENTTYPE), so this component and
	///  Welririx.Resources.MiscellaneousPaymentType keep the same rows.
	/// </para>
	/// </summary>
	[Serializable]
	public abstract class MiscellaneousPaymentTypeBase : Welririx.Core.ComponentCode, IMiscellaneousPaymentTypeBase
	{
		/// <summary>
		/// Filled once by GetSchemaTable and shared by every instance; null until then.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// The lock GetSchemaTable takes while it builds m_SchemaTable.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// The one data object for the row; the constructors also assign it to _componentCodeData
		/// and UnderlyingDataStore returns it.
		/// </summary>
		private MiscellaneousPaymentTypeBaseData _miscellaneousPaymentTypeBaseData = new MiscellaneousPaymentTypeBaseData();
		/// <summary>
		/// Sets up in the order Init, shared data object, defaults; the serialization constructor
		/// repeats the same three steps.
		/// </summary>
		public MiscellaneousPaymentTypeBase() : base()
		{
			Init("MISCELLANEOUSPAYMENTTYPE", "MiscellaneousPaymentType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _miscellaneousPaymentTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs after base(info, context), then repeats the default constructor's setup.
		/// </summary>
		public MiscellaneousPaymentTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("MISCELLANEOUSPAYMENTTYPE", "MiscellaneousPaymentType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _miscellaneousPaymentTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// The columns of a miscellaneous payment type: the code-table columns and ENDORSE.
		/// </summary>
		[Serializable]
		public class MiscellaneousPaymentTypeBaseData : ComponentCodeData<MiscellaneousPaymentTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Nine slots, one per index 0 to 8 from GetColumnIndex.
			/// </summary>
			public MiscellaneousPaymentTypeBaseData() : base(9){}

			/// <summary>
			/// The one column beyond the shared code-table columns; SetDefaultValues puts "Y" in
			/// it.
			/// </summary>
			public string ENDORSE;

			/// <summary>
			/// Upper-cases the name and returns the column's place in alphabetical order. ENDORSE
			/// sits at 5 between EFFDATE and EXPDATE, so "expdate" gives 6.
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
					case "ENDORSE":
						rtn = 5;
						break;
					case "EXPDATE":
						rtn = 6;
						break;
					case "MODBY":
						rtn = 7;
						break;
					case "MODDTTM":
						rtn = 8;
						break;
					// Names not listed leave rtn at -1.
					default:
						break;
				}
				return rtn;
			}

			/// <summary>
			/// Copies all nine fields including ENDORSE; a new column needs a line here as well.
			/// </summary>
			protected override void Copy(MiscellaneousPaymentTypeBaseData from, MiscellaneousPaymentTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.ENDORSE = from.ENDORSE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		/// <summary>
		/// Returns "Cashiering".
		/// </summary>
		public override string SystemLicense{
			// Reports Cashiering as the license even though the schema below names Resources as
			// the owner.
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
				return _miscellaneousPaymentTypeBaseData;
			}
		}

		#region Public Methods
		/// <summary>
		/// Each column but CODE first loads the row by its key when CanAutoLoad allows; names not
		/// listed go to the base class.
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object value = null;
			switch(name.ToUpper())
			{	
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.ADDDTTM;
					break;
				// CODE is the primary key and is returned without a load.
				case "CODE":
					value = _miscellaneousPaymentTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.EFFDATE;
					break;
				// Holds the "Y" from SetDefaultValues until a load or a write replaces it.
				case "ENDORSE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.ENDORSE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _miscellaneousPaymentTypeBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Double-checked locking around a single build: the outer test avoids the lock once the
		/// table exists, and the inner test stops a second thread that also saw null from building
		/// again.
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
						oTable.Name = "MISCELLANEOUSPAYMENTTYPE";
						oTable.Owner = "Resources";
						oTable.CommonID = "MiscellaneousPaymentType";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.MiscellaneousPaymentType";
						oTable.TableType = TableType.Custom | TableType.SS;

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
						// CODE alone has UseSearchOrder 1 and is shown first; DESCRIPT follows
						// with 2 and 2.
						sColumn_CODE.UseSearchOrder = (short)1;
						sColumn_CODE.ShowSearchOrder = (short)1;
						sColumn_CODE.DefaultValue = "";
						sColumn_CODE.HasCheckConstraint = false;
						// CODE is named as the primary key both on the column and in
						// PrimaryKeyColl before it is added.
						sColumn_CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", sColumn_CODE);
						// Create the new column for DESCRIPT
						SchemaColumn sColumn_DESCRIPT = new SchemaColumn();
						sColumn_DESCRIPT.Name = "DESCRIPT";
						sColumn_DESCRIPT.CommonID = "Description";
						sColumn_DESCRIPT.DataType = "V";
						sColumn_DESCRIPT.ParentObject = oTable;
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
						// EFFDATE and EXPDATE are shown third and fourth but have UseSearchOrder
						// 0.
						sColumn_EFFDATE.ShowSearchOrder = (short)3;
						sColumn_EFFDATE.DefaultValue = "";
						sColumn_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sColumn_EFFDATE);
						// Create the new column for ENDORSE (Y/N, "Y" unless set otherwise)
						SchemaColumn sColumn_ENDORSE = new SchemaColumn();
						sColumn_ENDORSE.Name = "ENDORSE";
						sColumn_ENDORSE.CommonID = "Endorse";
						sColumn_ENDORSE.DataType = "V";
						sColumn_ENDORSE.ParentObject = oTable;
						sColumn_ENDORSE.Length = (short)1;
						sColumn_ENDORSE.UseSearchOrder = (short)0;
						sColumn_ENDORSE.ShowSearchOrder = (short)0;
						// Matches the "Y" that SetDefaultValues writes, so a new component and the
						// column default agree.
						sColumn_ENDORSE.DefaultValue = "Y";
						// ENDORSE is the only column here flagged with a check constraint.
						sColumn_ENDORSE.HasCheckConstraint = true;
						oTable.Columns.Add("ENDORSE", sColumn_ENDORSE);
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
						// Published through m_SchemaTable only after all nine columns are added,
						// so no caller outside the lock sees a partly built table.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller, including the thread that built the table, gets the shared instance.
			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		/// <summary>
		/// Gets the shared static table, then adds the parent class's columns through
		/// AppendParentClassColumnsToSchema; a failed lookup is returned without that step.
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
		/// A wrong type returns error 28011 carrying the name as the caller spelled it, the
		/// expected type and the value, and leaves the field unchanged. Names not listed go to the
		/// base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{		
				case "ADDBY":
					// When the row loads here, the comparison below is made against the loaded
					// value, so writing back an unchanged value does not mark the column dirty.
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						// String != compares by value and by case, so only a real change sets
						// dirty and raises InternalOnPropertyChanged.
						if((string)value != _miscellaneousPaymentTypeBaseData.ADDBY)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("ADDBY");
							_miscellaneousPaymentTypeBaseData.ADDBY = (string)value;
	
							InternalOnPropertyChanged("ADDBY", _miscellaneousPaymentTypeBaseData.ADDBY);
						}
						// The null flag is set on every accepted write, whether or not the value
						// changed.
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					// Only a boxed DateTime is accepted; a date given as a string goes to the
					// error branch.
					if(value is System.DateTime)
					{
						// DateTime != compares ticks, so a value equal in time to the current one
						// changes nothing.
						if((System.DateTime)value != _miscellaneousPaymentTypeBaseData.ADDDTTM)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("ADDDTTM");
							_miscellaneousPaymentTypeBaseData.ADDDTTM = (System.DateTime)value;
	
							InternalOnPropertyChanged("ADDDTTM", _miscellaneousPaymentTypeBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					// CODE alone has no auto-load step before its type check.
					if(value is string)
					{
						if((string)value != _miscellaneousPaymentTypeBaseData.CODE)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("CODE");
							IsValid = false;
							// Marking the component invalid and not loaded does not clear the
							// other fields; they keep the values of the previous code until the
							// row loads again.
							IsLoaded = false;

							_miscellaneousPaymentTypeBaseData.CODE = (string)value;
							// The parent is notified after the new code is stored, and the
							// property change follows.
							NotifyParent();
							InternalOnPropertyChanged("CODE", _miscellaneousPaymentTypeBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("CODE");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("CODE");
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
						if((string)value != _miscellaneousPaymentTypeBaseData.DESCRIPT)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("DESCRIPT");
							_miscellaneousPaymentTypeBaseData.DESCRIPT = (string)value;
	
							InternalOnPropertyChanged("DESCRIPT", _miscellaneousPaymentTypeBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("DESCRIPT");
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
						if((System.DateTime)value != _miscellaneousPaymentTypeBaseData.EFFDATE)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("EFFDATE");
							_miscellaneousPaymentTypeBaseData.EFFDATE = (System.DateTime)value;
	
							InternalOnPropertyChanged("EFFDATE", _miscellaneousPaymentTypeBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ENDORSE":
					if(CanAutoLoad(name)) LoadByKey();
					// Any string is accepted. The comparison is case-sensitive, so writing "y"
					// over a stored "Y" marks ENDORSE dirty.
					if(value is string)
					{
						if((string)value != _miscellaneousPaymentTypeBaseData.ENDORSE)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("ENDORSE");
							_miscellaneousPaymentTypeBaseData.ENDORSE = (string)value;
	
							InternalOnPropertyChanged("ENDORSE", _miscellaneousPaymentTypeBaseData.ENDORSE);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("ENDORSE");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("ENDORSE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _miscellaneousPaymentTypeBaseData.EXPDATE)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("EXPDATE");
							_miscellaneousPaymentTypeBaseData.EXPDATE = (System.DateTime)value;
	
							InternalOnPropertyChanged("EXPDATE", _miscellaneousPaymentTypeBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("EXPDATE");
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
						if((string)value != _miscellaneousPaymentTypeBaseData.MODBY)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("MODBY");
							_miscellaneousPaymentTypeBaseData.MODBY = (string)value;
	
							InternalOnPropertyChanged("MODBY", _miscellaneousPaymentTypeBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("MODBY");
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
						if((System.DateTime)value != _miscellaneousPaymentTypeBaseData.MODDTTM)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("MODDTTM");
							_miscellaneousPaymentTypeBaseData.MODDTTM = (System.DateTime)value;
	
							InternalOnPropertyChanged("MODDTTM", _miscellaneousPaymentTypeBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// Names not listed above go to the base class.
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Resets every column to its NullDefault value except ENDORSE, which gets "Y", and then
		/// lets the base class set its own defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_miscellaneousPaymentTypeBaseData.ADDBY = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.CODE = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.ENDORSE = "Y";
			_miscellaneousPaymentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.MODBY = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;


			base.SetDefaultValues();
		}
	}
}
