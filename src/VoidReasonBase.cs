using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	/// <para>
	///  The VOIDREASON table is used to store information about void reasons.
	/// </para>
	///
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class VoidReasonBase : Welririx.Core.ComponentCode, IVoidReasonBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private VoidReasonBaseData _voidReasonBaseData = new VoidReasonBaseData();
		public VoidReasonBase() : base()
		{

			Init("VOIDREASON", "VoidReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _voidReasonBaseData;
			SetDefaultValues();
		}

		public VoidReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("VOIDREASON", "VoidReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _voidReasonBaseData;
			SetDefaultValues();
		}

		[GeneratedCode("Example Code Generator Rev 8.4.0.0" , "8.4.0.0") , Serializable]
		public class VoidReasonBaseData : ComponentCodeData<VoidReasonBaseData>, IComponentCodeData
		{
			public VoidReasonBaseData() : base(8){}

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

			protected override void Copy(VoidReasonBaseData from, VoidReasonBaseData to)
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

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}

		}

		
		public override bool IsEffective{
			get
			{
				if ((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= System.DateTime.Now.Date))
				{ }
				else
				{
					return false;
				}

				if ((this.EffectiveDate == NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= System.DateTime.Now.Date))
				{ }
				else
				{
					return false;
				}

				return true;
			}
		}


			
		/// <summary>
		/// Returns "Cashiering".
		/// </summary>
		public override string SystemLicense{
			get{return "Cashiering";}
		}


		#region Component Validation Methods

		/// <summary>
		/// Checks to ensure all required properties have been loaded into this component.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// This method checks for existence in the database when CheckExists = true
		/// is specified on a Add/Save. Checks children of this component.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}
		#endregion // Component Validation

		/// <summary>
		/// <para>
		///  This property will return data stored in the underlying contract data layer of this component.
		/// </para>
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore{
			get
			{
				return _voidReasonBaseData;
			}
		}

		#region Public Methods
		public override Object GetDataValue(string name)
		{
			Object value = null;
			switch(name.ToUpper())
			{	
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.ADDDTTM;
					break;
				case "CODE":
					value = _voidReasonBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _voidReasonBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					{
						if(m_SchemaTable == null)
						{
							// Create the new schema table
							oTable = new SchemaTable();
							oTable.Name = "VOIDREASON";
							oTable.Owner = "Cashiering";
							oTable.CommonID = "VoidReason";
							oTable.ProductFamily = "Cashiering";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.Cashiering.VoidReason";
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
							sColumn_CODE.UseSearchOrder = (short)1;
							sColumn_CODE.ShowSearchOrder = (short)1;
							sColumn_CODE.DefaultValue = "";
							sColumn_CODE.HasCheckConstraint = false;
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
			}
			oTable = m_SchemaTable;
			return result;
		}
		/// <summary>
		///  <para>
		///  This method is used to get the table name of a child collection.
		///  </para>
		///
		/// </summary>
		public static string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}
		#endregion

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

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{		
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _voidReasonBaseData.ADDBY)
						{
							_voidReasonBaseData.SetDirty("ADDBY");
							_voidReasonBaseData.ADDBY = (string)value;
	
							InternalOnPropertyChanged("ADDBY", _voidReasonBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("ADDBY");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("ADDBY");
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
						if((System.DateTime)value != _voidReasonBaseData.ADDDTTM)
						{
							_voidReasonBaseData.SetDirty("ADDDTTM");
							_voidReasonBaseData.ADDDTTM = (System.DateTime)value;
	
							InternalOnPropertyChanged("ADDDTTM", _voidReasonBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if(value is string)
					{
						if((string)value != _voidReasonBaseData.CODE)
						{
							_voidReasonBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;

							_voidReasonBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _voidReasonBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("CODE");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("CODE");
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
						if((string)value != _voidReasonBaseData.DESCRIPT)
						{
							_voidReasonBaseData.SetDirty("DESCRIPT");
							_voidReasonBaseData.DESCRIPT = (string)value;
	
							InternalOnPropertyChanged("DESCRIPT", _voidReasonBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("DESCRIPT");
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
						if((System.DateTime)value != _voidReasonBaseData.EFFDATE)
						{
							_voidReasonBaseData.SetDirty("EFFDATE");
							_voidReasonBaseData.EFFDATE = (System.DateTime)value;
	
							InternalOnPropertyChanged("EFFDATE", _voidReasonBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("EFFDATE");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("EFFDATE");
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
						if((System.DateTime)value != _voidReasonBaseData.EXPDATE)
						{
							_voidReasonBaseData.SetDirty("EXPDATE");
							_voidReasonBaseData.EXPDATE = (System.DateTime)value;
	
							InternalOnPropertyChanged("EXPDATE", _voidReasonBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("EXPDATE");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("EXPDATE");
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
						if((string)value != _voidReasonBaseData.MODBY)
						{
							_voidReasonBaseData.SetDirty("MODBY");
							_voidReasonBaseData.MODBY = (string)value;
	
							InternalOnPropertyChanged("MODBY", _voidReasonBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("MODBY");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("MODBY");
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
						if((System.DateTime)value != _voidReasonBaseData.MODDTTM)
						{
							_voidReasonBaseData.SetDirty("MODDTTM");
							_voidReasonBaseData.MODDTTM = (System.DateTime)value;
	
							InternalOnPropertyChanged("MODDTTM", _voidReasonBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_voidReasonBaseData.SetNull("MODDTTM");
						}
						else
						{
							_voidReasonBaseData.SetNotNull("MODDTTM");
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
		public override void SetDefaultValues()
		{
			_voidReasonBaseData.ADDBY = NullDefault.StringDefault;
			_voidReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_voidReasonBaseData.CODE = NullDefault.StringDefault;
			_voidReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_voidReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_voidReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_voidReasonBaseData.MODBY = NullDefault.StringDefault;
			_voidReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;


			base.SetDefaultValues();
		}
	}
}
