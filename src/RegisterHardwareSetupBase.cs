using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Cashiering
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class RegisterHardwareSetupBase : Welririx.Core.Business.Component,
		IRegisterHardwareSetupBase
	{
		public RegisterHardwareSetupBase()
		{
			m_sTableName = "REGISTERHARDWARESETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERHARDWARESETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("CASHREGISTERKEY", "REGKEY", "CASHREGISTER"));

			SetDefaultValues();
		}

		public RegisterHardwareSetupBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			m_sTableName = "REGISTERHARDWARESETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERHARDWARESETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("CASHREGISTERKEY", "REGKEY", "CASHREGISTER"));
			SetDefaultValues();
		}

		/// <summary>
		/// Virtual accessor for child component CashRegister
		/// </summary>
		public virtual ICashRegister CashRegister
		{
			get
			{
					if (CanAutoLoad("CASHREGISTERKEY")) LoadByKey();

					Result oResult = null;

					Welririx.Core.Business.IComponent oRet = null;
					if (_registerHardwareSetupBaseData.CASHREGISTERKEY == NullDefault.IntDefault)
					{
						_registerHardwareSetupBaseData.CASHREGISTERKEY = 1;
						_registerHardwareSetupBaseData.SetNotNull("CASHREGISTERKEY");
					}

					oResult = GetChild("Welririx.Cashiering.CashRegister", "CashRegister", out oRet);
					if (oResult[0].Code == (Int64)Welririx.Core.Business.InfoCode.END_OF_FILE)
					{
						((ICashRegisterBase)(ICashRegister)oRet).CashRegisterKey = _registerHardwareSetupBaseData.CASHREGISTERKEY;
					}
					else if (oRet != null)
					{
						_registerHardwareSetupBaseData.CASHREGISTERKEY = ((ICashRegisterBase)(ICashRegister)oRet).CashRegisterKey;
						InternalOnPropertyChanged("CASHREGISTERKEY", _registerHardwareSetupBaseData.CASHREGISTERKEY);
					}
				return (ICashRegister)oRet;
			}
			set
			{
				if (CanAutoLoad("CASHREGISTERKEY")) LoadByKey();

				bool isPropChanged = false;
				if ((value == null && _registerHardwareSetupBaseData.CASHREGISTERKEY != NullDefault.IntDefault)
					|| (value != null && _registerHardwareSetupBaseData.CASHREGISTERKEY != ((ICashRegisterBase)value).CashRegisterKey))
				{
					_registerHardwareSetupBaseData.SetDirty("CASHREGISTERKEY");
					isPropChanged = true;
				}
				if (value == null || ((ICashRegisterBase)value).CashRegisterKey == 0)
				{
					RemoveChild("Welririx.Cashiering.CashRegister", "CashRegister");
					_registerHardwareSetupBaseData.CASHREGISTERKEY = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.CashRegister", "CashRegister", value);
					_registerHardwareSetupBaseData.CASHREGISTERKEY = ((ICashRegisterBase)value).CashRegisterKey;
				}
				_registerHardwareSetupBaseData.SetNotNull("CASHREGISTERKEY");

				if (isPropChanged)
				{
					InternalOnPropertyChanged("CASHREGISTERKEY", _registerHardwareSetupBaseData.CASHREGISTERKEY);
				}
			}
		}

		/// <summary>
		/// Virtual accessor for component property DeviceName
		/// </summary>
		public virtual string DeviceName
		{
			get
			{
				if (CanAutoLoad("DEVICENAME")) LoadByKey();
				return _registerHardwareSetupBaseData.DEVICENAME;
			}
			set
			{
				if (CanAutoLoad("DEVICENAME")) LoadByKey();
				bool isPropChanged = false;
				if (_registerHardwareSetupBaseData.DEVICENAME != value )
				{
					_registerHardwareSetupBaseData.SetDirty("DEVICENAME");
					isPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull("DEVICENAME");
					_registerHardwareSetupBaseData.DEVICENAME = NullDefault.StringDefault;
				}
				else
				{ 
					_registerHardwareSetupBaseData.SetNotNull("DEVICENAME");
					_registerHardwareSetupBaseData.DEVICENAME = value;
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("DEVICENAME", _registerHardwareSetupBaseData.DEVICENAME);
				}
			}
		}

		/// <summary>
		/// Virtual accessor for component property IsEnabled
		/// </summary>
		public virtual bool IsEnabled
		{
			get
			{
				if (CanAutoLoad("ISENABLED")) LoadByKey();
				return (_registerHardwareSetupBaseData.ISENABLED == "Y");
			}
			set
			{
				if (CanAutoLoad("ISENABLED")) LoadByKey();
				bool isPropChanged = false;
				if (_registerHardwareSetupBaseData.ISENABLED != (value ? "Y" : "N"))
				{
					_registerHardwareSetupBaseData.SetDirty("ISENABLED");
					isPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull("ISENABLED");
					_registerHardwareSetupBaseData.ISENABLED = "N";
				}
				else
				{ 
					_registerHardwareSetupBaseData.SetNotNull("ISENABLED");
					_registerHardwareSetupBaseData.ISENABLED = value ? "Y" : "N";
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("ISENABLED", _registerHardwareSetupBaseData.ISENABLED);
				}
			}
		}

		/// <summary>
		/// Virtual accessor for component property POSHardwareType
		/// </summary>
		public virtual POSHardwaretype POSHardwareType
		{
			get
			{
				if (CanAutoLoad("POSHARDWARETYPE")) LoadByKey();
				return (POSHardwaretype)_registerHardwareSetupBaseData.POSHARDWARETYPE;
			}
			set
			{
				bool isPropChanged = false;
				if (CanAutoLoad("POSHARDWARETYPE")) LoadByKey();
				if (_registerHardwareSetupBaseData.POSHARDWARETYPE != (int)value )
				{
					_registerHardwareSetupBaseData.SetDirty("POSHARDWARETYPE");
					isPropChanged = true;
				}
				if (value == POSHardwaretype.__NULL__)
				{
					_registerHardwareSetupBaseData.SetNull("POSHARDWARETYPE");
					_registerHardwareSetupBaseData.POSHARDWARETYPE = NullDefault.IntDefault;
				}
				else
				{ 
					_registerHardwareSetupBaseData.SetNotNull("POSHARDWARETYPE");
					_registerHardwareSetupBaseData.POSHARDWARETYPE = (int)value;
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("POSHARDWARETYPE", _registerHardwareSetupBaseData.POSHARDWARETYPE);
				}
			}
		}

		/// <summary>
		/// Virtual accessor for component property RegisterHardwareSetupKey
		/// </summary>
		public virtual int RegisterHardwareSetupKey
		{
			get
			{
				return _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY;
			}
			set
			{
				bool isPropChanged = false;
				bool isKeyPropChanged = false;
				if (_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY != value)
				{
					_registerHardwareSetupBaseData.SetDirty("REGISTERHARDWARESETUPKEY");
					isKeyPropChanged=true;
					IsValid = false;
					IsLoaded = false;
					isPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull("REGISTERHARDWARESETUPKEY");
					_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_registerHardwareSetupBaseData.SetNotNull("REGISTERHARDWARESETUPKEY");
					_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = value;
				}
				if (isPropChanged)
				{
					NotifyParent();
				}
				if (isKeyPropChanged)
				{
					InternalOnPropertyChanged("REGISTERHARDWARESETUPKEY", _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY);
				}
			}
		}

		/// <summary>
		/// Virtual accessor for component property ServiceObjectDescription
		/// </summary>
		public virtual string ServiceObjectDescription
		{
			get
			{
				if (CanAutoLoad("SERVICEOBJECTDESCRIPTION")) LoadByKey();
				return _registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("SERVICEOBJECTDESCRIPTION")) LoadByKey();
				bool isPropChanged = false;
				if (_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION != value )
				{
					_registerHardwareSetupBaseData.SetDirty("SERVICEOBJECTDESCRIPTION");
					isPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull("SERVICEOBJECTDESCRIPTION");
					_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION = NullDefault.StringDefault;
				}
				else
				{ 
					_registerHardwareSetupBaseData.SetNotNull("SERVICEOBJECTDESCRIPTION");
					_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION = value;
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("SERVICEOBJECTDESCRIPTION", _registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility()]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _registerHardwareSetupBaseData;
			}
		}

		private RegisterHardwareSetupBaseData _registerHardwareSetupBaseData = new RegisterHardwareSetupBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class RegisterHardwareSetupBaseData : Welririx.Core.Business.ComponentData<RegisterHardwareSetupBaseData>
		{		public RegisterHardwareSetupBaseData(): base(10)
		{
		}
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int CASHREGISTERKEY;
			public string DEVICENAME;
			public string ISENABLED;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int POSHARDWARETYPE;
			public int REGISTERHARDWARESETUPKEY;
			public string SERVICEOBJECTDESCRIPTION;

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					ordinal = 0;
					break;
				case "ADDDTTM":
					ordinal = 1;
					break;
				case "CASHREGISTERKEY":
					ordinal = 2;
					break;
				case "DEVICENAME":
					ordinal = 3;
					break;
				case "ISENABLED":
					ordinal = 4;
					break;
				case "MODBY":
					ordinal = 5;
					break;
				case "MODDTTM":
					ordinal = 6;
					break;
				case "POSHARDWARETYPE":
					ordinal = 7;
					break;
				case "REGISTERHARDWARESETUPKEY":
					ordinal = 8;
					break;
				case "SERVICEOBJECTDESCRIPTION":
					ordinal = 9;
					break;
				}
				return ordinal;
			}
		
			protected override void Copy(RegisterHardwareSetupBaseData from, RegisterHardwareSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CASHREGISTERKEY = from.CASHREGISTERKEY;
				to.DEVICENAME = from.DEVICENAME;
				to.ISENABLED = from.ISENABLED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POSHARDWARETYPE = from.POSHARDWARETYPE;
				to.REGISTERHARDWARESETUPKEY = from.REGISTERHARDWARESETUPKEY;
				to.SERVICEOBJECTDESCRIPTION = from.SERVICEOBJECTDESCRIPTION;
			}
		}
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Result.Success;
			Welririx.Core.Result oTempResult = Result.Success;
			oResult = base.CheckAllRequired();


			if (CashRegister != null)
			{
				oTempResult = CashRegister.CheckRequiredIDs();
			}
			if (CashRegister.IsNullRec || IsNull("CASHREGISTERKEY") || !oTempResult.IsSuccess)
			{
				oResult = oResult.Add(oTempResult);
				oResult = oResult.Add(new Result(326382253179043L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {"CashRegister", "RegisterHardwareSetup"}) ));
			}

			IsEnabled = IsEnabled;

			if (IsNull("POSHARDWARETYPE"))
			{
				oResult = oResult.Add(new Result(326382253179045L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {"POSHardwareType", "RegisterHardwareSetup"}) ));
			}
			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Result.Success;
			Welririx.Core.Result oTempResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if (CashRegister != null)
			{
				oTempResult = CashRegister.CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(326382253179046L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"CashRegister"}) ));
					oResult = oResult.Add(oTempResult);
				}
				else if ( ( IsDirty("CASHREGISTERKEY") && !CashRegister.IsEffective ) && ( ( (Welririx.Core.Business.IReadOnlyComponent)CashRegister).IsLoaded ) )
				{
					oResult = oResult.Add(new Result((Int64)InfoCode.COMPONENT_ERRORNOTEFFECTIVE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {"CashRegister"}) ));
				}
				else
				{
					CashRegister = CashRegister;
				}
			}
			return oResult;
		}
		public override System.Object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.ADDDTTM;
					break;
				case "CASHREGISTERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.CASHREGISTERKEY;
					break;
				case "DEVICENAME":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.DEVICENAME;
					break;
				case "ISENABLED":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.ISENABLED;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.MODDTTM;
					break;
				case "POSHARDWARETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.POSHARDWARETYPE;
					break;
				case "REGISTERHARDWARESETUPKEY":
					oRet = _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY;
					break;
				case "SERVICEOBJECTDESCRIPTION":
					if (CanAutoLoad(name)) LoadByKey();
					oRet = _registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}
		   
		/// <summary>
		/// Route Method to get the foreign key relationship information stored within this component, this relates directly to
		/// the foreign key relationship of the underlying table.
		/// </summary>
		/// <returns>Result object indicating success/failure and giving information pertanent to a failure to complete.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_REGISTERHARDWARESETUP_1"))
			{
				CRelation relREGISTERHARDWARESETUPData = new CRelation();
				relREGISTERHARDWARESETUPData.Name = "FK_REGISTERHARDWARESETUP_";
				relREGISTERHARDWARESETUPData.FromProdFamAndTable = "Cashiering.REGISTERHARDWARESETUP";
				relREGISTERHARDWARESETUPData.FromKey = "CASHREGISTERKEY";
				relREGISTERHARDWARESETUPData.ToProdFamAndTable = "Cashiering.CASHREGISTER";
				relREGISTERHARDWARESETUPData.ToKey = "REGKEY";
				relREGISTERHARDWARESETUPData.CommonID = "RegisterHardwareSetups";
				oFKRelationships.Add("FK_REGISTERHARDWARESETUP_1", relREGISTERHARDWARESETUPData);
			}
			return oResult;
		}

		private static object m_SchemaTableSync = new Object();
		/// <summary>
		/// This method returns a collection containing all of the meta-data information describing the underlying table
		/// this component maps to.
		/// </summary>
		/// <param name="oTable"> The SchemaTable object that will be filled with column information when the method completes.</param>
		/// <returns> A result object indicating success/failure of the call </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "REGISTERHARDWARESETUP";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "RegisterHardwareSetup";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;		
						oTable.Moniker = "Welririx.Cashiering.RegisterHardwareSetup";
						oTable.TableType = TableType.COMMON_KEY_DATA_TABLE;

						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = @"V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = @"T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "GETDATE()";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"CASHREGISTERKEY";
							oColumn.CommonID = "CashRegister";
							oColumn.DataType = @"I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "Cashiering.CASHREGISTER";
							oColumn.FKeyAsCommonID = "Cashiering.CashRegister";
							oColumn.FKeyColName = "REGKEY";
							oTable.Columns.Add("CASHREGISTERKEY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"DEVICENAME";
							oColumn.CommonID = "DeviceName";
							oColumn.DataType = @"V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = " ";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("DEVICENAME", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"ISENABLED";
							oColumn.CommonID = "IsEnabled";
							oColumn.DataType = @"V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "N";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("ISENABLED", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = @"V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = @"T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"POSHARDWARETYPE";
							oColumn.CommonID = "POSHardwareType";
							oColumn.DataType = @"I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "0";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("POSHARDWARETYPE", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"REGISTERHARDWARESETUPKEY";
							oColumn.CommonID = "RegisterHardwareSetupKey";
							oColumn.DataType = @"I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_REGISTERHARDWARESETUP";
							oTable.PrimaryKeyColl.Add("REGISTERHARDWARESETUPKEY");
							oTable.Columns.Add("REGISTERHARDWARESETUPKEY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = @"SERVICEOBJECTDESCRIPTION";
							oColumn.CommonID = "ServiceObjectDescription";
							oColumn.DataType = @"V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)200;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("SERVICEOBJECTDESCRIPTION", oColumn);
						}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// This method returns a collection containing all of the meta-data information describing the underlying table
		/// this component maps to.
		/// </summary>
		/// <param name="oTable"> The SchemaTable object that will be filled with column information when the method completes.</param>
		/// <returns> A result object indicating success/failure of the call </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Add in the parent class's schema
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _registerHardwareSetupBaseData.ADDBY)
						{
							_registerHardwareSetupBaseData.SetDirty("ADDBY");
							_registerHardwareSetupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _registerHardwareSetupBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _registerHardwareSetupBaseData.ADDDTTM)
						{
							_registerHardwareSetupBaseData.SetDirty("ADDDTTM");
							_registerHardwareSetupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _registerHardwareSetupBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CASHREGISTERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _registerHardwareSetupBaseData.CASHREGISTERKEY)
						{
							_registerHardwareSetupBaseData.SetDirty("CASHREGISTERKEY");
							_registerHardwareSetupBaseData.CASHREGISTERKEY = (System.Int32)value;
							InternalOnPropertyChanged("CASHREGISTERKEY", _registerHardwareSetupBaseData.CASHREGISTERKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("CASHREGISTERKEY");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("CASHREGISTERKEY");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DEVICENAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _registerHardwareSetupBaseData.DEVICENAME)
						{
							_registerHardwareSetupBaseData.SetDirty("DEVICENAME");
							_registerHardwareSetupBaseData.DEVICENAME = (string)value;
							InternalOnPropertyChanged("DEVICENAME", _registerHardwareSetupBaseData.DEVICENAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("DEVICENAME");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("DEVICENAME");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ISENABLED":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _registerHardwareSetupBaseData.ISENABLED)
						{
							_registerHardwareSetupBaseData.SetDirty("ISENABLED");
							_registerHardwareSetupBaseData.ISENABLED = (string)value;
							InternalOnPropertyChanged("ISENABLED", _registerHardwareSetupBaseData.ISENABLED);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("ISENABLED");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("ISENABLED");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _registerHardwareSetupBaseData.MODBY)
						{
							_registerHardwareSetupBaseData.SetDirty("MODBY");
							_registerHardwareSetupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _registerHardwareSetupBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("MODBY");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _registerHardwareSetupBaseData.MODDTTM)
						{
							_registerHardwareSetupBaseData.SetDirty("MODDTTM");
							_registerHardwareSetupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _registerHardwareSetupBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "POSHARDWARETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is POSHardwaretype)
					{
						SetProperty("POSHardwareType", value);
					}
					else if (value is int)
					{
						if ((int)value != _registerHardwareSetupBaseData.POSHARDWARETYPE)
						{
							_registerHardwareSetupBaseData.SetDirty("POSHARDWARETYPE");
							_registerHardwareSetupBaseData.POSHARDWARETYPE = (int)value;
							InternalOnPropertyChanged("POSHARDWARETYPE", _registerHardwareSetupBaseData.POSHARDWARETYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("POSHARDWARETYPE");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("POSHARDWARETYPE");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REGISTERHARDWARESETUPKEY":
					if (value is System.Int32)
					{
						if ((int)value != _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY)
						{
							_registerHardwareSetupBaseData.SetDirty("REGISTERHARDWARESETUPKEY");
							IsValid = false;
							IsLoaded = false;
							_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = (System.Int32)value;
								NotifyParent();
							InternalOnPropertyChanged("REGISTERHARDWARESETUPKEY", _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("REGISTERHARDWARESETUPKEY");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("REGISTERHARDWARESETUPKEY");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SERVICEOBJECTDESCRIPTION":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION)
						{
							_registerHardwareSetupBaseData.SetDirty("SERVICEOBJECTDESCRIPTION");
							_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION = (string)value;
							InternalOnPropertyChanged("SERVICEOBJECTDESCRIPTION", _registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerHardwareSetupBaseData.SetNull("SERVICEOBJECTDESCRIPTION");
						}
						else
						{
							_registerHardwareSetupBaseData.SetNotNull("SERVICEOBJECTDESCRIPTION");
						}
					}
					else
					{
						oResult = new Result((Int64)InfoCode.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;

		}
		/// <summary>
		/// Set Component's properties to their default values
		/// Will write default values into the database when the component's Save() method is called
		/// </summary>
		public override void SetDefaultValues()
		{
			_registerHardwareSetupBaseData.ADDBY = NullDefault.StringDefault;
			_registerHardwareSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerHardwareSetupBaseData.CASHREGISTERKEY = NullDefault.IntDefault;
			_registerHardwareSetupBaseData.DEVICENAME = " ";
			_registerHardwareSetupBaseData.ISENABLED = "N";
			_registerHardwareSetupBaseData.MODBY = NullDefault.StringDefault;
			_registerHardwareSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerHardwareSetupBaseData.POSHARDWARETYPE = (int)POSHardwaretype.__NULL__;
			_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = NullDefault.IntDefault;
			_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#region static schema
		protected static SchemaTable m_SchemaTable;

		#endregion
	}
}
