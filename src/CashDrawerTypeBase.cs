/*
 * Provides the column-level part of the cash drawer type code component: eight columns held in a
 * nested data object, read and written by column name, and described by a schema table that is
 * built once under a lock. Both constructors give ComponentCode the table and column names through
 * Init. They also point its code data field at the same data object, so the base class and this
 * class work on one set of values. GetDataValue and SetDataValue load the row by its key before
 * touching any column except CODE, and a change of CODE clears the loaded and valid state.
 * GetTheSchemaTable adds the parent class columns to the cached schema for instance use.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>
	/// The generated part of the cash drawer type code table: its schema, its column values and its
	/// data structure.
	/// </summary>
	[Serializable]
	public abstract class CashDrawerTypeBase : ComponentCode, ICashDrawerTypeBase
	{
		/// <summary>
		/// Lock object used only by GetSchemaTable, so that a single thread builds the schema
		/// table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Null until the first GetSchemaTable call builds it; after that it is shared by all
		/// instances, and subclasses can read it.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		/// <summary>
		/// The column values of this instance; each constructor also assigns this object to the
		/// base's _componentCodeData.
		/// </summary>
		private CashDrawerTypeBaseData _cashDrawerTypeBaseData = new CashDrawerTypeBaseData();

		#region Construction

		public CashDrawerTypeBase()
		{
			// Passes the table name, the common id and the four column names CODE, DESCRIPT,
			// EFFDATE and EXPDATE to ComponentCode.
			base.Init(@"CASHDRAWERTYPE", @"CashDrawerType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
			// The base class keeps its own reference to the code data, and pointing it at this
			// object makes both classes share one set of values. SetDefaultValues comes after
			// this, so the defaults land in that shared object.
			this._componentCodeData = this._cashDrawerTypeBaseData;
			SetDefaultValues();
		}

		public CashDrawerTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The serialization path runs the same setup after the base serialization constructor;
			// SetDefaultValues then resets every column of the data object to its null default.
			base.Init(@"CASHDRAWERTYPE", @"CashDrawerType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
			this._componentCodeData = this._cashDrawerTypeBaseData;
			SetDefaultValues();
		}

		#endregion

		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		#region Properties

		[ClientVisibility(ClientVisibility.VisibilityLevel.AllClients)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._cashDrawerTypeBaseData;
			}
		}

		#endregion

		#region Methods

		//==========================================================================================
		// GetDataValue
		//==========================================================================================
		public override object GetDataValue(string name)
		{
			object result = null;

			// Every column except CODE loads the row by key first when CanAutoLoad allows. CODE is
			// the key itself, so reading it never triggers a load. Names not in this table fall
			// through to the base class.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					result = this._cashDrawerTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = this._cashDrawerTypeBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		//==========================================================================================
		// GetSchemaTable
		//==========================================================================================
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// The first check is made without the lock, so calls after the table exists skip
			// locking.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// Checked again under the lock: a thread that waited while another built the
					// table finds it set and builds nothing.
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter and published to m_SchemaTable
						// only when complete.
						oTable = new SchemaTable();
						oTable.Name = @"CASHDRAWERTYPE";
						oTable.Owner = @"Cashiering";
						oTable.CommonID = @"CashDrawerType";
						oTable.ProductFamily = @"Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.Cashiering.CashDrawerType";

						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = @"ADDBY";
						column.CommonID = @"AddedBy";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", column);

						column = new SchemaColumn();
						column.Name = @"ADDDTTM";
						column.CommonID = @"AddedDateTime";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// ADDDTTM is the only column here with a non-empty default.
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = @"CODE";
						column.CommonID = @"Code";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 10;
						// CODE is first in both search and show order, and DESCRIPT is second.
						// EFFDATE and EXPDATE are shown third and fourth but have search order 0.
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// CODE is the only primary key column, and it is also the column that Init
						// named as the code.
						column.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"CODE");
						oTable.Columns.Add(@"CODE", column);

						column = new SchemaColumn();
						column.Name = @"DESCRIPT";
						column.CommonID = @"Description";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"DESCRIPT", column);

						column = new SchemaColumn();
						column.Name = @"EFFDATE";
						column.CommonID = @"EffectiveDate";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EFFDATE", column);

						column = new SchemaColumn();
						column.Name = @"EXPDATE";
						column.CommonID = @"ExpireDate";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EXPDATE", column);

						column = new SchemaColumn();
						column.Name = @"MODBY";
						column.CommonID = @"LastModifiedBy";
						column.DataType = @"V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", column);

						column = new SchemaColumn();
						column.Name = @"MODDTTM";
						column.CommonID = @"LastModifiedDateTime";
						column.DataType = @"T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", column);

						// The table type is set after all columns are added, and the static field
						// is assigned last, once the table is complete.
						oTable.TableType = TableType.Main | TableType.LeftJoin | TableType.NoSearch;
						m_SchemaTable = oTable;
					}
				}
			}

			// Reached on both paths; when the table already existed, this is the only assignment
			// of the out parameter.
			oTable = m_SchemaTable;

			return result;
		}

		//==========================================================================================
		// GetTheSchemaTable
		//==========================================================================================
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// Cleared first so the out parameter is set on every path.
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				// Parent class columns are appended only when the static table was obtained; a
				// failure result from either call is returned unchanged.
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		//==========================================================================================
		// SetDataValue
		//==========================================================================================
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			// Each column case takes the same steps. It loads the row by key if allowed (not for
			// CODE) and checks the value's type. If the value differs, it marks the column dirty,
			// stores it and raises a property change. The null flag is then refreshed whether or
			// not the value changed.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// A null value fails the is check, so a null string is rejected with an
					// invalid-value error rather than stored.
					if (value is string)
					{
						// The string comparison is ordinal and case-sensitive: setting "abc" over
						// "ABC" counts as a change.
						if (((string)value) != this._cashDrawerTypeBaseData.ADDBY)
						{
							this._cashDrawerTypeBaseData.SetDirty("ADDBY");
							this._cashDrawerTypeBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", this._cashDrawerTypeBaseData.ADDBY);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// Passes the column name, the expected type name and the rejected value to
						// the localized message; nothing in the data object changes.
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						// DateTime equality compares ticks only, so two values that differ only in
						// Kind count as equal and raise no change.
						if (((DateTime)value) != this._cashDrawerTypeBaseData.ADDDTTM)
						{
							this._cashDrawerTypeBaseData.SetDirty("ADDDTTM");
							this._cashDrawerTypeBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._cashDrawerTypeBaseData.ADDDTTM);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"DateTime", Convert.ToString(value) }));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if (((string)value) != this._cashDrawerTypeBaseData.CODE)
						{
							this._cashDrawerTypeBaseData.SetDirty("CODE");
							// Changing the code points the component at another row. It is marked
							// not valid and not loaded, so the next auto-load reads the row for
							// the new code.
							IsValid = false;
							IsLoaded = false;
							this._cashDrawerTypeBaseData.CODE = (string)value;
							// The parent is notified after the new code is stored and before the
							// property change event.
							NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._cashDrawerTypeBaseData.CODE);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("CODE");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != this._cashDrawerTypeBaseData.DESCRIPT)
						{
							this._cashDrawerTypeBaseData.SetDirty("DESCRIPT");
							this._cashDrawerTypeBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged("DESCRIPT", this._cashDrawerTypeBaseData.DESCRIPT);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != this._cashDrawerTypeBaseData.EFFDATE)
						{
							this._cashDrawerTypeBaseData.SetDirty("EFFDATE");
							this._cashDrawerTypeBaseData.EFFDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", this._cashDrawerTypeBaseData.EFFDATE);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != this._cashDrawerTypeBaseData.EXPDATE)
						{
							this._cashDrawerTypeBaseData.SetDirty("EXPDATE");
							this._cashDrawerTypeBaseData.EXPDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", this._cashDrawerTypeBaseData.EXPDATE);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"DateTime", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != this._cashDrawerTypeBaseData.MODBY)
						{
							this._cashDrawerTypeBaseData.SetDirty("MODBY");
							this._cashDrawerTypeBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", this._cashDrawerTypeBaseData.MODBY);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("MODBY");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != this._cashDrawerTypeBaseData.MODDTTM)
						{
							this._cashDrawerTypeBaseData.SetDirty("MODDTTM");
							this._cashDrawerTypeBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._cashDrawerTypeBaseData.MODDTTM);
						}
						// Set the NULL flag for this column
						if (IsEmptyValue(value))
						{
							this._cashDrawerTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._cashDrawerTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"DateTime", Convert.ToString(value) }));
					}
					break;
				default:
					// Names that are not columns of this table go to the base class.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		//==========================================================================================
		// SetDefaultValues
		//==========================================================================================
		public override void SetDefaultValues()
		{
			// Every column gets its NullDefault value before the base sets its own defaults; the
			// constructors rely on this to start from a blank record.
			this._cashDrawerTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._cashDrawerTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._cashDrawerTypeBaseData.CODE = NullDefault.StringDefault;
			this._cashDrawerTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._cashDrawerTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._cashDrawerTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._cashDrawerTypeBaseData.MODBY = NullDefault.StringDefault;
			this._cashDrawerTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Underlying Data Structure

		[Serializable]
		public class CashDrawerTypeBaseData : ComponentCodeData<CashDrawerTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Eight, the number of columns that GetColumnIndex maps.
			/// </summary>
			public CashDrawerTypeBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				// Indexes run 0 to 7 in alphabetical order of the column names; any other name
				// gives -1.
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}

			protected override void Copy(CashDrawerTypeBaseData from, CashDrawerTypeBaseData to)
			{
				// Copies all eight columns. A new column needs a line here as well as in
				// GetColumnIndex, both switches of the outer class, SetDefaultValues and the
				// schema.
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

		#endregion
	}
}
